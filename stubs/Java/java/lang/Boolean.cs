// Stand-in for java.lang.Boolean (Java class library): the boxed boolean.
namespace java.lang
{
	public sealed class Boolean : Object, Comparable
	{
		public static readonly Boolean TRUE = new Boolean(true);

		public static readonly Boolean FALSE = new Boolean(false);

		private readonly bool value;

		public Boolean(bool value)
		{
			this.value = value;
		}

		public static Boolean valueOf(bool b)
		{
			return b ? TRUE : FALSE;
		}

		public static Boolean valueOf(string s)
		{
			return valueOf(parseBoolean(s));
		}

		public Boolean(string s)
			: this(parseBoolean(s))
		{
		}

		public static bool parseBoolean(string s)
		{
			return s != null && String.instancehelper_equalsIgnoreCase(s, "true");
		}

		public static string toString(bool b)
		{
			return b ? "true" : "false";
		}

		public bool booleanValue()
		{
			return value;
		}

		public int compareTo(object other)
		{
			return value == ((Boolean)other).value ? 0 : (value ? 1 : -1);
		}

		public override bool equals(object obj)
		{
			return obj is Boolean other && other.value == value;
		}

		public override int hashCode()
		{
			return value ? 1231 : 1237;
		}

		public override string toString()
		{
			return toString(value);
		}
	}
}
