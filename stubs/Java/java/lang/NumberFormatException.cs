// Stand-in for java.lang.NumberFormatException (Java class library): text that is no number.
namespace java.lang
{
	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException()
		{
		}

		public NumberFormatException(string message)
			: base(message)
		{
		}

		internal static NumberFormatException forInputString(string s)
		{
			return new NumberFormatException("For input string: \"" + s + "\"");
		}
	}
}
