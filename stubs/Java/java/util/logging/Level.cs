// Stand-in for java.util.logging.Level (Java class library): named levels with Java's values.
namespace java.util.logging
{
	public class Level : java.lang.Object, java.io.Serializable.__Interface
	{
		public static readonly Level OFF = new Level("OFF", int.MaxValue);
		public static readonly Level SEVERE = new Level("SEVERE", 1000);
		public static readonly Level WARNING = new Level("WARNING", 900);
		public static readonly Level INFO = new Level("INFO", 800);
		public static readonly Level CONFIG = new Level("CONFIG", 700);
		public static readonly Level FINE = new Level("FINE", 500);
		public static readonly Level FINER = new Level("FINER", 400);
		public static readonly Level FINEST = new Level("FINEST", 300);
		public static readonly Level ALL = new Level("ALL", int.MinValue);

		private static readonly Level[] known = { OFF, SEVERE, WARNING, INFO, CONFIG, FINE, FINER, FINEST, ALL };

		private readonly string name;

		private readonly int value;

		protected Level(string name, int value)
		{
			this.name = name;
			this.value = value;
		}

		public string getName() => name;

		public int intValue() => value;

		public override string toString() => name;

		/// <summary>
		/// Names are trimmed and matched only against the nine levels above. Java's Level.parse
		/// does not trim, also accepts localized names and custom levels, and registers a level
		/// built from a number.
		/// </summary>
		public static Level parse(string name)
		{
			string n = name.Trim();
			foreach (Level l in known)
			{
				if (l.name == n)
				{
					return l;
				}
			}
			if (int.TryParse(n, out int v))
			{
				foreach (Level l in known)
				{
					if (l.value == v)
					{
						return l;
					}
				}
				return new Level(n, v);
			}
			throw new java.lang.IllegalArgumentException("Bad level \"" + name + "\"");
		}
	}
}
