// Stand-in for java.lang.CharSequence (Java class library). Strings are System.String, which cannot
// implement it, so Cast wraps a string the way IKVM's ghost interface does.
namespace java.lang
{
	public interface CharSequence
	{
		int length();

		char charAt(int index);

		CharSequence subSequence(int start, int end);

		string toString();

		public static CharSequence Cast(object obj)
		{
			return obj == null ? null : obj as CharSequence ?? new StringBuilder((string)obj);
		}
	}
}
