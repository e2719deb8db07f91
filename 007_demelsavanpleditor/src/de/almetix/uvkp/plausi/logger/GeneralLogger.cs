/*
 * Base for loggers that turns a numeric level into three suppression flags, which subclasses check
 * before writing info, debug and test messages; no flag gates error. The constructor applies the
 * level through setLogLevel. throwableToString formats an exception's class name, message and
 * stack frames as text to append to a log line.
 */
using System;

namespace de.almetix.uvkp.plausi.logger
{
    public abstract class GeneralLogger : global::java.lang.Object, global::de.almetix.uvkp.plausi.logger.LoggerIfc
    {
        internal int logLevel = -1;

        internal bool noDebug = false;

        internal bool noInfo = false;

        public abstract void info(string str);

        public abstract void debug(string str);

        public abstract void error(string str);

        public abstract void error(string str, global::System.Exception t);

        internal bool noTest = false;

        public abstract void test(string str);

        /// <summary>
        /// Levels run from quiet to verbose: 10 suppresses info, debug and test; 20 allows info; 30
        /// adds debug; 40 allows all. Any other value is stored but leaves the flags unchanged, so
        /// a new logger with such a level writes everything.
        /// </summary>
        public virtual void setLogLevel(int i)
        {
            logLevel = i;
            if (this.logLevel == 20)
            {
                this.noInfo = false;
                this.noDebug = true;
                this.noTest = true;
            }
            else if (this.logLevel == 30)
            {
                this.noDebug = false;
                this.noInfo = false;
                this.noTest = true;
            }
            else if (this.logLevel == 10)
            {
                this.noDebug = true;
                this.noInfo = true;
                this.noTest = true;
            }
            else if (this.logLevel == 40)
            {
                this.noDebug = false;
                this.noInfo = false;
                this.noTest = false;
            }
        }

        public GeneralLogger(int i)
        {
            setLogLevel(i);
        }

        public virtual int getLogLevel()
        {
            return logLevel;
        }

        public virtual string throwableToString(global::System.Exception t)
        {
            global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
            // The text starts with a line break, so the exception begins on its own line and each
            // stack frame follows on a line indented by four spaces.
            sb.append("\n[").append(global::java.lang.Object.instancehelper_getClass(t).getName()).append("] ");
            sb.append(global::java.lang.Throwable.instancehelper_getMessage(t)).append("\nStackTrace: \n");
            global::java.lang.StackTraceElement[] ste = global::java.lang.Throwable.instancehelper_getStackTrace(t);
            for (int i = 0; i < ste.Length; i++)
            {
                sb.append("    ").append(ste[i]).append("\n");
            }
            return sb.toString();
        }
    }
}
