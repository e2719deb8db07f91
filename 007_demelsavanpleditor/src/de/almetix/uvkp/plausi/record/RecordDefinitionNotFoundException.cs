/*
 * An exception type that passes a message, a cause, or both up to java.lang.Exception and adds no
 * state or behavior of its own, so callers can tell it apart only by its type.
 */
namespace de.almetix.uvkp.plausi.@record {

    [System.Serializable]
    [IKVM.Attributes.SourceFileAttribute(null)]
    public class RecordDefinitionNotFoundException : java.lang.Exception {

        private const long serialVersionUID = 1L;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 177, 105 })]
        public RecordDefinitionNotFoundException(System.Exception cause) : base(cause) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 172, 105 })]
        public RecordDefinitionNotFoundException(string message) : base(message) {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 182, 106 })]
        public RecordDefinitionNotFoundException(string message, System.Exception cause) : base(message, cause) {
        }

        /// <summary>
        /// This constructor pairs with the Serializable mark and lets the runtime rebuild an
        /// instance from SerializationInfo; it stays hidden from Java-side callers.
        /// </summary>
        [IKVM.Attributes.HideFromJavaAttribute]
        protected RecordDefinitionNotFoundException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {

        }

    }

}
