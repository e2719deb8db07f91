// Stand-in for java.lang.Enum (Java class library): the base of IKVM-compiled Java enums; each
// constant carries its name and ordinal, valueOf finds a constant of the enum class by name.
namespace java.lang
{
	public abstract class Enum : Object, Comparable, java.io.Serializable.__Interface
	{
		private readonly string enumName;

		private readonly int enumOrdinal;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name()
		{
			return enumName;
		}

		public int ordinal()
		{
			return enumOrdinal;
		}

		public override string toString()
		{
			return enumName;
		}

		public override bool equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public override int hashCode()
		{
			return base.hashCode();
		}

		public virtual int compareTo(object other)
		{
			Enum e = (Enum)other;
			// A constant with its own body has its own runtime type and throws here, whereas Java
			// compares declaring classes.
			if (e.GetType() != GetType())
			{
				throw new ClassCastException();
			}
			return enumOrdinal - e.enumOrdinal;
		}

		/// <summary>
		/// For a constant with its own body this gives its subclass, whereas Java gives the enum
		/// type.
		/// </summary>
		public Class getDeclaringClass()
		{
			return getClass();
		}

		public static Enum valueOf(Class enumType, string name)
		{
			if (name == null)
			{
				throw new NullPointerException("Name is null");
			}
			global::System.Type type = enumType.netType;
			global::System.Reflection.MethodInfo values = type.GetMethod("values", global::System.Type.EmptyTypes);
			if (values != null)
			{
				foreach (object o in (global::System.Array)values.Invoke(null, null))
				{
					if (o is Enum e && e.enumName == name)
					{
						return e;
					}
				}
			}
			else
			{
				global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				const global::System.Reflection.BindingFlags flags = global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;
				foreach (global::System.Reflection.FieldInfo f in type.GetFields(flags))
				{
					if (f.GetValue(null) is Enum e && e.GetType() == type && e.enumName == name)
					{
						return e;
					}
				}
			}
			throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
		}
	}
}
