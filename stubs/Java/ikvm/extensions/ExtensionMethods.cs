// Stand-in for IKVM's ikvm.extensions.ExtensionMethods (IKVM is not served): Java's String methods called in
// instance form on System.String, with Java's semantics (see java.lang.String).
namespace ikvm.extensions
{
	public static class ExtensionMethods
	{
		public static void printStackTrace(this global::System.Exception e) => java.lang.Throwable.instancehelper_printStackTrace(e);

		public static bool equalsIgnoreCase(this string s, string other) => java.lang.String.instancehelper_equalsIgnoreCase(s, other);
		public static bool equals(this string s, object other) => java.lang.String.instancehelper_equals(s, other);
		public static int length(this string s) => java.lang.String.instancehelper_length(s);
		public static string trim(this string s) => java.lang.String.instancehelper_trim(s);
		public static string replace(this string s, string target, string replacement) => java.lang.String.instancehelper_replace(s, target, replacement);
	}
}
