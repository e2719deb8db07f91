// Stand-in for java.lang.StackTraceElement (Java class library): one frame of an exception's stack
// trace, from the .NET frame, with Java's text "class.method(file:line)".
namespace java.lang
{
	public sealed class StackTraceElement : Object
	{
		private readonly string declaringClass;

		private readonly string methodName;

		private readonly string fileName;

		private readonly int lineNumber;

		public StackTraceElement(string declaringClass, string methodName, string fileName, int lineNumber)
		{
			this.declaringClass = declaringClass;
			this.methodName = methodName;
			this.fileName = fileName;
			this.lineNumber = lineNumber;
		}

		internal static StackTraceElement[] of(global::System.Exception e)
		{
			global::System.Diagnostics.StackFrame[] frames = new global::System.Diagnostics.StackTrace(e, true).GetFrames();
			StackTraceElement[] elements = new StackTraceElement[frames.Length];
			for (int i = 0; i < frames.Length; i++)
			{
				global::System.Reflection.MethodBase method = frames[i].GetMethod();
				string file = frames[i].GetFileName();
				elements[i] = new StackTraceElement(method?.DeclaringType?.FullName ?? "", method?.Name ?? "", file == null ? null : global::System.IO.Path.GetFileName(file), file == null ? -1 : frames[i].GetFileLineNumber());
			}
			return elements;
		}

		public override string toString()
		{
			// Never prints Java's "(Native Method)" form, and a line number of 0 prints only the
			// file name, where Java prints "file:0".
			return declaringClass + "." + methodName + "(" + (fileName == null ? "Unknown Source" : lineNumber > 0 ? fileName + ":" + lineNumber : fileName) + ")";
		}
	}
}
