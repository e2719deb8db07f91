// Stand-in for java.text.MessageFormat (Java class library): {n}, {n,number} and
// {n,date|time,pattern} placeholders; text in single quotes is literal, '' is one quote.
namespace java.text
{
	public class MessageFormat : java.lang.Object
	{
		private readonly string pattern;

		public MessageFormat(string pattern)
		{
			this.pattern = pattern;
		}

		public string format(object[] arguments)
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			bool quoted = false;
			for (int i = 0; i < pattern.Length; i++)
			{
				char c = pattern[i];
				if (c == '\'')
				{
					if (i + 1 < pattern.Length && pattern[i + 1] == '\'')
					{
						sb.Append('\'');
						i++;
					}
					else
					{
						quoted = !quoted;
					}
				}
				else if (c == '{' && !quoted)
				{
					int end = pattern.IndexOf('}', i);
					string[] parts = pattern.Substring(i + 1, end - i - 1).Split(new[] { ',' }, 3);
					int index = int.Parse(parts[0].Trim());
					object arg = arguments != null && index < arguments.Length ? arguments[index] : null;
					if (arguments == null || index >= arguments.Length)
					{
						sb.Append('{').Append(index).Append('}');
					}
					else if (arg == null)
					{
						sb.Append("null");
					}
					else if (parts.Length > 1 && (parts[1].Trim() == "date" || parts[1].Trim() == "time") && arg is java.util.Date date)
					{
						// Java reads short, medium, long and full as styles.
						string datePattern = parts.Length > 2 ? parts[2].Trim() : (parts[1].Trim() == "date" ? "dd.MM.yyyy" : "HH:mm:ss");
						sb.Append(new SimpleDateFormat(datePattern).format(date));
					}
					else
					{
						// Numbers and dates without a style go through valueOf here; Java formats
						// them with the locale's number and date formats.
						sb.Append(java.lang.String.valueOf(arg));
					}
					i = end;
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}
	}
}
