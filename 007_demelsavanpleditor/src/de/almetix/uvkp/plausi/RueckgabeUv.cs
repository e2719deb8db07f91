/*
 * Wraps a plausibility result as a return object. The constructor takes the highest error type as
 * the return code and turns each error into a "code text" message, keeping the original result for
 * later access. toString packs the code, the count of messages used and up to nine messages, each
 * exactly 72 characters wide, into one string.
 */
using System;

namespace de.almetix.uvkp.plausi
{
    public class RueckgabeUv : global::java.lang.Object, global::kernpruefung.Rueckgabe
    {
        private readonly int returnCode;

        private readonly string[] rueckgabeMeldungen;

        private readonly global::de.almetix.uvkp.plausi.PlausiResult plausiResult;

        public RueckgabeUv(global::de.almetix.uvkp.plausi.PlausiResult pr)
        {
            returnCode = pr.getMaxErrorType();
            int errorCount = pr.getErrorCount();
            global::java.util.ArrayList errors = new global::java.util.ArrayList(errorCount);
            for (int i = 0; i < errorCount; i++)
            {
                global::de.almetix.uvkp.plausi.PlausiError error = pr.getError(i);
                global::java.lang.StringBuffer msg = new global::java.lang.StringBuffer();
                msg.append(error.getErrorCode());
                msg.append(" ");
                msg.append(error.getErrorText());
                errors.add(msg.toString());
            }
            // toArray with an empty array returns a new array sized to the list, so with zero
            // errors this is an empty array, never null.
            rueckgabeMeldungen = (string[])errors.toArray(new string[0]);
            plausiResult = pr;
        }

        public virtual int getReturnCode()
        {
            return returnCode;
        }

        public virtual string[] getRueckgabeMeldungen()
        {
            // Returns the internal array itself, so changing its elements also changes what
            // toString produces.
            return rueckgabeMeldungen;
        }

        public override string toString()
        {
            global::java.lang.StringBuilder sb = new global::java.lang.StringBuilder();
            // At most nine messages are used, so the count is always one digit; e.g. return code 3
            // and 12 messages give "39" followed by 9 × 72 = 648 characters.
            int lenToProcess = rueckgabeMeldungen.Length >= 9 ? 9 : rueckgabeMeldungen.Length;
            for (int i = 0; i < lenToProcess; i++)
            {
                string temp = rueckgabeMeldungen[i];
                // "%-72.72s" pads shorter messages on the right with spaces and cuts longer ones
                // at 72 characters, giving fixed-width slots.
                sb.append(global::java.lang.String.format("%-72.72s", new object[] { temp }));
            }
            return global::java.lang.Integer.toString(returnCode)
                + global::java.lang.Integer.toString(lenToProcess)
                + sb.toString();
        }

        public virtual global::de.almetix.uvkp.plausi.PlausiResult getPlausiResult()
        {
            return plausiResult;
        }
    }
}
