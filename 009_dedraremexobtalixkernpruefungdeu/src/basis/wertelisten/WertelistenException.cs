/*
 * A checked exception raised when value lists, property maps or error texts cannot be loaded, for
 * example when a storage location is missing or a list comes back empty. It offers a message-only
 * constructor and a message-with-cause constructor, and supports .NET serialization.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten {
    using java.lang;
    using java.util;
    
    
    [global::System.Serializable()]
    public class WertelistenException : java.lang.Exception {
        
        /// <summary>
        /// Serialization version number; changing it breaks reading instances that were serialized
        /// earlier.
        /// </summary>
        private const long serialVersionUID = 220494868765925213L;
        
        /// <summary>
        /// Keeps the underlying failure as the cause, so its stack trace stays available.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 161, 106})]
        public WertelistenException(string message, global::System.Exception cause) : 
                base(message, cause) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 171, 105})]
        public WertelistenException(string message) : 
                base(message) {
        }
        
        /// <summary>
        /// Used by .NET serialization to rebuild the exception from stored data.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected WertelistenException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
