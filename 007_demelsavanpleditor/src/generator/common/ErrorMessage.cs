/*
 * Concrete message type labelled "Fehler" that passes its arguments unchanged to AbstractMessage
 * and adds no state of its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.common
{
    [Modifiers(Modifiers.Synchronized, true)]
    [Serializable]
    class ErrorMessage : AbstractMessage
    {

        [LineNumberTable(new byte[] { 
            19, 109
        })]
        public ErrorMessage(MessageContextInterface pContext, string pMessage, int pLine, int pColumn) : base(pContext, pMessage, pLine, pColumn)
        {
        }

        [LineNumberTable(new byte[] { 
            8, 107
        })]
        public ErrorMessage(string pMessage, int pLine, int pColumn) : base(pMessage, pLine, pColumn)
        {
        }

        /// <summary>
        /// DefaultMessageContext writes this label at the start of the formatted text, e.g. "Fehler
        /// (Kontext): ...".
        /// </summary>
        public override string messageType()
        {
            return "Fehler";
        }

        // Constructor for deserialization
        [HideFromJava]
        protected ErrorMessage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
