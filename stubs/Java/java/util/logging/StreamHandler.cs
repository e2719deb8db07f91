// Stand-in for java.util.logging.StreamHandler (Java class library): writes formatted records to a stream.
namespace java.util.logging
{
	public class StreamHandler : Handler
	{
		private java.io.OutputStream output;

		public StreamHandler()
		{
			setLevel(Level.INFO);
			setFormatter(new SimpleFormatter());
		}

		protected virtual void setOutputStream(java.io.OutputStream output)
		{
			flush();
			this.output = output ?? throw new java.lang.NullPointerException();
		}

		public override void publish(LogRecord record)
		{
			if (output == null || !isLoggable(record))
			{
				return;
			}
			byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(getFormatter().format(record));
			output.write(bytes, 0, bytes.Length);
		}

		public override void flush()
		{
			output?.flush();
		}

		public override void close()
		{
			flush();
		}

		private sealed class SimpleFormatter : Formatter
		{
			/// <summary>
			/// Writes one "LEVEL: message" line, while Java's SimpleFormatter adds a date and
			/// source line before it.
			/// </summary>
			public override string format(LogRecord record)
			{
				return record.getLevel() + ": " + record.getMessage() + global::System.Environment.NewLine;
			}
		}
	}
}
