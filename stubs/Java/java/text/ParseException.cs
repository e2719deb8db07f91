// Stand-in for java.text.ParseException (Java class library): text that a format cannot read.
namespace java.text
{
	public class ParseException : java.lang.Exception
	{
		private readonly int errorOffset;

		public ParseException(string s, int errorOffset)
			: base(s)
		{
			this.errorOffset = errorOffset;
		}

		public int getErrorOffset()
		{
			return errorOffset;
		}
	}
}
