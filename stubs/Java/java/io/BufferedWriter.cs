// Stand-in for java.io.BufferedWriter (IKVM is not served): newLine writes the line separator.
namespace java.io
{
    public class BufferedWriter : Writer
    {
        private readonly Writer output;

        public BufferedWriter(Writer output) { this.output = output; }
        /// <summary>
        /// Size is ignored; Java throws IllegalArgumentException for size &lt;= 0.
        /// </summary>
        public BufferedWriter(Writer output, int size) : this(output) { }

        public override void write(char[] cbuf, int off, int len) => output.write(cbuf, off, len);
        public override void write(string s) => output.write(s);
        public override void write(int c) => output.write(c);
        public virtual void newLine() => output.write(global::java.lang.System.lineSeparator());
        public override void flush() => output.flush();
        public override void close() { output.flush(); output.close(); }
    }
}
