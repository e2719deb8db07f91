// Stand-in for java.util.logging.Formatter (Java class library): turns a LogRecord into text.
namespace java.util.logging
{
	public abstract class Formatter : java.lang.Object
	{
		public abstract string format(LogRecord record);
	}
}
