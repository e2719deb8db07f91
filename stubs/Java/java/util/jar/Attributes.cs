// Stand-in for java.util.jar.Attributes (Java class library): manifest attributes, names without case.
namespace java.util.jar
{
	public class Attributes : java.lang.Object
	{
		private readonly global::System.Collections.Generic.Dictionary<string, string> values = new global::System.Collections.Generic.Dictionary<string, string>(global::System.StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Any name is accepted here, while Java's Attributes throws IllegalArgumentException for
		/// an invalid attribute name.
		/// </summary>
		public virtual string getValue(string name)
		{
			return values.TryGetValue(name, out string value) ? value : null;
		}

		public virtual string putValue(string name, string value)
		{
			string old = getValue(name);
			values[name] = value;
			return old;
		}
	}
}
