// Stand-in helper for the java.io writers (IKVM is not served): a Writer over a .NET TextWriter.
namespace java.io
{
    public class TextWriterWriter : Writer
    {
        internal System.IO.TextWriter text;

        internal TextWriterWriter(System.IO.TextWriter text) { this.text = text; }

        private System.IO.TextWriter open => text ?? throw new IOException("Stream closed");

        public override void write(char[] cbuf, int off, int len) => open.Write(cbuf, off, len);
        public override void write(int c) => open.Write((char)c);
        public override void write(string s) => open.Write(s);
        public override void write(string s, int off, int len) => open.Write(s.Substring(off, len));
        public override void flush() => open.Flush();
        public override void close() { text?.Dispose(); text = null; }
    }
}
