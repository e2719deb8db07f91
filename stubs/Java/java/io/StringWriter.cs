// Stand-in for java.io.StringWriter (IKVM is not served).
namespace java.io
{
    public class StringWriter : Writer
    {
        private readonly global::java.lang.StringBuffer buf = new global::java.lang.StringBuffer();

        public StringWriter() { }
        /// <summary>
        /// size is ignored, so a negative size is accepted, where Java throws
        /// IllegalArgumentException.
        /// </summary>
        public StringWriter(int size) { }

        public override void write(char[] cbuf, int off, int len) => buf.append(cbuf, off, len);
        public override void write(int c) => buf.append((char)c);
        public override void write(string s) => buf.append(s);
        public override void flush() { }
        public override void close() { }
        public global::java.lang.StringBuffer getBuffer() => buf;
        public override string toString() => buf.toString();
    }
}
