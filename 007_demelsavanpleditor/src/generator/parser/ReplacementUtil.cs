/*
 * Holds one process-wide instance whose flag is read once from the system property
 * melsavan.plgenerator.replacement. The flag gates sollErsetztWerden, and replace applies a fixed
 * text rewrite.
 */
namespace de.melsavan.pleditor.generator.parser
{
    internal class ReplacementUtil : java.lang.Object
    {
        private static ReplacementUtil util;
        private bool ersetzenAktiv;

        private ReplacementUtil()
        {
            ersetzenAktiv = true;

            string prop = java.lang.System.getProperty("melsavan.plgenerator.replacement");

            // Only the value false, in any letter case, clears the flag. A missing property or any
            // other value, such as 0, leaves it set.
            if (prop != null && java.lang.String.instancehelper_equalsIgnoreCase(prop, "false"))
            {
                ersetzenAktiv = false;
            }
        }

        public static ReplacementUtil getInstance()
        {

            // Locking on the type means concurrent first calls create only one instance, so the
            // property is read only once.
            lock (typeof(ReplacementUtil))
            {
                if (util == null)
                {
                    util = new ReplacementUtil();
                }

                {
                    return util;
                }
            }
        }

        public virtual bool sollErsetztWerden(double wert)
        {
            // While active, 1.99 gives true and 2.0 gives false. While inactive, every value gives
            // false.
            if (this.ersetzenAktiv && wert < 2.0)
            {
                return true;
            }

            return false;
        }

        public virtual string replace(string text)
        {
            string replaceText = null;

            if (text != null)
            {
                // Null input returns null. The two replacements run in sequence, so "A--B LAENGE
                // VON C" becomes "A++B ANZAHL VON C".
                replaceText = text.Replace("--", "++");
                replaceText = replaceText.Replace(" LAENGE VON ", " ANZAHL VON ");
            }
            return replaceText;
        }
    }
}
