/*
 * An unchecked exception that carries one integer error number, fixed at construction and read
 * back through getErrorNumber; the protected constructor lets the runtime rebuild the exception
 * from serialized data.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace de.melsavan.pleditor.generator.interpreter
{
    [Serializable]
    [Modifiers(Modifiers.Super, true)]
    internal class ErrorStatementException : java.lang.RuntimeException
    {
        /// <summary>
        /// Holds the number exactly as passed in; no range is checked.
        /// </summary>
        private int errorNumber;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 1, 136, 103 })]
        public ErrorStatementException(int fehlerNr)
        {
            this.errorNumber = fehlerNr;
        }

        public virtual int getErrorNumber()
        {
            return this.errorNumber;
        }

        [HideFromJava]
        protected ErrorStatementException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
