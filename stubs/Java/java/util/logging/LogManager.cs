// Stand-in for java.util.logging.LogManager (Java class library): reads a logging.properties
// stream and applies the ".level" / "<logger>.level" entries to the named loggers.
namespace java.util.logging
{
	public class LogManager : java.lang.Object
	{
		private static readonly LogManager manager = new LogManager();

		private java.util.Properties props = new java.util.Properties();

		protected LogManager()
		{
		}

		public static LogManager getLogManager() => manager;

		public virtual void readConfiguration(java.io.InputStream ins)
		{
			java.util.Properties p = new java.util.Properties();
			p.load(ins);
			props = p;
			Logger.applyConfiguration(this);
		}

		public virtual string getProperty(string name) => props.getProperty(name);
	}
}
