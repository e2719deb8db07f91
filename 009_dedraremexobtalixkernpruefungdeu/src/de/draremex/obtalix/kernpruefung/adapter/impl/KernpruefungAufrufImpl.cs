/*
 * Adapts the two-string check call onto the KernpruefungDeuev checker. pruefe first validates the
 * VOSZ string in parseVOSZ. It then fills EingabeDaten with the record, the opcode and version cut
 * from VOSZ, and a date and time read from the local clock, not from VOSZ. Only the first
 * DatensatzPruefungErgebnis is used: its return code and any text appended after the original
 * record are wrapped in RueckgabeDeuevImpl. A failed VOSZ check becomes code "1000" carrying the
 * exception message; other exceptions pass through.
 */
using System.Runtime.CompilerServices;
using kernpruefung;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.util;

namespace de.draremex.obtalix.kernpruefung.adapter.impl
{
    public class KernpruefungAufrufImpl : java.lang.Object, global::kernpruefung.Kernpruefung
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private global::de.draremex.obtalix.kernpruefung.aufruf.Kernpruefung kernpruefungDeuev;

        [LineNumberTable(new byte[]
        {
            36, 106, 112, 116, 144, 106, 139, 102, 117, 120,
            118, 119, 119, 119, 151, 127, 1, 159, 19
        })]
        [Throws(new string[]
        {
            "de.draremex.obtalix.kernpruefung.adapter.exceptions.VOSZValidateException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private global::de.draremex.obtalix.kernpruefung.adapter.model.impl.VOSZ parseVOSZ(string vorlaufsatz)
        {
            // Exactly 105 characters are required; the fixed offsets below rely on this length.
            if (java.lang.String.instancehelper_length(vorlaufsatz) != 105)
            {
                string message = "VOSZv99 Länge VOSZ falsch";
                throw new de.draremex.obtalix.kernpruefung.adapter.exceptions.VOSZValidateException(message);
            }
            if (!java.lang.String.instancehelper_equals(java.lang.String.instancehelper_substring(vorlaufsatz, 0, 4),
                "VOSZ"))
            {
                string message2 = "VOSZv01 KENNUNG ungleich VOSZ";
                throw new de.draremex.obtalix.kernpruefung.adapter.exceptions.VOSZValidateException(message2);
            }
            // Characters 4 to 8 give the opcode, and the last two, 103 to 104, give the version;
            // the characters between them are not read here.
            string opCode = java.lang.String.instancehelper_substring(vorlaufsatz, 4, 9);
            string version = java.lang.String.instancehelper_substring(vorlaufsatz, 103, 105);
            // A single calendar snapshot feeds every field, so the date and the time belong to the
            // same moment.
            GregorianCalendar gregorianCalendar = new GregorianCalendar();
            string str = de.draremex.obtalix.kernpruefung.adapter.commons.StringUtils.leftPad(
                java.lang.Integer.toString(gregorianCalendar.get(global::java.util.Calendar.YEAR)), 4, '0');
            // Calendar.MONTH counts from zero, hence the +1; each part is then zero-filled, so
            // month index 0 becomes "01".
            string str2 = de.draremex.obtalix.kernpruefung.adapter.commons.StringUtils.leftPad(
                java.lang.Integer.toString(gregorianCalendar.get(global::java.util.Calendar.MONTH) + 1), 2, '0');
            string str3 = de.draremex.obtalix.kernpruefung.adapter.commons.StringUtils.leftPad(
                java.lang.Integer.toString(gregorianCalendar.get(global::java.util.Calendar.DAY_OF_MONTH)), 2, '0');
            string str4 = de.draremex.obtalix.kernpruefung.adapter.commons.StringUtils.leftPad(
                java.lang.Integer.toString(gregorianCalendar.get(global::java.util.Calendar.HOUR_OF_DAY)), 2, '0');
            string str5 = de.draremex.obtalix.kernpruefung.adapter.commons.StringUtils.leftPad(
                java.lang.Integer.toString(gregorianCalendar.get(global::java.util.Calendar.MINUTE)), 2, '0');
            string str6 = de.draremex.obtalix.kernpruefung.adapter.commons.StringUtils.leftPad(
                java.lang.Integer.toString(gregorianCalendar.get(global::java.util.Calendar.SECOND)), 2, '0');
            string str7 = de.draremex.obtalix.kernpruefung.adapter.commons.StringUtils.leftPad(
                java.lang.Integer.toString(gregorianCalendar.get(global::java.util.Calendar.MILLISECOND)), 3, '0');
            // The date is eight digits: year, month, day.
            string verarbeitungsDatum = new java.lang.StringBuilder().append(str).append(str2).append(str3).toString();
            // The time is twelve digits: hour 9, minute 5, second 7 and 42 ms give "090507042000",
            // with the last three zeros fixed.
            string verarbeitungsZeit = new java.lang.StringBuilder().append(str4).append(str5).append(str6).append(str7)
                .append("000").toString();
            return new de.draremex.obtalix.kernpruefung.adapter.model.impl.VOSZ(opCode, version, verarbeitungsDatum,
                verarbeitungsZeit);
        }

        [LineNumberTable(new byte[]
        {
            159, 176, 136, 107
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KernpruefungAufrufImpl()
        {
            this.kernpruefungDeuev = new de.draremex.obtalix.kernpruefung.deuev.aufruf.KernpruefungDeuev();
        }

        [LineNumberTable(new byte[]
        {
            159, 189, 168, 102, 167, 172, 172, 172, 236, 69,
            109, 109, 136, 99, 113, 150, 127, 6, 130, 179
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual global::kernpruefung.Rueckgabe pruefe(string datensatz, string vorlaufsatz)
        {
            try
            {
                global::de.draremex.obtalix.kernpruefung.adapter.model.impl.VOSZ vOSZ = parseVOSZ(vorlaufsatz);
                global::de.draremex.obtalix.kernpruefung.aufruf.EingabeDaten eingabeDaten =
                    new global::de.draremex.obtalix.kernpruefung.aufruf.EingabeDaten();
                eingabeDaten.setDatensatz(datensatz);
                eingabeDaten.setVerarbeitungsDatum(vOSZ.getVerarbeitungsDatum());
                eingabeDaten.setZeitangaben(vOSZ.getVerarbeitungsZeit());
                eingabeDaten.setVersion(vOSZ.getVersion());
                eingabeDaten.setOperationscode(vOSZ.getOpCode());
                // Only the first result in the returned list is read.
                java.util.List list = kernpruefungDeuev.pruefe(eingabeDaten);
                var ergebnis = (global::de.draremex.obtalix.kernpruefung.aufruf.DatensatzPruefungErgebnis)list.get(0);
                string ergebnisDatensatz = ergebnis.getDatensatz();
                string dbfe = null;
                // The tail beyond the input's length is taken as dbfe by length alone, without
                // comparing the leading part with the input. For example, a 10-character record
                // and a 25-character result leave the last 15 characters. If the result is not
                // longer than the input, dbfe stays null.
                if (java.lang.String.instancehelper_length(ergebnisDatensatz) -
                    java.lang.String.instancehelper_length(datensatz) > 0)
                {
                    dbfe = java.lang.String.instancehelper_substring(ergebnisDatensatz,
                        java.lang.String.instancehelper_length(datensatz), java.lang.String.instancehelper_length(ergebnisDatensatz));
                }

                return new global::de.draremex.obtalix.kernpruefung.adapter.model.impl.RueckgabeDeuevImpl(ergebnis.getReturnCode(), dbfe);
            }
            catch (de.draremex.obtalix.kernpruefung.adapter.exceptions.VOSZValidateException ex)
            {
                // Both VOSZ messages start with "VOSZ", so RueckgabeDeuevImpl maps "1000" to
                // FEHLER and keeps the message whole rather than splitting it on "DBFE".
                return new global::de.draremex.obtalix.kernpruefung.adapter.model.impl.RueckgabeDeuevImpl("1000", ex.getMessage());
            }
        }
    }
}
