/*
 * Converts license numbers to and from short key strings. One scheme writes base-30 text over a
 * 30-character alphabet, in Int64 and BigInteger versions. The other uses a fixed ten-character
 * form: seven 5-bit groups shifted by a key offset, plus three checksum characters. DecryptKey
 * returns 0 for text it rejects.
 */
using System;
using System.Numerics;
using System.Text;

namespace Quanedex.Common.License
{
    [Obsolete]
    static class LicenseKeyEncryption
    {
        static readonly Int32 KeyOffset = LicenseInfo.YearToKeyOffset(2011);

        /// <summary>
        /// These 30 characters are the digits of the base-30 form. Characters outside this set are
        /// skipped when decoding.
        /// </summary>
        static readonly String _safeLicenseKeyChars = "abcdefghkmnpqrstuvwxyz23456789";

        internal static String EncryptLicenseKey(Int64 license)
        {
            var result = new StringBuilder();

            // Digits are written least significant first. For example, 31 becomes "bb", and 0
            // becomes an empty string.
            for (var t = license; t != 0; t /= _safeLicenseKeyChars.Length)
            {
                var index = (Int32)(t % _safeLicenseKeyChars.Length);
                result.Append(_safeLicenseKeyChars[index]);
            }

            return result.ToString();
        }

        internal static Int64 DecryptLicenseKey(String licenseKey)
        {
            Int64 license = 0;
            Int64 bitpos = 1;

            // Reads digits least significant first, matching EncryptLicenseKey. Unknown characters
            // are ignored without advancing the digit position.
            for (var i = 0; i != licenseKey.Length; i++)
            {
                var bit = _safeLicenseKeyChars.IndexOf(licenseKey[i]);
                if (bit != -1)
                {
                    license += bitpos * bit;
                    bitpos *= _safeLicenseKeyChars.Length;
                }
            }

            return license;
        }

        internal static String EncryptLicenseKey(BigInteger license)
        {
            var result = new StringBuilder();

            for (var t = license; t != 0; t /= _safeLicenseKeyChars.Length)
            {
                var index = (Int32)(t % (BigInteger)_safeLicenseKeyChars.Length);
                result.Append(_safeLicenseKeyChars[index]);
            }

            return result.ToString();
        }

        internal static BigInteger DecryptLicenseKeyBig(String licenseKey)
        {
            BigInteger license = 0;
            BigInteger bitpos = 1;

            for (var i = 0; i != licenseKey.Length; i++)
            {
                var bit = _safeLicenseKeyChars.IndexOf(licenseKey[i]);
                if (bit != -1)
                {
                    license += bitpos * bit;
                    bitpos *= _safeLicenseKeyChars.Length;
                }
            }

            return license;
        }


        internal static Int64 DecryptKey(String s)
        {
            return DecryptKey(s, KeyOffset);
        }

        internal static Int64 DecryptKey(String s, Int32 keyOffset)
        {
            // Any length other than 10 returns 0, the same value returned when the checksum or the
            // range check fails.
            if (s.Length != 10)
            {
                return 0;
            }

            Int64 dwKey = 0;
            Int32 checksumAdd = 0;
            Int32 checksumXor = 0;

            for (var i = 0; i < 7; i++)
            {
                checksumAdd += DecodeByte(s[i]);
                checksumXor ^= DecodeByte(s[i]);
            }

            // The three trailing characters must be, in order: the sum of the seven data values
            // masked to 5 bits, their XOR, and that XOR with all five bits inverted.
            if (EncodeByte(checksumAdd & 31) != s[7]
                || EncodeByte(checksumXor) != s[8]
                || EncodeByte(checksumXor ^ 31) != s[9])
            {
                return 0;
            }

            for (var i = 0; i < 7; i++)
            {
                var b = DecodeByte(s[i]);

                if (b < 0 || b > 31)
                    return 0;

                // Removes the offset modulo 32 and places each group from bit 30 down to bit 0, so
                // the first character holds the highest bits.
                dwKey += (Int64)((b - keyOffset) & 31) << ((6 - i) * 5);
            }

            return dwKey;
        }

        /// <summary>
        /// Maps 0–9 to the digits and 10–31 to 'a' through 'v', since 'W' is 10 below 'a'.
        /// DecodeByte reverses this mapping.
        /// </summary>
        static Char EncodeByte(Int32 value)
        {
            if (value < 10)
            {
                return (Char)(value + (Int32)'0');
            }
            else
            {
                return (Char)(value + (Int32)'W');
            }
        }

        static Int32 DecodeByte(Char c)
        {
            if (c >= '0' && c <= '9')
            {
                return c - '0';
            }
            else
            {
                return c - 'W';
            }
        }

        internal static String EncryptKey(String s)
        {
            return EncryptKey(s, KeyOffset);
        }

        internal static String EncryptKey(String s, Int32 keyOffset)
        {
            Int64 b;
            // Text that can't be parsed leaves b at 0, so it is encoded as key 0.
            Int64.TryParse(s, out b);
            return EncryptKey(b, keyOffset);
        }

        internal static String EncryptKey(Int64 key)
        {
            return EncryptKey(key, KeyOffset);
        }

        internal static String EncryptKey(Int64 key, Int32 keyOffset)
        {
            Int64 k = key;
            String s = null;
            Int32 checksumAdd = 0;
            Int32 checksumXor = 0;

            // Takes seven 5-bit groups starting at bit 30, so bits above 34 of the key are not
            // represented.
            for (var i = 30; i >= 0; i -= 5)
            {
                var b = (Int32)(((k >> i) + keyOffset) & 31);

                checksumAdd += b;
                checksumXor ^= b;

                s += EncodeByte(b);
            }

            s += EncodeByte(checksumAdd & 31).ToString() + EncodeByte(checksumXor).ToString() + EncodeByte(checksumXor ^ 31).ToString();

            return s;
        }
    }
}
