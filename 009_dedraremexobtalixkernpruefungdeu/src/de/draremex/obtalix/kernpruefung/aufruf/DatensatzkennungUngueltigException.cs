/*
 * A checked Java exception that carries only a message, with no cause. It is thrown when a record
 * identifier is rejected, as its name states.
 */
namespace de.draremex.obtalix.kernpruefung.aufruf {
    
    
    [global::System.Serializable()]
    public class DatensatzkennungUngueltigException : global::java.lang.Exception {
        /// <summary>
        /// The version identifier for Java serialization. Changing it breaks deserialization of
        /// instances written earlier.
        /// </summary>
        private const long serialVersionUID = 4391547120502601115L;
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                159, 159, 105})]
        public DatensatzkennungUngueltigException(string message) : 
                base(message) {
        }
        
        /// <summary>
        /// The constructor .NET serialization needs to restore an instance from SerializationInfo.
        /// </summary>
        [global::IKVM.Attributes.HideFromJavaAttribute()]
        protected DatensatzkennungUngueltigException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
