/*
 * Defines the SAX exception thrown when an instance list fails to parse, with two factory methods
 * that build German messages naming an unexpected opening or closing tag. Callers can also create
 * one directly with a message, or with a message and a causing Java exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using java.lang;
using org.xml.sax;

namespace de.melsavan.pleditor.generator.parser
{
    ///
    /// <summary> * Die Klasse ILParseException dient der Abbildung von Ausnahmefehlern, die beim Parsen von Instance-Lists auftreten.
    ///           </summary>
    [Serializable]
    [Modifiers(Modifiers.Super, true)]
    internal class ILParseException : SAXException
    {
        /// <summary>
        /// Quotes the given tag name inside the message, so a tag "item" yields a message ending in
        /// 'item'.
        /// </summary>
        [LineNumberTable(31), MethodImpl(MethodImplOptions.NoInlining)]
        public static ILParseException unknownTagException(string b)
        {
            return new ILParseException(new StringBuffer().append("Unbekanntes oder unerwartetes Tag '").append(b).append("'").toString());
        }

        /// <summary>
        /// Builds the same kind of message as unknownTagException, but for an unexpected closing
        /// tag.
        /// </summary>
        [LineNumberTable(43), MethodImpl(MethodImplOptions.NoInlining)]
        public static ILParseException unkownClosingTagException(string b)
        {
            return new ILParseException(new StringBuffer().append("Unbekanntes oder unerwartetes schliessendes Tag '").append(b).append("'").toString());
        }

        [LineNumberTable(5), MethodImpl(MethodImplOptions.NoInlining)]
        public ILParseException(string b) : base(b)
        {
        }

        /// <summary>
        /// Hands the causing exception on to SAXException together with the message.
        /// </summary>
        [LineNumberTable(20), MethodImpl(MethodImplOptions.NoInlining)]
        public ILParseException(string b, java.lang.Exception c) : base(b, c)
        {
        }

        /// <summary>
        /// Used by .NET serialization to rebuild the exception; all state is restored by the base
        /// class.
        /// </summary>
        [HideFromJava]
        protected ILParseException(SerializationInfo b, StreamingContext c) : base(b, c)
        {
        }
    }
}
