/*
 * Turns a four-character check return code and its appended text into the int code and message
 * list of a Rueckgabe. The constructor picks the Returncodes value and, for "2000", "1000" and
 * "1200", splits the text into messages with extractMeldungen. toString then renders the code, the
 * message count and each message at a fixed 76-character width via expandWithSpace.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using kernpruefung;

namespace de.draremex.obtalix.kernpruefung.adapter.model.impl
{
    public class RueckgabeDeuevImpl : java.lang.Object, global::kernpruefung.Rueckgabe
    {
        /// <summary>
        /// expandWithSpace uses the literal 76 rather than this constant, so change both together.
        /// </summary>
        private const int LEN_DBFE = 76;

        private int rc;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private java.util.List meldungen;

        [LineNumberTable(new byte[]
        {
            159, 174, 232, 58, 235, 71, 109, 149, 109, 112,
            137, 109, 112, 137, 109, 112, 169, 144
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RueckgabeDeuevImpl(string returnCodeKp, string dbfe)
        {
            this.meldungen = new java.util.ArrayList();
            if (java.lang.String.instancehelper_equals(returnCodeKp, "0000"))
            {
                this.rc = Returncodes.OK.getReturnCode();
            }
            else if (java.lang.String.instancehelper_equals(returnCodeKp, "2000"))
            {
                this.rc = Returncodes.HINWEIS.getReturnCode();
                extractMeldungen(dbfe);
            }
            else if (java.lang.String.instancehelper_equals(returnCodeKp, "1000"))
            {
                this.rc = Returncodes.FEHLER.getReturnCode();
                extractMeldungen(dbfe);
            }
            else if (java.lang.String.instancehelper_equals(returnCodeKp, "1200"))
            {
                this.rc = Returncodes.FEHLER_HINWEIS.getReturnCode();
                extractMeldungen(dbfe);
            }
            else
            {
                // Every code other than the four listed becomes ABBRUCH and keeps no messages.
                this.rc = Returncodes.ABBRUCH.getReturnCode();
            }
        }

        [LineNumberTable(new byte[]
        {
            30, 109, 143, 140, 100, 100, 105, 255, 2, 61,
            233, 70
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void extractMeldungen(string dbfes)
        {
            // Text starting with "VOSZ", as the VOSZ validation messages do, is kept as one
            // message.
            if (java.lang.String.instancehelper_startsWith(dbfes, "VOSZ"))
            {
                this.meldungen.add(dbfes);
                return;
            }

            // Splitting on "DBFE" drops the marker, so it is put back on each piece.
            // "DBFEaaDBFEbb" splits into "", "aa" and "bb"; the empty piece is skipped, and
            // "DBFEaa" and "DBFEbb" are stored. Any text before the first marker is also stored
            // with the prefix added.
            foreach (string oldValue in java.lang.String.instancehelper_split(dbfes, "DBFE"))
            {
                if (java.lang.String.instancehelper_length(oldValue) > 0)
                {
                    this.meldungen.add(new java.lang.StringBuilder().append("DBFE").append(oldValue).toString());
                }
            }
        }

        [LineNumberTable(new byte[]
        {
            22, 103, 101, 151
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string expandWithSpace(string dbfe)
        {
            int num = java.lang.String.instancehelper_length(dbfe);
            // Shorter entries are right-padded with spaces, so "DBFE12" gains 70 spaces; longer
            // ones are cut to their first 76 characters.
            if (num < 76)
            {
                return java.lang.String.format("%-76s", dbfe);
            }
            return java.lang.String.instancehelper_substring(dbfe, 0, 76);
        }

        public virtual int getReturnCode()
        {
            return this.rc;
        }

        [LineNumberTable(58)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string[] getRueckgabeMeldungen()
        {
            // Returns a new array holding the messages in insertion order.
            return (string[])(object)this.meldungen.toArray(new string[0]);
        }

        [LineNumberTable(new byte[]
        {
            13, 107, 125, 122, 46, 168
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer(1000);
            // The count follows rc directly with no separator: an rc of 1 with two messages gives
            // output starting "12", followed by 152 characters of padded messages.
            stringBuffer.append(this.rc).append(this.meldungen.size());
            java.util.Iterator iterator = this.meldungen.iterator();
            while (iterator.hasNext())
            {
                string str = (string)iterator.next();
                stringBuffer.append(expandWithSpace(str));
            }
            return stringBuffer.toString();
        }
    }
}
