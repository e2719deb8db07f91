/*
 * Left-pads strings to a fixed width; the call adapter uses it to zero-fill calendar fields. The
 * char overload builds its pad with padding and hands widths over PAD_LIMIT to the string
 * overload. That overload fills a char array by cycling through the pad string and sends
 * single-character pads within the limit back to the char overload. Strings already at or beyond
 * the target width come back unchanged, never truncated, and null input returns null.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.adapter.commons
{
    public class StringUtils : java.lang.Object
    {
        /// <summary>
        /// Pad lengths above this go through the array loop in the string overload. A one-character
        /// pad string over the limit does not bounce back to the char overload, so the two
        /// overloads cannot recurse endlessly.
        /// </summary>
        private const int PAD_LIMIT = 8192;

        [LineNumberTable(new byte[]
        {
            159, 123, 130, 99, 130, 105, 100, 130, 104, 144
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string leftPad(string str, int size, char padChar)
        {
            int ch = padChar;
            if (str == null)
            {
                return null;
            }
            // Number of pad characters still needed; leftPad("7", 2, '0') gives 1 and returns
            // "07".
            int num = size - java.lang.String.instancehelper_length(str);
            if (num <= 0)
            {
                return str;
            }
            if (num > PAD_LIMIT)
            {
                return leftPad(str, size, java.lang.String.valueOf((char)ch));
            }
            return java.lang.String.instancehelper_concat(padding(num, (char)ch), str);
        }

        /// <summary>
        /// Pads with spaces.
        /// </summary>
        [LineNumberTable(46)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string leftPad(string str, int size)
        {
            return leftPad(str, size, ' ');
        }

        [LineNumberTable(new byte[]
        {
            72, 99, 130, 120, 135, 103, 103, 101, 101, 130,
            109, 177, 101, 106, 101, 146, 105, 104, 101, 53,
            172
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string leftPad(string str, int size, string padStr)
        {
            if (str == null)
            {
                return null;
            }
            // A pad string that the basis StringUtils.isEmpty reports as empty is replaced by a
            // single space.
            if (de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isEmpty(padStr))
            {
                padStr = " ";
            }
            int num = java.lang.String.instancehelper_length(padStr);
            int num2 = java.lang.String.instancehelper_length(str);
            int num3 = size - num2;
            if (num3 <= 0)
            {
                return str;
            }
            if (num == 1 && num3 <= PAD_LIMIT)
            {
                return leftPad(str, size, java.lang.String.instancehelper_charAt(padStr, 0));
            }
            // An exact fit uses all of padStr, and a shorter need uses a prefix of it:
            // leftPad("x", 3, "abc") prepends "ab".
            if (num3 == num)
            {
                return java.lang.String.instancehelper_concat(padStr, str);
            }
            if (num3 < num)
            {
                return java.lang.String.instancehelper_concat(java.lang.String.instancehelper_substring(padStr, 0, num3), str);
            }
            // Longer needs repeat padStr cyclically: leftPad("5", 6, "ab") needs 5 characters,
            // fills a,b,a,b,a and returns "ababa5".
            char[] array = new char[num3];
            char[] array2 = java.lang.String.instancehelper_toCharArray(padStr);
            for (int i = 0; i < num3; i++)
            {
                array[i] = array2[i % num];
            }
            return java.lang.String.instancehelper_concat(java.lang.String.newhelper(array), str);
        }

        [LineNumberTable(new byte[]
        {
            159, 97, 98, 100, 159, 1, 103, 100, 36, 169
        })]
        [Throws(new string[]
        {
            "java.lang.IndexOutOfBoundsException"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string padding(int repeat, char padChar)
        {
            int num = padChar;
            // Callers in this class only reach this with a positive count. A negative count throws
            // IndexOutOfBoundsException, and zero gives an empty string.
            if (repeat < 0)
            {
                string message = new java.lang.StringBuilder().append("Cannot pad a negative amount: ").append(repeat)
                    .toString();
                throw new java.lang.IndexOutOfBoundsException(message);
            }
            char[] array = new char[repeat];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = (char)num;
            }
            return java.lang.String.newhelper(array);
        }

        [LineNumberTable(11)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StringUtils()
        {
        }
    }
}
