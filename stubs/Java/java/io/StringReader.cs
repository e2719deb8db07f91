// Stand-in for java.io.StringReader (IKVM is not served).
namespace java.io
{
    public class StringReader : TextReaderReader
    {
        public StringReader(string s) : base(new global::System.IO.StringReader(s ?? throw new global::java.lang.NullPointerException())) { }
    }
}
