// Stand-in for java.io.OutputStreamWriter (IKVM is not served): characters encoded with the named charset
// (default UTF-8, no byte-order mark).
namespace java.io
{
    public class OutputStreamWriter : TextWriterWriter
    {
        private readonly string encoding;

        public OutputStreamWriter(OutputStream output) : this(output, "UTF-8") { }
        public OutputStreamWriter(OutputStream output, string charsetName)
            : base(new System.IO.StreamWriter(StreamAdapter.of(output), global::java.nio.charset.Charsets.forName(charsetName))) { encoding = charsetName; }

        public string getEncoding() => encoding;
    }
}
