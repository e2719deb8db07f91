/*
 * Unchecked exception that carries the value of a return statement out of nested execution;
 * whoever catches it reads the value through getReturnValue.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using java.lang;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.runtime
{
    [System.Serializable]
    [Modifiers(Modifiers.Super, true)]
    internal class ReturnStatementException: RuntimeException
    {
        public virtual Value getReturnValue()
        {
            return returnValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            159, 185, 136, 103
        })]
        public ReturnStatementException(Value b)
        {
            returnValue = b;
        }

        [HideFromJava]
        protected ReturnStatementException(SerializationInfo b, StreamingContext c)
            : base(b, c)
        {
        }

        /// <summary>
        /// May be null or NilValue; the constructor stores whatever it is given.
        /// </summary>
        private Value returnValue;
    }
}
