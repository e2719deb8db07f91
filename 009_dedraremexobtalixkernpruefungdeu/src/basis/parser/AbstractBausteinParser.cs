/*
 * Provides a base for parsers of fixed-position record strings that are generic in a FeldName type
 * on the Java side. Subclasses supply parse, getLaenge and getFehlerBausteinNichtVorhanden, and
 * share parseFeld to cut one named field out of a record by start and end index. parseFeld raises
 * DatensatzAufbauException when the record is null, empty or too short for the requested end.
 */
using System;
using System.Runtime.CompilerServices;
using java.lang;
using IKVM.Attributes;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.parser
{
    [Signature("<T::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;>Ljava/lang/Object;Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/BausteinParser<TT;>;")]
    public abstract class AbstractBausteinParser : java.lang.Object, BausteinParser
    {
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public abstract Baustein parse(string datensatz);

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public abstract int getLaenge(string datensatz);

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public abstract Fehler getFehlerBausteinNichtVorhanden();

        [LineNumberTable(13)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AbstractBausteinParser()
        {
        }

        [Signature("(TT;IILjava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<TT;>;")]
        [LineNumberTable(new byte[]
        {
            159, 178, 109, 112, 47, 171, 106, 146, 127, 1,
            53, 203
        })]
        [Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld parseFeld(FeldName name, int start, int end, string datensatz)
        {
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld result;
            // Null and empty records are rejected before any index check, so the message names the
            // field and says the record is empty instead of reporting positions.
            if (datensatz == null || datensatz.Length == 0)
            {
                string str = new StringBuilder().append("Fehler beim Lesen des Feldes ").append(name).append(", der zu lesende Datensatz ist leer").ToString();
                throw new DatensatzAufbauException(str);
            }
            // The end index is exclusive, so end equal to the record length is accepted. For a
            // 10-character record, start 4 and end 10 yield the 6 characters at indices 4 to 9,
            // while end 11 throws with both positions in the message.
            if (end <= datensatz.Length)
            {
                result = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(name, datensatz.Substring(start, end - start));
            }
            else
            {
                string str = new StringBuilder().append("Fehler beim Lesen des Feldes ").append(name).append(" an der Position ").append(start).append(" und ").append(end)
                                                .ToString();
                throw new DatensatzAufbauException(str);
            }

            return result;
        }
    }
}
