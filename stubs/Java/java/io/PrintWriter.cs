// Stand-in for java.io.PrintWriter (Java class library): prints values as text to a Writer or a file
// (UTF-8, created or truncated; FileNotFoundException when it cannot be opened).
namespace java.io
{
	public class PrintWriter : Writer
	{
		protected Writer @out;

		private readonly bool autoFlush;

		private bool trouble;

		public PrintWriter(Writer @out)
			: this(@out, false)
		{
		}

		public PrintWriter(Writer @out, bool autoFlush)
		{
			this.@out = @out;
			this.autoFlush = autoFlush;
		}

		public PrintWriter(File file)
			: this(file.getPath())
		{
		}

		public PrintWriter(string fileName)
			: this(new TextWriterWriter(open(fileName)), false)
		{
		}

		private static global::System.IO.TextWriter open(string fileName)
		{
			try
			{
				return new global::System.IO.StreamWriter(fileName, false, java.lang.Charsets.defaultCharset());
			}
			catch (global::System.Exception e) when (e is global::System.IO.IOException || e is global::System.UnauthorizedAccessException)
			{
				throw new FileNotFoundException(fileName + " (" + e.Message + ")");
			}
		}

		public override void write(char[] cbuf, int off, int len)
		{
			try
			{
				@out.write(cbuf, off, len);
			}
			catch (global::System.Exception e) when (e is IOException || e is global::System.IO.IOException)
			{
				trouble = true;
			}
		}

		public override void write(string str)
		{
			write(str.ToCharArray(), 0, str.Length);
		}

		public virtual void print(string s) => write(s ?? "null");

		public virtual void print(object obj) => write(java.lang.String.valueOf(obj));

		public virtual void print(char c) => write(c.ToString());

		public virtual void print(int i) => write(java.lang.String.valueOf(i));

		public virtual void print(long l) => write(java.lang.String.valueOf(l));

		public virtual void print(double d) => write(java.lang.Double.toString(d));

		public virtual void print(bool b) => write(java.lang.String.valueOf(b));

		public virtual void println()
		{
			write(java.lang.System.lineSeparator());
			if (autoFlush)
			{
				flush();
			}
		}

		public virtual void println(string s)
		{
			print(s);
			println();
		}

		public virtual void println(object obj) => println(java.lang.String.valueOf(obj));

		public virtual void println(char c) => println(c.ToString());

		public virtual void println(int i) => println(java.lang.String.valueOf(i));

		public virtual void println(long l) => println(java.lang.String.valueOf(l));

		public virtual void println(double d) => println(java.lang.Double.toString(d));

		public virtual void println(bool b) => println(java.lang.String.valueOf(b));

		public virtual PrintWriter printf(string format, params object[] args) => this.format(format, args);

		public virtual PrintWriter format(string format, params object[] args)
		{
			write(java.util.Formatter.format(null, format, args));
			if (autoFlush)
			{
				flush();
			}
			return this;
		}

		public virtual bool checkError()
		{
			flush();
			return trouble;
		}

		public override void flush()
		{
			// Java's PrintWriter catches an IOException from flush or close and sets the error
			// flag for checkError; here such failures reach the caller and trouble stays unset.
			@out.flush();
		}

		public override void close()
		{
			@out.close();
		}

		// The file behind PrintWriter(File) and PrintWriter(String).
		private sealed class TextWriterWriter : Writer
		{
			private readonly global::System.IO.TextWriter writer;

			internal TextWriterWriter(global::System.IO.TextWriter writer)
			{
				this.writer = writer;
			}

			public override void write(char[] cbuf, int off, int len) => writer.Write(cbuf, off, len);

			public override void flush() => writer.Flush();

			public override void close() => writer.Dispose();
		}
	}
}
