// Stand-in for java.util.logging.Logger (Java class library): one named logger per name.
namespace java.util.logging
{
	public class Logger : java.lang.Object
	{
		private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<string, Logger> loggers = new global::System.Collections.Concurrent.ConcurrentDictionary<string, Logger>();

		private readonly string name;

		protected Logger(string name, string resourceBundleName)
		{
			this.name = name;
		}

		public static Logger getLogger(string name)
		{
			return loggers.GetOrAdd(name, n => new Logger(n, null));
		}

		public static Logger getLogger(string name, ikvm.@internal.CallerID callerId)
		{
			return getLogger(name);
		}

		public virtual string getName()
		{
			return name;
		}
	}
}
