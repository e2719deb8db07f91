/*
 * A checked exception with a message text. MockSatzInterface throws it with a field's key when the
 * stored text cannot be read as the requested number type.
 */
namespace de.melsavan.pleditor.generator.runtime.plausi
{

    [System.Serializable]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class WertNichtTypgerechtException : global::java.lang.Exception
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 3, 105 })]
        public WertNichtTypgerechtException(string b)
            : base(b)
        {
        }

        /// <summary>
        /// Used when the exception is deserialized: the stream data goes to the base constructor
        /// and is then read back into this instance.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        protected WertNichtTypgerechtException(global::System.Runtime.Serialization.SerializationInfo b, global::System.Runtime.Serialization.StreamingContext c)
            : base(b, c)
        {
            global::ikvm.@internal.Serialization.readObject(this, b);
        }
    }
}
