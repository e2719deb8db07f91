// Stand-in for java.util.logging.Handler (Java class library): receives records at or above its level.
namespace java.util.logging
{
	public abstract class Handler : java.lang.Object
	{
		private Level level = Level.ALL;

		private Formatter formatter;

		public abstract void publish(LogRecord record);

		public abstract void flush();

		public abstract void close();

		public virtual void setLevel(Level newLevel) => level = newLevel;

		public virtual Level getLevel() => level;

		public virtual void setFormatter(Formatter newFormatter) => formatter = newFormatter;

		public virtual Formatter getFormatter() => formatter;

		/// <summary>
		/// No Filter is consulted, unlike Java's Handler.isLoggable, which also checks one.
		/// </summary>
		public virtual bool isLoggable(LogRecord record)
		{
			return record != null && record.getLevel().intValue() >= level.intValue() && level != Level.OFF;
		}
	}
}
