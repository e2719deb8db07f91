// Stand-in for java.net.URL (Java class library): a URL text split into protocol and path.
namespace java.net
{
	public sealed class URL : java.lang.Object
	{
		private readonly string spec;

		public URL(string spec)
		{
			int colon = spec.IndexOf(':');
			if (colon <= 0)
			{
				throw new MalformedURLException("no protocol: " + spec);
			}
			this.spec = spec;
		}

		public string getProtocol()
		{
			return spec.Substring(0, spec.IndexOf(':'));
		}

		// The part after "protocol:" (and after "//host" when there is one), without query.
		public string getPath()
		{
			string rest = spec.Substring(spec.IndexOf(':') + 1);
			if (rest.StartsWith("//"))
			{
				int slash = rest.IndexOf('/', 2);
				rest = slash < 0 ? "" : rest.Substring(slash);
			}
			int query = rest.IndexOf('?');
			return query < 0 ? rest : rest.Substring(0, query);
		}

		public override string toString()
		{
			return spec;
		}
	}
}
