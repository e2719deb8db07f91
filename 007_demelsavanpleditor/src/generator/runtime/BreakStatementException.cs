/*
 * Defines an unchecked exception with no message or extra state, derived from
 * java.lang.RuntimeException, so callers can tell it apart only by its type.
 */
using System;

namespace de.melsavan.pleditor.generator.runtime {
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    internal class BreakStatementException : java.lang.RuntimeException {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      159, 180, 104
                                                  })]
        public BreakStatementException() {}

        /// <summary>
        /// Serialization constructor used when .NET rebuilds an instance from a SerializationInfo;
        /// it only passes the data on to the base class.
        /// </summary>
        [IKVM.Attributes.HideFromJavaAttribute]
        protected BreakStatementException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext  context
        )
            : base(info, context) {
            {}
        }
    }
}
