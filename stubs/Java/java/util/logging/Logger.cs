// Stand-in for java.util.logging.Logger (Java class library): named loggers in a dotted
// hierarchy under the root logger "", with levels inherited from the parent and handlers that
// receive the records of all child loggers.
namespace java.util.logging
{
	public class Logger : java.lang.Object
	{
		private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<string, Logger> loggers = new global::System.Collections.Concurrent.ConcurrentDictionary<string, Logger>();

		private static readonly Logger root = new Logger("", null) { level = Level.INFO };

		private readonly string name;

		private readonly global::System.Collections.Generic.List<Handler> handlers = new global::System.Collections.Generic.List<Handler>();

		private Level level;

		protected Logger(string name, string resourceBundleName)
		{
			this.name = name;
		}

		public static Logger getLogger(string name)
		{
			if (name.Length == 0)
			{
				return root;
			}
			return loggers.GetOrAdd(name, n => new Logger(n, null));
		}

		public static Logger getLogger(string name, ikvm.@internal.CallerID callerId)
		{
			return getLogger(name);
		}

		/// <summary>
		/// Handlers stay attached, and loggers created later get no level from these properties.
		/// Java's readConfiguration first resets every logger, closing and removing its handlers,
		/// and applies a "&lt;name&gt;.level" entry to loggers created afterwards.
		/// </summary>
		internal static void applyConfiguration(LogManager manager)
		{
			string rootLevel = manager.getProperty(".level");
			root.level = rootLevel != null ? Level.parse(rootLevel) : Level.INFO;
			foreach (Logger l in loggers.Values)
			{
				string value = manager.getProperty(l.name + ".level");
				l.level = value != null ? Level.parse(value) : null;
			}
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual Logger getParent()
		{
			if (this == root)
			{
				return null;
			}
			string n = name;
			int dot;
			while ((dot = n.LastIndexOf('.')) > 0)
			{
				n = n.Substring(0, dot);
				if (loggers.TryGetValue(n, out Logger parent))
				{
					return parent;
				}
			}
			return root;
		}

		public virtual void setLevel(Level newLevel) => level = newLevel;

		public virtual Level getLevel() => level;

		public virtual void addHandler(Handler handler)
		{
			lock (handlers)
			{
				handlers.Add(handler ?? throw new java.lang.NullPointerException());
			}
		}

		private Level effectiveLevel()
		{
			for (Logger l = this; l != null; l = l.getParent())
			{
				if (l.level != null)
				{
					return l.level;
				}
			}
			return Level.INFO;
		}

		public virtual bool isLoggable(Level l)
		{
			Level eff = effectiveLevel();
			return l.intValue() >= eff.intValue() && eff != Level.OFF;
		}

		/// <summary>
		/// The throwable only becomes text in the message, whereas Java keeps it on the record with
		/// setThrown.
		/// </summary>
		public virtual void log(Level l, string msg, global::System.Exception thrown)
		{
			log(l, thrown == null ? msg : msg + global::System.Environment.NewLine + java.lang.Throwable.instancehelper_toString(thrown));
		}

		public virtual void log(Level l, string msg, object[] parameters)
		{
			log(l, parameters == null ? msg : new java.text.MessageFormat(msg).format(parameters));
		}

		public virtual void log(Level l, string msg)
		{
			if (!isLoggable(l))
			{
				return;
			}
			LogRecord record = new LogRecord(l, msg);
			record.setLoggerName(name);
			for (Logger logger = this; logger != null; logger = logger.getParent())
			{
				Handler[] hs;
				lock (logger.handlers)
				{
					hs = logger.handlers.ToArray();
				}
				foreach (Handler h in hs)
				{
					h.publish(record);
				}
			}
		}

		public virtual void severe(string msg) => log(Level.SEVERE, msg);

		public virtual void warning(string msg) => log(Level.WARNING, msg);

		public virtual void info(string msg) => log(Level.INFO, msg);

		public virtual void fine(string msg) => log(Level.FINE, msg);
	}
}
