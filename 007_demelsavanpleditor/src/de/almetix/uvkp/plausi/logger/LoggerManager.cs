/*
 * A single shared instance reads the "logger" resource bundle and decides, for each class name,
 * which log level and logger type apply. The constructor puts the DEFAULT_LOGGER and
 * DEFAULT_LOG_LEVEL keys into defaults and every other key into per-prefix type and level maps. It
 * then builds prefix lists ordered deepest first, so getLoggerType and getLogLevel find the most
 * specific match. getLogger resolves the name and returns a SystemLogger named after the simple
 * class name, using the resolved level.
 */
using System;

namespace de.almetix.uvkp.plausi.logger
{
    public class LoggerManager : global::java.lang.Object
    {
        /// <summary>
        /// Type codes are matched without regard to case against the *_STR names, both in the
        /// bundle and in setDefaultLogger.
        /// </summary>
        public const byte LOGGER_SYSTEM = 1;

        public const string LOGGER_SYSTEM_STR = "LOGGER_SYSTEM";

        public const byte LOGGER_APACHE_COMMON = 10;

        public const string LOGGER_APACHE_COMMON_STR = "LOGGER_APACHE_COMMON";

        public const byte LOGGER_LOG4J = 30;

        public const string LOGGER_LOG4J_STR = "LOGGER_LOG4J";

        public const byte LOGGER_OVISE = 40;

        public const string LOGGER_OVISE_STR = "LOGGER_OVISE";

        private static global::de.almetix.uvkp.plausi.logger.LoggerManager instance = null;

        /// <summary>
        /// These defaults (type 1 and level 20, the INFO level) stay in force when the bundle is
        /// missing or does not override them.
        /// </summary>
        private byte defaultLoggerType = 1;

        private int defaultLogLevel = 20;

        /// <summary>
        /// Both maps are keyed by package prefix, holding Byte type codes and Integer levels. They
        /// stay null when the bundle cannot be loaded, and then the prefix lists also stay null, so
        /// both lookups return the defaults.
        /// </summary>
        private global::java.util.HashMap specialLoggerTypes = null;

        private global::java.util.HashMap specialLoggerLevels = null;

        private string[] packagesForType = null;

        private string[] packagesForLevel = null;

        public static global::de.almetix.uvkp.plausi.logger.LoggerManager getInstance()
        {
            // Synchronisiert, damit nicht zwei Instanzen gleichzeitig erzeugt werden
            if (instance == null)
            {
                lock (global::ikvm.@internal.ClassLiteral<global::de.almetix.uvkp.plausi.logger.LoggerManager>.Value)
                {
                    // The second test is needed because another thread may have created the
                    // instance while this one waited for the lock.
                    if (instance == null)
                    {
                        instance = new global::de.almetix.uvkp.plausi.logger.LoggerManager();
                    }
                }
            }
            return instance;
        }

        public virtual global::de.almetix.uvkp.plausi.logger.LoggerIfc getLogger(
            global::java.lang.Class c)
        {
            // For "de.almetix.uvkp.plausi.Foo" the logger is named "Foo". A name without a dot
            // gives LastIndexOf -1, so the whole name is used.
            string name = c.getName();
            getLoggerType(name);
            int logLevel = getLogLevel(name);
            global::de.almetix.uvkp.plausi.logger.LoggerIfc logger =
                getStandardLogger(name.Substring(name.LastIndexOf('.') + 1), logLevel);
            return logger;
        }

        private LoggerManager()
        {
            // Any Java exception here, such as a missing bundle, is swallowed, which leaves the
            // defaults and any partly filled maps in place.
            try
            {
                global::java.util.ResourceBundle loggerProperties = global::java.util.ResourceBundle.getBundle("logger");
                global::java.util.Enumeration items = loggerProperties.getKeys();
                this.specialLoggerTypes = new global::java.util.HashMap();
                this.specialLoggerLevels = new global::java.util.HashMap();
                while (items.hasMoreElements())
                {
                    string key = (string)items.nextElement();
                    string val = loggerProperties.getString(key);
                    if (key.Equals("DEFAULT_LOGGER", StringComparison.OrdinalIgnoreCase))
                    {
                        setDefaultLogger(val);
                    }
                    else if (key.Equals("DEFAULT_LOG_LEVEL", StringComparison.OrdinalIgnoreCase))
                    {
                        setDefaultLogLevel(val);
                    }
                    else
                    {
                        // A value is a comma-separated list, so one key can set both a type and a
                        // level; e.g. "LOGGER_SYSTEM, DEBUG" gives type 1 and level 30. Unknown
                        // tokens are ignored, and a later token of the same kind overwrites an
                        // earlier one.
                        global::java.util.StringTokenizer st = new global::java.util.StringTokenizer(val, ",");
                        string[] values = new string[st.countTokens()];
                        int i = 0;
                        while (st.hasMoreTokens())
                        {
                            values[i++] = st.nextToken();
                        }
                        for (int y = 0; y < values.Length; y++)
                        {
                            // Trimming lets lists be written with spaces after the commas.
                            string value = values[y].Trim();
                            if (value.Equals(LOGGER_SYSTEM_STR, StringComparison.OrdinalIgnoreCase))
                                specialLoggerTypes.put(key, new global::java.lang.Byte(LOGGER_SYSTEM));
                            else if (value.Equals(LOGGER_APACHE_COMMON_STR, StringComparison.OrdinalIgnoreCase))
                                specialLoggerTypes.put(key, new global::java.lang.Byte(LOGGER_APACHE_COMMON));
                            else if (value.Equals(LOGGER_LOG4J_STR, StringComparison.OrdinalIgnoreCase))
                                specialLoggerTypes.put(key, new global::java.lang.Byte(LOGGER_LOG4J));
                            else if (value.Equals(LOGGER_OVISE_STR, StringComparison.OrdinalIgnoreCase))
                                specialLoggerTypes.put(key, new global::java.lang.Byte(LOGGER_OVISE));
                            else if (value.Equals("INFO", StringComparison.OrdinalIgnoreCase))
                                specialLoggerLevels.put(key, new global::java.lang.Integer(20));
                            else if (value.Equals("DEBUG", StringComparison.OrdinalIgnoreCase))
                                specialLoggerLevels.put(key, new global::java.lang.Integer(30));
                            else if (value.Equals("ERROR", StringComparison.OrdinalIgnoreCase))
                                specialLoggerLevels.put(key, new global::java.lang.Integer(10));
                            else if (value.Equals("TEST", StringComparison.OrdinalIgnoreCase))
                                specialLoggerLevels.put(key, new global::java.lang.Integer(40));
                        }
                    }
                }
                // This must run after all keys are read, because the prefix lists are copies of
                // the map keys taken at this moment.
                createLoggerPackageList();
            }
            catch (global::System.Exception ex) when (global::ikvm.runtime.Util.mapException(ex) is global::java.lang.Exception)
            {
            }
        }

        /// <summary>
        /// An unrecognised name leaves the current default type unchanged.
        /// </summary>
        public virtual void setDefaultLogger(string str)
        {
            if (str.Equals(LOGGER_SYSTEM_STR, StringComparison.OrdinalIgnoreCase))
                this.defaultLoggerType = LOGGER_SYSTEM;
            else if (str.Equals(LOGGER_APACHE_COMMON_STR, StringComparison.OrdinalIgnoreCase))
                this.defaultLoggerType = LOGGER_APACHE_COMMON;
            else if (str.Equals(LOGGER_LOG4J_STR, StringComparison.OrdinalIgnoreCase))
                this.defaultLoggerType = LOGGER_LOG4J;
            else if (str.Equals(LOGGER_OVISE_STR, StringComparison.OrdinalIgnoreCase))
                this.defaultLoggerType = LOGGER_OVISE;
        }

        /// <summary>
        /// Uses the same mapping as the bundle values: INFO 20, DEBUG 30, ERROR 10, TEST 40.
        /// Unknown text leaves the level unchanged.
        /// </summary>
        public virtual void setDefaultLogLevel(string str)
        {
            if (str.Equals("INFO", StringComparison.OrdinalIgnoreCase))
                this.defaultLogLevel = 20;
            else if (str.Equals("DEBUG", StringComparison.OrdinalIgnoreCase))
                this.defaultLogLevel = 30;
            else if (str.Equals("ERROR", StringComparison.OrdinalIgnoreCase))
                this.defaultLogLevel = 10;
            else if (str.Equals("TEST", StringComparison.OrdinalIgnoreCase))
                this.defaultLogLevel = 40;
        }

        private void createLoggerPackageList()
        {
            string[] packages = new string[specialLoggerTypes.size()];
            packages = (string[])specialLoggerTypes.keySet().toArray(packages);
            this.packagesForType = sortiereArray(packages);
            packages = new string[specialLoggerLevels.size()];
            packages = (string[])specialLoggerLevels.keySet().toArray(packages);
            this.packagesForLevel = sortiereArray(packages);
        }

        /// <summary>
        /// Selection sort by descending depth. Each pass takes the largest remaining depth and
        /// marks it -1; real depths are at least 2, so a marked entry is never taken again. Because
        /// of &gt;=, ties go to the later index. E.g. ["de", "de.almetix.uvkp", "de.almetix"] has
        /// depths 2, 4, 3 and becomes "de.almetix.uvkp", "de.almetix", "de". An empty array returns
        /// empty without touching index 0.
        /// </summary>
        private string[] sortiereArray(string[] b)
        {
            int[] tiefenArray = getStrukturTiefen(b);
            string[] retArray = new string[b.Length];
            for (int i = 0; i < b.Length; i++)
            {
                int max = tiefenArray[0];
                int maxIndex = 0;
                for (int j = 0; j < tiefenArray.Length; j++)
                {
                    if (tiefenArray[j] >= max)
                    {
                        max = tiefenArray[j];
                        maxIndex = j;
                    }
                }
                retArray[i] = b[maxIndex];
                tiefenArray[maxIndex] = -1;
            }
            return retArray;
        }

        private int[] getStrukturTiefen(string[] b)
        {
            int[] tiefenArray = new int[b.Length];
            for (int i = 0; i < b.Length; i++)
            {
                int packageNumber = getPaketStrukturTiefe(b[i]);
                tiefenArray[i] = packageNumber;
            }
            return tiefenArray;
        }

        /// <summary>
        /// Returns the number of dots plus 2, e.g. "de.almetix" gives 3. Only the relative order
        /// matters.
        /// </summary>
        private int getPaketStrukturTiefe(string b)
        {
            int lastIndex = 0;
            int cnt = 1;
            while (lastIndex > -1)
            {
                // The search starts after the dot just found. The final, failing search still
                // increments cnt, which with the start value of 1 gives dots plus 2.
                lastIndex = b.IndexOf('.', lastIndex + 1);
                cnt++;
            }
            return cnt;
        }

        /// <summary>
        /// Matching is a plain prefix test, not bounded by dots, so "de.wel" also matches
        /// "de.almetix.x". With no match, or a null name, the default type is returned.
        /// </summary>
        public virtual byte getLoggerType(string str)
        {
            byte ret = defaultLoggerType;
            if (packagesForType != null && str != null)
            {
                for (int i = 0; i < packagesForType.Length; i++)
                {
                    // The list is deepest first, so the first hit is the most specific prefix;
                    // with keys "de" and "de.almetix", the name "de.almetix.uvkp.X" takes the
                    // entry for "de.almetix".
                    if (str.StartsWith(packagesForType[i], StringComparison.Ordinal))
                    {
                        global::java.lang.Byte typeObj = (global::java.lang.Byte)specialLoggerTypes.get(packagesForType[i]);
                        if (typeObj != null)
                        {
                            ret = typeObj.byteValue();
                            break;
                        }
                    }
                }
            }
            return ret;
        }

        public virtual int getLogLevel(string str)
        {
            int ret = defaultLogLevel;
            // Same deepest-first prefix search as getLoggerType, but an empty name also falls back
            // to the default level.
            if (packagesForLevel != null && str != null && str.Length > 0)
            {
                for (int i = 0; i < packagesForLevel.Length; i++)
                {
                    if (str.StartsWith(packagesForLevel[i], StringComparison.Ordinal))
                    {
                        global::java.lang.Integer levelObj = (global::java.lang.Integer)specialLoggerLevels.get(packagesForLevel[i]);
                        if (levelObj != null)
                        {
                            ret = levelObj.intValue();
                            break;
                        }
                    }
                }
            }
            return ret;
        }

        private global::de.almetix.uvkp.plausi.logger.LoggerIfc getStandardLogger(
            string b,
            int c)
        {
            // Always builds a SystemLogger; the level is copied into it, so later changes to the
            // default do not affect loggers already created.
            return new global::de.almetix.uvkp.plausi.logger.SystemLogger(b, c);
        }

        public virtual void setLoggerType(byte b)
        {
            // Changes only the default; prefix entries from the bundle still take precedence in
            // getLoggerType.
            defaultLoggerType = b;
        }

        public virtual int getLogLevel()
        {
            // Returns the default level only; per-package levels come from getLogLevel(string).
            return defaultLogLevel;
        }

        public virtual global::de.almetix.uvkp.plausi.logger.LoggerIfc getLogger()
        {
            // A logger named "-" at the current default level, with no package lookup.
            return getStandardLogger("-", this.defaultLogLevel);
        }

        public virtual void setLogLevel(int i)
        {
            // The value is stored without checks; GeneralLogger treats anything other than 10, 20,
            // 30 or 40 as leaving all its flags unchanged.
            defaultLogLevel = i;
        }

        public virtual void setLogLevelInfo()
        {
            // These four setters use the same numbers as the bundle names and, like setLogLevel,
            // affect only loggers created afterwards.
            defaultLogLevel = 20;
        }

        public virtual void setLogLevelDebug()
        {
            defaultLogLevel = 30;
        }

        public virtual void setLogLevelError()
        {
            defaultLogLevel = 10;
        }

        public virtual void setLogLevelTest()
        {
            defaultLogLevel = 40;
        }
    }
}
