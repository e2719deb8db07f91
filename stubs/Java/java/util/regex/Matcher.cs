// Stand-in for java.util.regex.Matcher (Java class library): matches() tests the whole input.
namespace java.util.regex
{
	public sealed class Matcher : java.lang.Object
	{
		private readonly Pattern pattern;

		private readonly string input;

		internal Matcher(Pattern pattern, string input)
		{
			this.pattern = pattern;
			this.input = input;
		}

		public bool matches()
		{
			global::System.Text.RegularExpressions.Match m = pattern.regex.Match(input);
			while (m.Success)
			{
				if (m.Index == 0 && m.Length == input.Length)
				{
					return true;
				}
				m = m.NextMatch();
			}
			return new global::System.Text.RegularExpressions.Regex("\\A(?:" + pattern.toString() + ")\\z").IsMatch(input);
		}
	}
}
