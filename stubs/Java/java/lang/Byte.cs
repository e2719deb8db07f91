// Stand-in for java.lang.Byte (Java class library): the boxed byte (IKVM maps Java's byte to System.Byte).
namespace java.lang
{
	public sealed class Byte : Number
	{
		private readonly byte value;

		public Byte(byte value)
		{
			this.value = value;
		}

		public override byte byteValue() => value;

		public override int intValue() => value;

		public override long longValue() => value;

		public override double doubleValue() => value;

		public override bool equals(object o) => o is Byte b && b.value == value;

		public override int hashCode() => value;

		public override string toString() => value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
	}
}
