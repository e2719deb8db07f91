/*
 * Checked exception for records whose layout cannot be read, carrying a message and optionally a
 * Fehler object that callers read back through getFehler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using java.lang;
using IKVM.Attributes;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.parser
{
    [Serializable]
    public class DatensatzAufbauException : java.lang.Exception
    {
        private const long serialVersionUID = -8325290513573510748L;

        [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<*>;")]
        private Fehler fehler;

        /// <summary>
        /// Message-only form, the one parseFeld uses; it leaves fehler null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 162, 105 })]
        public DatensatzAufbauException(string message)
            : base(message)
        {
        }

        [LineNumberTable(new byte[]
        {
            159, 175, 105, 103
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<*>;)V")]
        public DatensatzAufbauException(string message, Fehler fehler)
            : base(message)
        {
            this.fehler = fehler;
        }

        /// <summary>
        /// Returns null unless the two-argument constructor was used, so callers must check before
        /// using the result.
        /// </summary>
        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<*>;")]
        public virtual Fehler getFehler()
        {
            return fehler;
        }

        /// <summary>
        /// Serialization constructor; it passes the stored data to the base exception and does not
        /// assign fehler itself.
        /// </summary>
        [HideFromJava]
        protected DatensatzAufbauException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
