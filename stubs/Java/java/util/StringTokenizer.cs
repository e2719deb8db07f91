// Stand-in for java.util.StringTokenizer (IKVM is not served): tokens between delimiter characters, optionally
// returning the delimiters themselves.
namespace java.util
{
    public class StringTokenizer : global::java.lang.Object, Enumeration
    {
        private readonly string str;
        private string delims;
        private readonly bool returnDelims;
        private int pos;

        public StringTokenizer(string str) : this(str, " \t\n\r\f", false) { }
        public StringTokenizer(string str, string delim) : this(str, delim, false) { }
        public StringTokenizer(string str, string delim, bool returnDelims)
        {
            this.str = str ?? throw new global::java.lang.NullPointerException();
            delims = delim;
            this.returnDelims = returnDelims;
        }

        /// <summary>
        /// A null delimiter string makes the whole rest one token here, where Java's
        /// StringTokenizer throws NullPointerException once tokens are asked for.
        /// </summary>
        private bool isDelim(char c) => delims != null && delims.IndexOf(c) >= 0;

        private int skipDelims(int p)
        {
            if (!returnDelims) while (p < str.Length && isDelim(str[p])) p++;
            return p;
        }

        private int scanToken(int p)
        {
            int start = p;
            while (p < str.Length && !isDelim(str[p])) p++;
            if (returnDelims && start == p && p < str.Length) p++;
            return p;
        }

        public bool hasMoreTokens() => skipDelims(pos) < str.Length;

        public string nextToken()
        {
            pos = skipDelims(pos);
            if (pos >= str.Length) throw new NoSuchElementException();
            int start = pos;
            pos = scanToken(pos);
            return str.Substring(start, pos - start);
        }

        public string nextToken(string delim) { delims = delim; return nextToken(); }

        public int countTokens()
        {
            int n = 0, p = pos;
            while (true)
            {
                p = skipDelims(p);
                if (p >= str.Length) return n;
                p = scanToken(p);
                n++;
            }
        }

        public bool hasMoreElements() => hasMoreTokens();
        public object nextElement() => nextToken();
    }
}
