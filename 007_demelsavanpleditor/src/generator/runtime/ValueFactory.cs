/*
 * A shared, lazily created factory that wraps plain strings, doubles and booleans into
 * StringValue, NumberValue and BooleanValue. It unboxes Double and Boolean first and returns an
 * existing Value unchanged.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class ValueFactory : global::java.lang.Object
	{
		public static ValueFactory instance()
		{
			if (ValueFactory.theInstance == null)
			{
				ValueFactory.theInstance = new ValueFactory();
			}
			return ValueFactory.theInstance;
		}

		public virtual Value valueFor(string value)
		{
			return new StringValue(value);
		}

		public virtual Value valueFor(double value)
		{
			return new NumberValue((double)value);
		}

		public virtual Value valueFor(bool flag)
		{
			bool value = flag;
			return new BooleanValue(value);
		}

		/// <summary>
		/// Returns the same instance rather than a copy, so the caller and the factory's result
		/// share it.
		/// </summary>
		public virtual Value valueFor(Value value)
		{
			return value;
		}

		public virtual Value valueFor(Double value)
		{
			return this.valueFor(value.doubleValue());
		}

		public virtual Value valueFor(Boolean value)
		{
			return this.valueFor(value.booleanValue());
		}

		private ValueFactory()
		{
		}

		private static ValueFactory theInstance = null;
	}
}
