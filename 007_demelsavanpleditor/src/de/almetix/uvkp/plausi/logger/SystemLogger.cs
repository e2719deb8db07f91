/*
 * Concrete logger that writes one timestamped line per message in the form "date LEVEL [name]
 * text". Error lines go to standard error; info, debug and test lines go to standard output. Info,
 * debug and test first check the suppression flags the base class derived from the level, while
 * error is always written. The two-argument error appends the base class's exception text and
 * passes it through the one-argument error.
 */
using System;
using java.text;

namespace de.almetix.uvkp.plausi.logger
{
    public class SystemLogger : global::de.almetix.uvkp.plausi.logger.GeneralLogger
    {
        private string className = null;

        private SimpleDateFormat dateFormat;

        public SystemLogger(string str, int i)
            : base(i)
        {
            // German locale with two-digit day and month, a four-digit year and 24-hour time.
            dateFormat = new SimpleDateFormat("dd.MM.yyyy HH:mm:ss", global::java.util.Locale.GERMANY);
            this.className = str;
        }

        public override void error(string str)
        {
            // No flag is checked, so errors are written even at level 10.
            global::java.lang.StringBuffer strBuf = new global::java.lang.StringBuffer();
            strBuf.append(this.dateFormat.format(new global::java.util.Date()));
            strBuf.append(" ERROR ");
            strBuf.append('[');
            strBuf.append(this.className);
            strBuf.append(']').append(' ');
            strBuf.append(str);
            global::java.lang.System.err.println(strBuf.toString());
        }

        public override void debug(string str)
        {
            // noDebug is set for levels 10 and 20.
            if (this.noDebug)
            {
                return;
            }
            global::java.lang.StringBuffer strBuf = new global::java.lang.StringBuffer();
            strBuf.append(this.dateFormat.format(new global::java.util.Date()));
            strBuf.append(" DEBUG ");
            strBuf.append('[');
            strBuf.append(this.className);
            strBuf.append(']').append(' ');
            strBuf.append(str);
            global::java.lang.System.@out.println(strBuf.toString());
        }

        public override void info(string str)
        {
            // noInfo is set only for level 10.
            if (this.noInfo)
            {
                return;
            }
            global::java.lang.StringBuffer strBuf = new global::java.lang.StringBuffer();
            strBuf.append(this.dateFormat.format(new global::java.util.Date()));
            strBuf.append(" INFO ");
            strBuf.append('[');
            strBuf.append(this.className);
            strBuf.append(']').append(' ');
            strBuf.append(str);
            global::java.lang.System.@out.println(strBuf.toString());
        }

        public override void test(string str)
        {
            // Test output appears only at level 40, or on a logger created with an unrecognised
            // level.
            if (this.noTest)
            {
                return;
            }
            global::java.lang.StringBuffer strBuf = new global::java.lang.StringBuffer();
            strBuf.append(this.dateFormat.format(new global::java.util.Date()));
            strBuf.append(" TEST ");
            strBuf.append('[');
            strBuf.append(this.className);
            strBuf.append(']').append(' ');
            strBuf.append(str);
            global::java.lang.System.@out.println(strBuf.toString());
        }

        public override void error(string str, global::System.Exception t)
        {
            // The exception text begins with a line break, so the header line stays separate from
            // the class name and stack frames.
            error(str + throwableToString(t));
        }
    }
}
