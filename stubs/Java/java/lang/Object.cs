// Stand-in for java.lang.Object (Java class library, IKVM is not served): the root class of the
// Java-derived parts. toString/equals/hashCode are virtual and back .NET's ToString/Equals/GetHashCode.
using System.Runtime.CompilerServices;

namespace java.lang
{
	public class Object
	{
		public virtual string toString()
		{
			return getClass().getName() + "@" + Integer.toHexString(hashCode());
		}

		public virtual bool equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public virtual int hashCode()
		{
			return RuntimeHelpers.GetHashCode(this);
		}

		public Class getClass()
		{
			return Class.of(GetType());
		}

		protected virtual object clone()
		{
			if (!(this is Cloneable))
			{
				throw new CloneNotSupportedException(getClass().getName());
			}
			return MemberwiseClone();
		}

		public override string ToString()
		{
			return toString();
		}

		public override bool Equals(object obj)
		{
			return equals(obj);
		}

		public override int GetHashCode()
		{
			return hashCode();
		}

		// IKVM calls these for receivers typed java.lang.Object that may hold any .NET object.
		public static Class instancehelper_getClass(object obj)
		{
			if (obj == null)
			{
				throw new NullPointerException();
			}
			return Class.of(obj.GetType());
		}

		public static string instancehelper_toString(object obj)
		{
			if (obj == null)
			{
				throw new NullPointerException();
			}
			return String.valueOf(obj);
		}

		public static bool instancehelper_equals(object obj, object other)
		{
			if (obj == null)
			{
				throw new NullPointerException();
			}
			return obj.Equals(other);
		}

		public static int instancehelper_hashCode(object obj)
		{
			if (obj == null)
			{
				throw new NullPointerException();
			}
			return obj is string s ? String.instancehelper_hashCode(s) : obj.GetHashCode();
		}
	}
}
