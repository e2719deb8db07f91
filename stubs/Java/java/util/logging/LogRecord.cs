// Stand-in for java.util.logging.LogRecord (Java class library): one logged message.
namespace java.util.logging
{
	public class LogRecord : java.lang.Object
	{
		private readonly Level level;

		private readonly string message;

		private readonly long millis;

		private string loggerName;

		private string sourceMethodName;

		/// <summary>
		/// A null level is stored as it is, while Java's LogRecord constructor throws
		/// NullPointerException for it.
		/// </summary>
		public LogRecord(Level level, string msg)
		{
			this.level = level;
			message = msg;
			millis = java.lang.System.currentTimeMillis();
		}

		public Level getLevel() => level;

		public string getMessage() => message;

		public long getMillis() => millis;

		public string getLoggerName() => loggerName;

		public void setLoggerName(string name) => loggerName = name;

		public string getSourceMethodName() => sourceMethodName;

		public void setSourceMethodName(string name) => sourceMethodName = name;
	}
}
