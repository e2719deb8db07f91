// Stand-in for java.lang.Number (Java class library): the base of the boxed numbers.
namespace java.lang
{
	public abstract class Number : Object
	{
		public abstract int intValue();

		public abstract long longValue();

		public abstract double doubleValue();

		public virtual float floatValue()
		{
			return (float)doubleValue();
		}

		public virtual short shortValue()
		{
			return (short)intValue();
		}

		public virtual byte byteValue()
		{
			return (byte)intValue();
		}
	}
}
