/*
 * Byte-level spelling checks for text fields, plus a few numeric helpers: a check-digit test,
 * table and code-list lookups, and arithmetic on integer dates. pfd_svchk_ort_elena validates a
 * place name by running the private pattern checks in a fixed order and returning the negative
 * code of the first one that fails. Bytes are read as sbyte, so values 128–255 appear as
 * negatives. is_allowed_alpha adds 256 to those to index its tables. A charset or encoding
 * argument of 1 selects the ISO 8859-1 paths, and any other value selects the CP850 paths.
 */
using System;


namespace de.ralvavik.svcheck {
    public partial class Misc : java.lang.Object {

    /// <summary>
    /// A single leading '+' is skipped, but it still counts toward length, so length is the full field
    /// length including the sign.
    /// </summary>
    public static bool pfd_svchk_is_num_hypen_slash_parenthesis_blank_plus(byte[] data, int offset, int length)
    {
        int pos = 0;
        if ((sbyte)data[offset] == Plus)
        {
            pos++;
        }

        // The loop accepts only digits, space (32), the two parentheses, hyphen and slash, and
        // stops at the first other byte; reaching length means every byte matched.
        while (pos < length)
        {
            int c = (sbyte)data[offset + pos];
            if (!isdigit((byte)c) && c != 32 && c != OpenParenthesis && c != CloseParenthesis && c != Hyphen && c != Slash)
            {
                return false;
            }

            pos++;
        }

        return true;
    }

    /// <summary>
    /// Returns 1 when key is one of the listed codes and 0 otherwise, so 49 gives 1 and 41 gives 0;
    /// the result is an int flag, not a bool.
    /// </summary>
    public static int pfd_svchk_is_anl1_TeilA(int key)
    {
        switch (key)
        {
            case 10:
            case 11:
            case 12:
            case 13:
            case 20:
            case 30:
            case 31:
            case 32:
            case 33:
            case 34:
            case 35:
            case 36:
            case 40:
            case 49:
            case 50:
            case 51:
            case 52:
            case 53:
            case 54:
            case 55:
            case 56:
            case 57:
            case 58:
            case 60:
            case 61:
            case 62:
            case 63:
            case 70:
            case 71:
            case 72:
            case 80:
            case 90:
            case 92:
            case 94:
            case 95:
            case 99:
            return 1;
            default:
            return 0;
        }
    }

    /// <summary>
    /// Subtracting 50000 from a yyyymmdd integer lowers only the year part by five, so 20240315
    /// becomes 20190315.
    /// </summary>
    public static int pfd_svchk_sub_5years(int date)
    {
        return date - 50000;
    }

    /// <summary>
    /// Splits the yyyymmdd value into its parts and rebuilds it with the year raised by five, so
    /// 20230115 gives year 2023, month 1, day 15 and returns 20280115.
    /// </summary>
    public static int pfd_svchk_add_5years(int date)
    {
        int year = date / 10000;
        int month = date / 100 % 100;
        int day = date % 100;
        year += 5;
        return year * 10000 + month * 100 + day;
    }

    public static bool pfd_svchk_is_eel_uvt_ik(int ikNumber, int processingDate)
    {
        // Only the first EelIkEntryCount entries are searched, and the first matching number
        // decides the result. A match counts only if its valid-from value is not later than
        // processingDate; both are compared as plain integers, so they must use the same date
        // encoding.
        for (int index = 0; index < EelIkEntryCount; index++)
        {
            if (EelUvtIkTable.m_iaIkNummer[index] == ikNumber)
            {
                return EelUvtIkTable.m_iaGueltigAb[index] <= processingDate;
            }
        }

        return false;
    }

    public static int pfd_svchk_iknr(int ikNumber)
    {
        // Anything below nine digits, including zero and negatives, is rejected with 1; the method
        // returns 0 only for a correct check digit.
        if (ikNumber < 100000000L)
        {
            return 1;
        }

        int checkDigit = ikNumber % 10;
        int sum = 0;
        for (int j = 0; j < 6; j++)
        {
            // Dividing first drops the check digit, so j = 0 reads the digit just left of it. Only
            // six digits are used, and anything further left is ignored.
            ikNumber /= 10;
            if (j % 2 == 0)
            {
                sum += ikNumber % 10;
            }
            else
            {
                // Every second digit is doubled and a two-digit product is reduced to its digit
                // sum. For 123456780 the sum is 8+5+6+1+4+6 = 30; 30 % 10 = 0 equals the check
                // digit 0, so the result is 0, while 123456789 gives 1.
                int doubled = ikNumber % 10 * 2;
                if (doubled > 9)
                {
                    sum += doubled / 10 + doubled % 10;
                }
                else
                {
                    sum += doubled;
                }
            }
        }

        if (sum % 10 != checkDigit)
        {
            return 1;
        }

        return 0;
    }

    public static int pfd_svchk_ort_elena(byte[] data, int offset, int length, int addressType, int charset)
    {
        // The working length is replaced by pfd_svchk_string_length's result before any check
        // runs; a result of 0 ends the validation with -11.
        length = pfd_svchk_string_length(data, offset, length);
        if (length == 0)
        {
            return -11;
        }

        // Passing 0 as the date means a doubled double quote is never reported here, because that
        // case needs a date of at least 20100601.
        if (has_double_special_chars(data, offset, length, 0))
        {
            return -2;
        }

        if (begins_with_three_same_chars(data, offset, length, charset))
        {
            return -3;
        }

        if (is_dot_wrongly_used2(data, offset, length, charset))
        {
            return -8;
        }

        // The last byte must be an allowed letter, ')' (41), '.' (46) or a digit, otherwise -13 is
        // returned.
        int c = (sbyte)data[offset + (length - 1)];
        if (!is_allowed_alpha((byte)c, charset) && c != 41 && c != 46 && !isdigit((byte)c))
        {
            return -13;
        }

        if (!is_allowed_alpha(data[offset], charset))
        {
            return -4;
        }

        // Runs after the first-letter check, so a one-byte field that is a letter ends with -5.
        if (length < 2)
        {
            return -5;
        }

        // Every byte must be an allowed letter or one of space, '(', ')', ',', '-', '.', '/'. A
        // digit is not in that set, so a trailing digit that passed the -13 check is still
        // rejected here with -14.
        for (int i = 0; i < length; i++)
        {
            c = (sbyte)data[offset + i];
            if (is_allowed_alpha((byte)c, charset))
            {
                continue;
            }

            switch (c)
            {
                case 32:
                case 40:
                case 41:
                case 44:
                case 45:
                case 46:
                case 47:
                break;
                default:
                return -14;
            }
        }

        return 0;
    }

    /// <summary>
    /// Linear search over the whole BascTable array, returning true at the first equal entry.
    /// </summary>
    public static bool pfd_svchk_is_anl5c(int code)
    {
        int index = 0;
        while (true)
        {
            if (index >= BascTable.m_iPfdSvchkBascTable.Length)
            {
                break;
            }

            if (BascTable.m_iPfdSvchkBascTable[index] == code)
            {
                return true;
            }

            index++;
        }

        return false;
    }

    /// <summary>
    /// True only for the fixed list of company numbers below; every other value gives false.
    /// </summary>
    public static bool pfd_svchk_is_evpt_testbnr(int companyNumber)
    {
        switch (companyNumber)
        {
            case 99300001:
            case 99300911:
            case 99300922:
            case 99300933:
            case 99300944:
            case 99300955:
            case 99300966:
            case 99300977:
            case 99300988:
            case 99300999:
            case 99300900:
            case 99300330:
            case 99300380:
            case 99300410:
            case 99300460:
            case 99300530:
            case 99300580:
            case 99300610:
            case 99300660:
            case 99300740:
            case 99300790:
            case 99300222:
            case 99300820:
            case 99300870:
            return true;
            default:
            return false;
        }
    }

    /// <summary>
    /// Accepts ASCII 48 to 57 only; bytes from 128 up become negative after the sbyte cast and so
    /// are never digits.
    /// </summary>
    public static bool isdigit(byte b)
    {
        int c = (sbyte)b;
        if (c < 48)
        {
            return false;
        }

        if (c > 57)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Format 1 reads yyyymmdd, 3 reads yyyymm with day 0, and 4 reads yymmdd; any other format
    /// reads ddmmyyyy. For format 4, a two-digit year below YearPivot becomes 20xx and any other
    /// becomes 19xx.
    /// </summary>
    private static Return_parse_date parse_date(byte[] bytes, int offset, int format)
    {
        Return_parse_date result = new Return_parse_date();
        if (format == 1)
        {
            result.m_iYear = ReadNumber(bytes, offset, 4);
            result.m_iMonth = ReadNumber(bytes, offset + 4, 2);
            result.m_iDay = ReadNumber(bytes, offset + 6, 2);
        }
        else if (format == 3)
        {
            result.m_iYear = ReadNumber(bytes, offset, 4);
            result.m_iMonth = ReadNumber(bytes, offset + 4, 2);
            result.m_iDay = 0;
        }
        else if (format == 4)
        {
            result.m_iYear = ReadNumber(bytes, offset, 2);
            if (result.m_iYear < YearPivot)
            {
                result.m_iYear += 2000;
            }
            else
            {
                result.m_iYear += 1900;
            }

            result.m_iMonth = ReadNumber(bytes, offset + 2, 2);
            result.m_iDay = ReadNumber(bytes, offset + 4, 2);
        }
        else
        {
            result.m_iDay = ReadNumber(bytes, offset, 2);
            result.m_iMonth = ReadNumber(bytes, offset + 2, 2);
            result.m_iYear = ReadNumber(bytes, offset + 4, 4);
        }

        return result;
    }

    /// <summary>
    /// Builds a decimal value from count bytes, so "0315" gives 315. Bytes are not checked, and
    /// each one just adds its value minus ASCII_0.
    /// </summary>
    private static int ReadNumber(byte[] bytes, int offset, int count)
    {
        int value = 0;
        for (int k = 0; k < count; k++)
        {
            value = value * 10 + ((sbyte)bytes[offset + k] - ASCII_0);
        }

        return value;
    }

    /// <summary>
    /// Like the five-year helper, this lowers only the year part of a yyyymmdd integer, here by
    /// twelve.
    /// </summary>
    public static int pfd_svchk_sub_12years(int date)
    {
        return date - 120000;
    }

    /// <summary>
    /// Adds the tens and units of the number; this is a digit sum only for 0 to 99, where for
    /// example 14 gives 5.
    /// </summary>
    private static int QUERSUM(int number)
    {
        return number / 10 + number % 10;
    }

    /// <summary>
    /// Tests each adjacent pair from (0,1) to (length-2,length-1); a one-byte field leaves the loop
    /// at once and gives false.
    /// </summary>
    private static bool has_double_special_chars(byte[] bytes, int offset, int length, int date)
    {
        if (length == 0)
        {
            return false;
        }

        while (true)
        {
            length--;
            if (length <= 0)
            {
                break;
            }

            // True when the byte -76, space, apostrophe, either parenthesis, comma, hyphen, dot or
            // slash appears twice in a row. A doubled double quote (34) counts only when date is
            // at least 20100601.
            switch ((sbyte)bytes[offset])
            {
                case -76:
                {
                    if ((sbyte)bytes[offset + 1] == -76)
                    {
                        return true;
                    }

                    break;
                }
                case 32:
                {
                    if ((sbyte)bytes[offset + 1] == 32)
                    {
                        return true;
                    }

                    break;
                }
                case 34:
                {
                    if ((sbyte)bytes[offset + 1] != 34 || date < 20100601)
                    {
                        break;
                    }

                    return true;
                }
                case 39:
                {
                    if ((sbyte)bytes[offset + 1] == 39)
                    {
                        return true;
                    }

                    break;
                }
                case 40:
                {
                    if ((sbyte)bytes[offset + 1] == 40)
                    {
                        return true;
                    }

                    break;
                }
                case 41:
                {
                    if ((sbyte)bytes[offset + 1] == 41)
                    {
                        return true;
                    }

                    break;
                }
                case 44:
                {
                    if ((sbyte)bytes[offset + 1] == 44)
                    {
                        return true;
                    }

                    break;
                }
                case 45:
                {
                    if ((sbyte)bytes[offset + 1] == 45)
                    {
                        return true;
                    }

                    break;
                }
                case 46:
                {
                    if ((sbyte)bytes[offset + 1] == 46)
                    {
                        return true;
                    }

                    break;
                }
                case 47:
                {
                    if ((sbyte)bytes[offset + 1] == 47)
                    {
                        return true;
                    }

                    break;
                }
            }

            offset++;
        }

        return false;
    }

    /// <summary>
    /// Compares the first three bytes case-insensitively, so "AAa" gives true and "aab" false. A
    /// digit in any of those positions gives false, so "111" is not reported.
    /// </summary>
    private static bool begins_with_three_same_chars(byte[] bytes, int offset, int length, int encoding)
    {
        if (length < 3)
        {
            return false;
        }

        int first = (sbyte)bytes[offset + 0];
        if (isdigit((byte)((sbyte)bytes[offset + 0])))
        {
            return false;
        }

        if (isupper((byte)first, encoding))
        {
            first = (sbyte)tolower((byte)first, encoding);
        }

        int second = (sbyte)bytes[offset + 1];
        if (isdigit((byte)((sbyte)bytes[offset + 1])))
        {
            return false;
        }

        if (isupper((byte)second, encoding))
        {
            second = (sbyte)tolower((byte)second, encoding);
        }

        if (first != second)
        {
            return false;
        }

        int third = (sbyte)bytes[offset + 2];
        if (isdigit((byte)((sbyte)bytes[offset + 2])))
        {
            return false;
        }

        if (isupper((byte)third, encoding))
        {
            third = (sbyte)tolower((byte)third, encoding);
        }

        if (first != third)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// True when a space is directly followed by a hyphen or a hyphen by a space, as in "A -B" or
    /// "A- B"; pairs are scanned like in has_double_special_chars.
    /// </summary>
    private static bool is_hyphen_wrongly_used(byte[] bytes, int offset, int length)
    {
        if (length == 0)
        {
            return false;
        }

        while (true)
        {
            length--;
            if (length <= 0)
            {
                break;
            }

            switch ((sbyte)bytes[offset])
            {
                case 32:
                {
                    if ((sbyte)bytes[offset + 1] != 45)
                    {
                        break;
                    }

                    return true;
                }
                case 45:
                {
                    if ((sbyte)bytes[offset + 1] == 32)
                    {
                        return true;
                    }

                    break;
                }
            }

            offset++;
        }

        return false;
    }

    /// <summary>
    /// The signed byte is shifted back into 0 to 255 to index the table, and a non-zero table entry
    /// means allowed. Encoding 1 uses the ISO 8859-1 table; any other value uses the CP850 table.
    /// </summary>
    private static bool is_allowed_alpha(byte value, int encoding)
    {
        int c = (sbyte)value;
        int index = c;
        if (index < 0)
        {
            index += 256;
        }

        if (encoding == 1)
        {
            if (m_iAllowedAlphaIso8859_1[index] != 0)
            {
                return true;
            }
        }
        else if (m_iAllowedAlphaCP850[index] != 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reports a third digit anywhere in the field, or a second digit that does not directly follow
    /// the first. "A12" gives false, "A1B2" true and "123" true. offset - 1 is only read after one
    /// digit has been seen, so it stays inside the field.
    /// </summary>
    private static bool is_digit_wrongly_used(byte[] bytes, int offset, int length)
    {
        int digitCount = 0;
        while (length-- > 0)
        {
            if (isdigit((byte)((sbyte)bytes[offset])))
            {
                if (digitCount == 1 && !isdigit((byte)((sbyte)bytes[offset - 1])))
                {
                    return true;
                }

                digitCount++;
                if (digitCount > 2)
                {
                    return true;
                }
            }

            offset++;
        }

        return false;
    }

    /// <summary>
    /// One byte: only "." is wrong. Two bytes: a dot in second place is wrong unless a digit
    /// precedes it, so "a." is true and "5." false.
    /// </summary>
    private static bool is_dot_wrongly_used(byte[] bytes, int offset, int length)
    {
        switch (length)
        {
            case 0:
            return false;
            case 1:
            if ((sbyte)bytes[offset] == 46)
            {
                return true;
            }

            return false;
            case 2:
            if ((sbyte)bytes[offset + 1] == 46 && !isdigit((byte)((sbyte)bytes[offset + 0])))
            {
                return true;
            }

            return false;
            default:
            {
            // For three or more bytes, a dot in position 0 or 1 is always wrong. Any later dot is
            // wrong unless CompareBytes returns 0 for the two bytes before it against
            // m_bytearraySt. A final dot is also accepted when a digit precedes it.
            for (int pos = 0; pos < length; pos++)
            {
                if ((sbyte)bytes[offset + pos] != 46)
                {
                    continue;
                }

                if (pos == length - 1)
                {
                    if (!isdigit((byte)((sbyte)bytes[offset + pos - 1])) && CompareBytes(bytes, offset + pos - 2, m_bytearraySt, 0, 2) != 0)
                    {
                        return true;
                    }
                }
                else if (pos > 1)
                {
                    if (CompareBytes(bytes, offset + pos - 2, m_bytearraySt, 0, 2) != 0)
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }

            return false;
            }
        }
    }

    /// <summary>
    /// Each digit run must start after a space and not at the field start, so "Weg 12" gives false
    /// while "12 Weg" and "A1" give true. After an accepted run the inner loop skips the rest of
    /// that run.
    /// </summary>
    private static bool is_digit_wrongly_used2(byte[] bytes, int offset, int length)
    {
        for (int pos = 0; pos < length; pos++)
        {
            if (!isdigit((byte)((sbyte)bytes[offset + pos])))
            {
                continue;
            }

            if (pos == 0)
            {
                return true;
            }

            if ((sbyte)bytes[offset + pos - 1] != 32)
            {
                return true;
            }

            pos++;
            while (pos < length && isdigit((byte)((sbyte)bytes[offset + pos])))
            {
                pos++;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns 0 when equal, otherwise the 1-based position of the first difference, negative when
    /// the byte of data1 is the larger.
    /// </summary>
    public static int pfd_svchk_cmp_nocase(byte[] data1, int offset1, byte[] data2, int offset2, int length, int charset)
    {
        // Equal bytes pass at once. Otherwise a lowercase c1 is matched against the lowercase form
        // of c2, and any other c1 against the uppercase form. Comparing "Abc" with "abd" matches
        // 'A' with 'a' but fails at 'c' against 'd'; 'c' is smaller, so the result is 3. The sign
        // uses signed byte values.
        for (int pos = 0; pos < length; pos++)
        {
            int c1 = (sbyte)data1[pos + offset1];
            int c2 = (sbyte)data2[pos + offset2];
            if (c1 == c2)
            {
                continue;
            }

            bool matches;
            if (islower((byte)c1, charset))
            {
                matches = c1 == (sbyte)tolower((byte)c2, charset);
            }
            else
            {
                matches = c1 == (sbyte)toupper((byte)c2, charset);
            }

            if (!matches)
            {
                if (c1 > c2)
                {
                    return -(pos + 1);
                }

                return pos + 1;
            }
        }

        return 0;
    }

    /// <summary>
    /// A dot is wrong at position 0 or when the byte before it is not an allowed letter. "St.Peter"
    /// gives false, while "Nr 5." and "a .b" give true.
    /// </summary>
    internal static bool is_dot_wrongly_used2(byte[] bytes, int offset, int length, int encoding)
    {
        for (int pos = 0; pos < length; pos++)
        {
            if ((sbyte)bytes[offset + pos] != Dot)
            {
                continue;
            }

            if (pos == 0)
            {
                return true;
            }

            if (!is_allowed_alpha((byte)((sbyte)bytes[offset + pos - 1]), encoding))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// True only for two hyphens in a row; single hyphens next to spaces are left to
    /// is_hyphen_wrongly_used.
    /// </summary>
    private static bool is_hyphen_wrongly_used2(byte[] bytes, int offset, int length)
    {
        if (length == 0)
        {
            return false;
        }

        while (true)
        {
            length--;
            if (length <= 0)
            {
                break;
            }

            if ((sbyte)bytes[offset] == Hyphen && (sbyte)bytes[offset + 1] == Hyphen)
            {
                return true;
            }

            offset++;
        }

        return false;
    }

    /// <summary>
    /// ASCII A to Z count for every encoding. With i == 1 the signed range -64 to -34 also counts;
    /// any other i uses the CP850 ranges and single values listed below, all in signed form.
    /// </summary>
    public static bool isupper(byte b, int i)
    {
        int c = (sbyte)b;
        if (c >= 65 && c <= 90)
        {
            return true;
        }

        if (i == 1)
        {
            if (c >= -64 && c <= -33)
            {
                if (c != -33)
                {
                    return true;
                }
            }

            return false;
        }

        if (c >= -114 && c <= -112 || (c >= -75 && c <= -73 || (c >= -47 && c <= -44 || (c >= -42 && c <= -40 || (c >= -32 && c <= -29 || c >= -24 && c <= -21)))))
        {
            return true;
        }

        switch (c)
        {
            case -128:
            case -110:
            case -103:
            case -102:
            case -99:
            case -91:
            case -57:
            case -34:
            case -27:
            case -19:
            return true;
            default:
            return false;
        }
    }

    /// <summary>
    /// Only fields that start with a digit are checked, and the first non-digit decides the result.
    /// An allowed letter, dot, space or hyphen gives false. In mode 1 a comma gives false, as does
    /// a slash when date is at least 20141201; everything else gives true. A field made only of
    /// digits also gives true, so "12a" is false and "123" true.
    /// </summary>
    private static bool is_digit_wrongly_used3(byte[] bytes, int offset, int length, int mode, int encoding, int date)
    {
        if (!isdigit((byte)((sbyte)bytes[offset])))
        {
            return false;
        }

        for (int pos = 1; pos < length; pos++)
        {
            if (isdigit((byte)((sbyte)bytes[offset + pos])))
            {
                continue;
            }

            int c = (sbyte)bytes[offset + pos];
            if (is_allowed_alpha((byte)c, encoding) || c == Dot || c == 32 || c == Hyphen)
            {
                return false;
            }

            if (mode != 1)
            {
                return true;
            }

            if (c == Comma)
            {
                return false;
            }

            if (date >= 20141201 && c == Slash)
            {
                return false;
            }

            return true;
        }

        return true;
    }
    }
}
