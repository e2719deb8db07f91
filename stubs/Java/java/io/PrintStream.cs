// Stand-in for java.io.PrintStream (Java class library): System.out and System.err, printing values
// as Java's String.valueOf writes them, with printf/format after java.util.Formatter.
namespace java.io
{
	public class PrintStream : OutputStream
	{
		private readonly global::System.IO.TextWriter writer;

		private readonly OutputStream output;

		internal PrintStream(global::System.IO.TextWriter writer)
		{
			this.writer = writer;
		}

		// Text goes to the byte stream in the given charset (UTF-8 by default), written through at once.
		public PrintStream(OutputStream output, bool autoFlush, string charsetName)
		{
			this.output = output ?? throw new java.lang.NullPointerException();
			// autoFlush is ignored: the writer flushes after every write whatever it says.
			writer = new global::System.IO.StreamWriter(StreamAdapter.of(output), java.nio.charset.Charsets.forName(charsetName), 1024, true) { AutoFlush = true };
		}

		public PrintStream(OutputStream output, bool autoFlush)
			: this(output, autoFlush, "UTF-8")
		{
		}

		public PrintStream(OutputStream output)
			: this(output, false, "UTF-8")
		{
		}

		public PrintStream(string fileName)
			: this(new FileOutputStream(fileName))
		{
		}

		public PrintStream(File file)
			: this(new FileOutputStream(file))
		{
		}

		public override void write(int b)
		{
			if (output != null)
			{
				writer.Flush();
				output.write(b);
				return;
			}
			// Without a byte stream the byte is written as the char with that code, so values
			// above 0x7F are re-encoded by the writer, while Java passes the byte through
			// unchanged.
			writer.Write((char)(b & 0xFF));
		}

		public override void write(byte[] b, int off, int len)
		{
			if (output != null)
			{
				writer.Flush();
				output.write(b, off, len);
				return;
			}
			base.write(b, off, len);
		}

		public virtual void print(string s) => writer.Write(s ?? "null");

		public virtual void print(object obj) => print(java.lang.String.valueOf(obj));

		public virtual void print(char c) => writer.Write(c);

		public virtual void print(int i) => print(java.lang.String.valueOf(i));

		public virtual void print(long l) => print(java.lang.String.valueOf(l));

		public virtual void print(double d) => print(java.lang.Double.toString(d));

		public virtual void print(bool b) => print(java.lang.String.valueOf(b));

		/// <summary>
		/// A null array prints nothing here, and println(char[]) prints only a line separator,
		/// where Java throws NullPointerException.
		/// </summary>
		public virtual void print(char[] s) => writer.Write(s);

		public virtual void println() => writer.Write(java.lang.System.lineSeparator());

		public virtual void println(string s) => print((s ?? "null") + java.lang.System.lineSeparator());

		public virtual void println(object obj) => println(java.lang.String.valueOf(obj));

		public virtual void println(char c) => println(c.ToString());

		public virtual void println(int i) => println(java.lang.String.valueOf(i));

		public virtual void println(long l) => println(java.lang.String.valueOf(l));

		public virtual void println(double d) => println(java.lang.Double.toString(d));

		public virtual void println(bool b) => println(java.lang.String.valueOf(b));

		public virtual void println(char[] s) => println(new string(s));

		public virtual PrintStream printf(string format, params object[] args) => this.format(format, args);

		public virtual PrintStream format(string format, params object[] args)
		{
			print(java.util.Formatter.format(null, format, args));
			return this;
		}

		public override void flush()
		{
			writer.Flush();
		}

		public override void close()
		{
			writer.Flush();
			output?.close();
		}
	}
}
