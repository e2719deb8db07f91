/*
 * Checks whether a character belongs to a fixed set: the static constructor builds each set once
 * as a string, and each check is a linear IndexOf search that succeeds when the character appears
 * anywhere in it.
 */
using System.Text;

namespace kernpruefung.selretor.util
{
    public class CharSets
    {
        private static string digit;
        private static string lowerItl;
        private static string upperItl;
        private static string letterItl;
        private static string plzCharsItl;

        static CharSets()
        {
            CharSets.digit = "0123456789";
            CharSets.lowerItl = "àáâãåæçèéêëìíîïðñòóôõøùúûýþÿabcdefghijklmnopqrstuvwxyzäöüß";
            CharSets.upperItl = "ÀÁÂÃÅÆÇÈÉÊËÌÍÎÏÐÑÒÓÔÕØÙÚÛÝÞŸABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÜ";
            CharSets.letterItl = new StringBuilder().Append(CharSets.lowerItl).Append(CharSets.upperItl).ToString();
            // The postal-code set is both letter sets plus digits, space and hyphen, so '-' passes
            // isPLZCharsItl but fails isDigit.
            CharSets.plzCharsItl = new StringBuilder().Append(CharSets.letterItl).Append(CharSets.digit).Append(" -").ToString();
        }

        /// <summary>
        /// Only static members are used, and the private constructor blocks instances.
        /// </summary>
        private CharSets()
        {
        }

        public static bool isDigit(char ch)
        {
            return CharSets.digit.IndexOf(ch) >= 0;
        }

        public static bool isPLZCharsItl(char ch)
        {
            return CharSets.plzCharsItl.IndexOf(ch) >= 0;
        }
    }
}
