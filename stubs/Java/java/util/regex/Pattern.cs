// Stand-in for java.util.regex.Pattern (Java class library) over .NET regular expressions.
namespace java.util.regex
{
	public sealed class Pattern : java.lang.Object
	{
		private readonly string pattern;

		internal readonly global::System.Text.RegularExpressions.Regex regex;

		private Pattern(string pattern)
		{
			this.pattern = pattern;
			regex = new global::System.Text.RegularExpressions.Regex(pattern, global::System.Text.RegularExpressions.RegexOptions.CultureInvariant);
		}

		/// <summary>
		/// A malformed pattern throws .NET's ArgumentException here, not Java's
		/// PatternSyntaxException.
		/// </summary>
		public static Pattern compile(string regex)
		{
			return new Pattern(regex);
		}

		public Matcher matcher(string input)
		{
			return new Matcher(this, input);
		}

		public Matcher matcher(java.lang.CharSequence input)
		{
			return new Matcher(this, input.toString());
		}

		public string[] split(java.lang.CharSequence input)
		{
			return java.lang.String.instancehelper_split(input.toString(), pattern);
		}

		public override string toString() => pattern;
	}
}
