// Stand-in for java.util.jar.Manifest (Java class library): the main section of a manifest text
// ("Name: value" lines, continuation lines starting with a space).
namespace java.util.jar
{
	public class Manifest : java.lang.Object
	{
		private readonly Attributes mainAttributes = new Attributes();

		internal Manifest(string text)
		{
			string lastName = null;
			foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
			{
				if (line.Length == 0)
				{
					break;
				}
				if (line[0] == ' ' && lastName != null)
				{
					mainAttributes.putValue(lastName, mainAttributes.getValue(lastName) + line.Substring(1));
					continue;
				}
				int colon = line.IndexOf(": ");
				if (colon > 0)
				{
					lastName = line.Substring(0, colon);
					mainAttributes.putValue(lastName, line.Substring(colon + 2));
				}
			}
		}

		public virtual Attributes getMainAttributes()
		{
			return mainAttributes;
		}
	}
}
