/*
 * Parses a DBBF block string into a Baustein. The block starts with a 20-character fixed part:
 * four leading characters, a one-digit repetition count and a 15-character field. The fixed part
 * is followed by as many 72-character repetitions as the count says. getLaenge computes the same
 * total length from the count digit without building any fields. Both paths read that digit
 * through getAnzahlWiederholung, which turns a non-numeric value into DatensatzAufbauException.
 * parse walks the record using the instance field offset, and a lazily created CallerID is passed
 * when the static constructor obtains the class logger.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.util;
using java.util.logging;
using ikvm.@internal;
using java.lang;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/parser/AbstractBausteinParser<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBBF;>;")]
    public class BausteinParserDBBF : AbstractBausteinParser
    {
        /// <summary>
        /// The logger is named after this class's full name and records a warning before a
        /// DatensatzAufbauException is thrown.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        static Logger LOGGER;

        /// <summary>
        /// LAENGE_FESTER_TEIL (20) is the sum 4 + 1 + 15 of the three lengths declared here. If one
        /// of them changes, the fixed-part length must change with it.
        /// </summary>
        const int LAENGE_KENNUNG = 4;

        const int LAENGE_ANZAHL_BF = 1;

        const int LAENGE_RESERVE = 15;

        /// <summary>
        /// parse advances its offsets by LAENGE_BESTANDSFEHLER, while getLaenge multiplies by
        /// LAENGE_VARIABLER_TEIL. Both are 72 and must stay equal, or the computed length no longer
        /// matches what parse consumes.
        /// </summary>
        const int LAENGE_BESTANDSFEHLER = 72;

        const int LAENGE_VARIABLER_TEIL = 72;

        const int LAENGE_FESTER_TEIL = 20;

        /// <summary>
        /// Position of the next unread character during parse. It is 0 after construction and is
        /// set to INDEX_ANZAHL at the start of every parse, so a value left over from an earlier
        /// call has no effect.
        /// </summary>
        int offset;

        /// <summary>
        /// Equals LAENGE_KENNUNG, because the count digit sits directly after the first four
        /// characters. parse never reads those four characters.
        /// </summary>
        const int INDEX_ANZAHL = 4;

        [SpecialName]
        private static CallerID callerId;

        /// <summary>
        /// Converts the one-character count with Integer.parseInt, so "3" gives 3. A letter, a
        /// space or a lone sign throws NumberFormatException. That exception is logged as a warning
        /// and rethrown as DatensatzAufbauException, so callers only handle that one type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new[]
                    {
                        "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
                    })]
        [LineNumberTable(new byte[] { 16, 162, 116, 97, 122, 47, 133, 98, 106, 53, 203 })]
        int getAnzahlWiederholung(string anzahl)
        {
            try
            {
                return Integer.parseInt(anzahl);
            }
            catch (NumberFormatException)
            {
                string meldung =
                    new StringBuilder().append("Das Feld ANZAHL-UV aus dem Baustein DBUV ist nicht numerisch: ").append(anzahl)
                        .append(".").toString();
                LOGGER.log(Level.WARNING, meldung);
                throw new DatensatzAufbauException(meldung);
            }
        }

        [LineNumberTable(new byte[] { 159, 164, 25 })]
        static BausteinParserDBBF()
        {
            LOGGER = Logger.getLogger(ClassLiteral<BausteinParserDBBF>.Value.getName(), GetCallerId());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(20)]
        public BausteinParserDBBF()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new[]
                    {
                        "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
                    })]
        [Signature("(Ljava/lang/String;)Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBBF;>;"
             )]
        [LineNumberTable(new byte[]
                             {
                                 159, 180, 141, 37, 203, 135, 134, 123, 127, 2, 142, 127, 3, 143, 139, 100, 127,
                                 4, 110, 228, 61, 232, 70
                             })]
        public override Baustein parse(string datensatz)
        {
            // Rejects null and records shorter than the fixed part of 20 characters before any
            // substring is taken; a count of 0 leaves exactly this part.
            if (datensatz == null ||
                datensatz.Length < LAENGE_FESTER_TEIL)
            {
                string meldung =
                    "Fehler beim Einlesen des Datensatzes, Baustein DBBF. Datensatz nicht vollstaendig.";
                throw new DatensatzAufbauException(meldung);
            }
            offset = INDEX_ANZAHL;
            ArrayList felder = new ArrayList();
            // The count is read first so the loop bound is known; KENNUNG still keeps the raw digit as
            // a field.
            int anzahl = getAnzahlWiederholung(datensatz.Substring(offset, LAENGE_ANZAHL_BF));
            felder.add(parseFeld(FeldNameDBBF.KENNUNG, offset, offset + LAENGE_ANZAHL_BF, datensatz
                                    ));
            offset += LAENGE_ANZAHL_BF;
            // ANBF covers characters 5 to 19, so offset reaches 20, the end of the fixed part,
            // before the loop starts.
            felder.add(parseFeld(FeldNameDBBF.ANBF, offset, offset + LAENGE_RESERVE, datensatz));
            offset += LAENGE_RESERVE;
            // Repetition n is stored under the constant with ordinal(RESERVE) + n. FeldNameDBBF must
            // therefore declare the repeated fields consecutively from RESERVE, at least nine of them
            // for a count of 9.
            int feldIndex = FeldNameDBBF.RESERVE.ordinal();
            // With a count of 2, the loop stores 20..92 under RESERVE and 92..164 under the next
            // constant. offset ends at 164, the same value getLaenge returns for that record.
            for (int wiederholung = 0; wiederholung < anzahl; wiederholung++)
            {
                felder.add(parseFeld(FeldNameDBBF.values()[feldIndex], offset,
                                        offset + LAENGE_BESTANDSFEHLER, datensatz))
                                    ;
                offset += LAENGE_BESTANDSFEHLER;
                feldIndex++;
            }
            // The field list is in record order: KENNUNG, ANBF, then the repetitions.
            return new Baustein(BausteinName.DBBF, felder);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new[]
                    {
                        "de.draremex.obtalix.kernpruefung.deuev.basis.parser.DatensatzAufbauException"
                    })]
        [LineNumberTable(new byte[]
                             {
                                 33, 130, 99, 116, 176, 105, 148, 37, 171, 98, 110, 34, 33, 194
                             })]
        public override int getLaenge(string datensatz)
        {
            // Checks for null, then checks that at least five characters exist so the count digit
            // at index 4 can be read. Unlike parse, it does not require the full 20-character
            // fixed part.
            if (datensatz == null)
            {
                LOGGER.log(Level.WARNING,
                           "Fehler beim Lesen des Bausteins DBUV (getLaenge). Der Datensatz ist null.");
                string meldungNull = "Fehler beim Lesen des Bausteins DBBF. Der Datensatz ist null.";
                throw new DatensatzAufbauException(meldungNull);
            }
            if (datensatz.Length < LAENGE_KENNUNG + LAENGE_ANZAHL_BF)
            {
                LOGGER.log(Level.WARNING,
                           "Der Datensatz ist zu kurz. Das Feld DBUV ANZAHL-BF ist nicht vorhanden.");
                string meldungKurz = "Der Datensatz ist zu kurz. Das Feld DBUV ANZAHL-BF ist nicht vorhanden.";
                throw new DatensatzAufbauException(meldungKurz);
            }
            // A count digit of 3 gives 20 + 3 * 72 = 236. A count of 0 gives 20, and the largest
            // single digit, 9, gives 668.
            int laenge = LAENGE_FESTER_TEIL +
                    getAnzahlWiederholung(datensatz.Substring(LAENGE_KENNUNG,
                                                            LAENGE_ANZAHL_BF)) *
                    LAENGE_VARIABLER_TEIL;
            return laenge;
        }

        /// <summary>
        /// Each call builds a new Fehler carrying FehlerNummerDSME.DSME935; nothing is cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<+Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>;"
             )]
        [LineNumberTable(104)]
        public override Fehler getFehlerBausteinNichtVorhanden()
        {
            return new Fehler(FehlerNummerDSME.DSME935);
        }

        /// <summary>
        /// Creates the CallerIdImpl on the first call and returns that same object on every later
        /// call. The static constructor is the first caller.
        /// </summary>
        internal static CallerID GetCallerId()
        {
            if (callerId == null)
            {
                callerId = new BausteinParserDBBF.CallerIdImpl();
            }
            return callerId;
        }

        private sealed class CallerIdImpl : CallerID
        {
            internal CallerIdImpl()
            {
            }
        }
    }
}
