// Stand-in for java.util.Properties (Java class library): string keys and values; load reads the
// .properties format in ISO-8859-1 (comments # and !, separators = : or blank, \ line
// continuation, \uXXXX and \t \n \r \f escapes).
namespace java.util
{
	public class Properties : Hashtable
	{
		public Properties()
		{
		}

		// IKVM's deserialization constructor, which serializable subclasses chain to.
		protected Properties(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
		}

		public virtual string getProperty(string key)
		{
			return get(key) as string;
		}

		public virtual string getProperty(string key, string defaultValue)
		{
			return getProperty(key) ?? defaultValue;
		}

		public virtual object setProperty(string key, string value)
		{
			return put(key, value);
		}

		// Writes "#comments", the date and key=value lines in ISO-8859-1, escaping as load reads them back.
		public virtual void store(java.io.OutputStream output, string comments)
		{
			global::System.Text.StringBuilder all = new global::System.Text.StringBuilder();
			if (comments != null)
			{
				all.Append('#').Append(comments).Append('\n');
			}
			all.Append('#').Append(new java.util.Date().toString()).Append('\n');
			foreach (object key in keySet().toArray())
			{
				// Java ends each line with the platform's line separator; here it is always \n.
				all.Append(escape((string)key, true)).Append('=').Append(escape((string)get(key), false)).Append('\n');
			}
			foreach (char c in all.ToString())
			{
				output.write(c);
			}
			output.flush();
		}

		private static string escape(string s, bool isKey)
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				switch (c)
				{
					case '\\': sb.Append("\\\\"); break;
					case '\t': sb.Append("\\t"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\f': sb.Append("\\f"); break;
					case '=': case ':': case '#': case '!': sb.Append('\\').Append(c); break;
					case ' ': sb.Append(i == 0 || isKey ? "\\ " : " "); break;
					default:
						if (c < 0x20 || c > 0x7E)
						{
							sb.Append("\\u").Append(((int)c).ToString("X4"));
						}
						else
						{
							sb.Append(c);
						}
						break;
				}
			}
			return sb.ToString();
		}

		public virtual void load(java.io.InputStream input)
		{
			global::System.Text.StringBuilder all = new global::System.Text.StringBuilder();
			int b;
			while ((b = input.read()) != -1)
			{
				all.Append((char)b);
			}
			string[] lines = all.ToString().Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
			for (int i = 0; i < lines.Length; i++)
			{
				string line = lines[i].TrimStart(' ', '\t', '\f');
				if (line.Length == 0 || line[0] == '#' || line[0] == '!')
				{
					continue;
				}
				while (endsWithContinuation(line) && i + 1 < lines.Length)
				{
					line = line.Substring(0, line.Length - 1) + lines[++i].TrimStart(' ', '\t', '\f');
				}
				if (endsWithContinuation(line))
				{
					line = line.Substring(0, line.Length - 1);
				}
				int k = 0;
				while (k < line.Length && line[k] != '=' && line[k] != ':' && line[k] != ' ' && line[k] != '\t' && line[k] != '\f')
				{
					k += line[k] == '\\' ? 2 : 1;
				}
				k = global::System.Math.Min(k, line.Length);
				string key = line.Substring(0, k);
				int v = k;
				while (v < line.Length && (line[v] == ' ' || line[v] == '\t' || line[v] == '\f'))
				{
					v++;
				}
				if (v < line.Length && (line[v] == '=' || line[v] == ':'))
				{
					v++;
					while (v < line.Length && (line[v] == ' ' || line[v] == '\t' || line[v] == '\f'))
					{
						v++;
					}
				}
				put(unescape(key), unescape(line.Substring(v)));
			}
		}

		private static bool endsWithContinuation(string line)
		{
			int n = 0;
			for (int i = line.Length - 1; i >= 0 && line[i] == '\\'; i--)
			{
				n++;
			}
			return n % 2 == 1;
		}

		private static string unescape(string s)
		{
			if (s.IndexOf('\\') < 0)
			{
				return s;
			}
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c != '\\' || i + 1 == s.Length)
				{
					sb.Append(c);
					continue;
				}
				c = s[++i];
				switch (c)
				{
					case 't': sb.Append('\t'); break;
					case 'n': sb.Append('\n'); break;
					case 'r': sb.Append('\r'); break;
					case 'f': sb.Append('\f'); break;
					case 'u':
						if (i + 4 >= s.Length)
						{
							throw new java.lang.IllegalArgumentException("Malformed \\uxxxx encoding.");
						}
						// Bad hex digits throw .NET's FormatException here, where Java throws
						// IllegalArgumentException with the message above.
						sb.Append((char)global::System.Convert.ToInt32(s.Substring(i + 1, 4), 16));
						i += 4;
						break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}
	}
}
