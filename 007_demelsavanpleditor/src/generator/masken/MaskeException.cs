/*
 * Signals an invalid mask or value through a German message; it extends java.lang.Exception, and
 * the static factories build recurring messages.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.masken
{

    [Serializable, Modifiers(Modifiers.Super, true)]
    internal class MaskeException : java.lang.Exception
    {
        public MaskeException()
        {
        }

        /// <summary>
        /// Constructor for .NET runtime serialization, hidden from Java callers by HideFromJava.
        /// </summary>
        [HideFromJava]
        protected MaskeException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        public MaskeException(string s, global::System.Exception throwable)
            : base(s, throwable)
        { }

        public MaskeException(global::System.Exception throwable)
            : base(throwable)
        { }

        public static MaskeException unknownTokenException(string text)
        {
            return new MaskeException("Maske stimmt nicht mit dem Typ überein");
        }

        public static MaskeException unknownTokenValueException(string text)
        {
            // Quotes the offending text in single quotes, so "ab" gives "Maske enthält falsche
            // Zeichenkombination 'ab'".
            return new MaskeException("Maske enthält falsche Zeichenkombination '" + text + "'");
        }

        public static MaskeException sizeValueException()
        {
            return new MaskeException("Länge der Maske ist zu gross");
        }

        public MaskeException(string msg)
            : base(msg)
        {
        }
    }

}
