// Stand-in for java.lang.Throwable (Java class library): derives from System.Exception as in IKVM,
// with Java's message, cause, toString and printStackTrace.
namespace java.lang
{
	public class Throwable : global::System.Exception
	{
		private readonly string detailMessage;

		/// <summary>IKVM class-initialisation trigger that callers invoke (007 diff); nothing to do here.</summary>
		public static void __n350b49d78442d68bfb57f494()
		{
		}

		private global::System.Exception cause;

		public Throwable()
		{
		}

		public Throwable(string message)
		{
			detailMessage = message;
		}

		public Throwable(string message, global::System.Exception cause)
			: base(message, cause)
		{
			detailMessage = message;
			this.cause = cause;
		}

		public Throwable(global::System.Exception cause)
			: base(null, cause)
		{
			detailMessage = cause == null ? null : instancehelper_toString(cause);
			this.cause = cause;
		}

		// The .NET serialization constructor that IKVM-compiled [Serializable] exceptions chain to.
		protected Throwable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public override string Message => getMessage() ?? GetType().FullName;

		public virtual string getMessage()
		{
			return detailMessage;
		}

		public virtual string getLocalizedMessage()
		{
			return getMessage();
		}

		public virtual Throwable getCause()
		{
			return cause == null ? null : IKVM.Runtime.ByteCodeHelper.MapException<Throwable>(cause, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
		}

		public virtual Throwable initCause(global::System.Exception cause)
		{
			// Can be called any number of times and accepts this; Java throws
			// IllegalStateException once a cause is set and IllegalArgumentException for
			// self-causation.
			this.cause = cause;
			return this;
		}

		public virtual string toString()
		{
			string message = getLocalizedMessage();
			string name = Class.of(GetType()).getName();
			return message == null ? name : name + ": " + message;
		}

		public override string ToString()
		{
			return toString();
		}

		public virtual void printStackTrace()
		{
			System.err.println(stackTraceText(this));
		}

		public virtual void printStackTrace(java.io.PrintStream s)
		{
			s.println(stackTraceText(this));
		}

		public virtual void printStackTrace(java.io.PrintWriter s)
		{
			s.println(stackTraceText(this));
		}

		public static string instancehelper_getMessage(global::System.Exception e)
		{
			return e is Throwable t ? t.getMessage() : e.Message;
		}

		public static StackTraceElement[] instancehelper_getStackTrace(global::System.Exception e)
		{
			return StackTraceElement.of(e);
		}

		public static string instancehelper_getLocalizedMessage(global::System.Exception e)
		{
			return e is Throwable t ? t.getLocalizedMessage() : e.Message;
		}

		public static string instancehelper_toString(global::System.Exception e)
		{
			if (e is Throwable t)
			{
				return t.toString();
			}
			return e.GetType().FullName + (e.Message == null ? "" : ": " + e.Message);
		}

		public static void instancehelper_printStackTrace(global::System.Exception e)
		{
			System.err.println(stackTraceText(e));
		}

		public static void instancehelper_printStackTrace(global::System.Exception e, java.io.PrintStream s)
		{
			s.println(stackTraceText(e));
		}

		public static void instancehelper_printStackTrace(global::System.Exception e, java.io.PrintWriter s)
		{
			s.println(stackTraceText(e));
		}

		public static Throwable instancehelper_getCause(global::System.Exception e)
		{
			if (e is Throwable t)
			{
				return t.getCause();
			}
			return e.InnerException == null ? null : IKVM.Runtime.ByteCodeHelper.MapException<Throwable>(e.InnerException, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
		}

		/// <summary>
		/// Frame lines are .NET's stack trace text with a tab in front, not Java's "at
		/// class.method(file:line)" form, and a cause's frames are printed in full, without Java's
		/// "... n more".
		/// </summary>
		private static string stackTraceText(global::System.Exception e)
		{
			var text = new global::System.Text.StringBuilder(instancehelper_toString(e));
			if (e.StackTrace != null)
			{
				foreach (string line in e.StackTrace.Split('\n'))
				{
					text.Append(System.lineSeparator()).Append('\t').Append(line.Trim());
				}
			}
			global::System.Exception inner = e is Throwable t ? t.cause : e.InnerException;
			if (inner != null)
			{
				text.Append(System.lineSeparator()).Append("Caused by: ").Append(stackTraceText(inner));
			}
			return text.ToString();
		}
	}
}
