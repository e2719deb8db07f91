// Stand-in helper for the Java charsets (IKVM is not served): charset names mapped to .NET encodings; the default
// charset is UTF-8, as in Java 18 and later.
using System.Text;

namespace java.nio.charset
{
    public static class Charsets
    {
        public static readonly Encoding Default = new UTF8Encoding(false);

        public static Encoding forName(string name)
        {
            if (name == null) throw new global::java.lang.NullPointerException();
            switch (name.ToUpperInvariant().Replace("_", "-"))
            {
                case "UTF-8": case "UTF8": return Default;
                case "ISO-8859-1": case "ISO8859-1": case "LATIN1": case "ISO-LATIN-1": case "8859-1": return Encoding.Latin1;
                case "US-ASCII": case "ASCII": return Encoding.ASCII;
                case "UTF-16": return Encoding.BigEndianUnicode;
                case "UTF-16LE": return Encoding.Unicode;
                case "UTF-16BE": return Encoding.BigEndianUnicode;
                default:
                    try { return Encoding.GetEncoding(name); }
                    catch (System.ArgumentException) { throw new global::java.io.UnsupportedEncodingException(name); }
            }
        }
    }
}
