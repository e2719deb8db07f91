// Stand-in for java.net.URI (Java class library): scheme and decoded path of a URI text.
namespace java.net
{
	public sealed class URI : java.lang.Object
	{
		private readonly string text;

		public URI(string str)
		{
			text = str ?? throw new java.lang.NullPointerException();
			// Only a space is rejected; Java's parser refuses other illegal characters and
			// malformed syntax too.
			if (str.IndexOf(' ') >= 0)
			{
				throw new URISyntaxException(str, "Illegal character in path");
			}
		}

		public string getScheme()
		{
			int colon = text.IndexOf(':');
			int slash = text.IndexOf('/');
			return colon > 0 && (slash < 0 || colon < slash) ? text.Substring(0, colon) : null;
		}

		public string getPath()
		{
			string scheme = getScheme();
			string rest = scheme == null ? text : text.Substring(scheme.Length + 1);
			if (rest.StartsWith("//"))
			{
				int slash = rest.IndexOf('/', 2);
				rest = slash < 0 ? "" : rest.Substring(slash);
			}
			int end = rest.IndexOfAny(new[] { '?', '#' });
			return global::System.Uri.UnescapeDataString(end < 0 ? rest : rest.Substring(0, end));
		}

		public override string toString()
		{
			return text;
		}
	}
}
