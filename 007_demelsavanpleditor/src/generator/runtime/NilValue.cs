/*
 * Represents an uninitialised value through one lazily created shared instance. Conversions to
 * number or boolean throw, asString yields "<nil>", and every comparison, ne and contains
 * included, returns false, so nil is neither equal nor unequal to anything.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class NilValue : Value
	{
		public static NilValue instance()
		{
			// Built on the first call; the private constructor leaves instance() as the only
			// source.
			if (NilValue.theInstance == null)
			{
				NilValue.theInstance = new NilValue();
			}
			return NilValue.theInstance;
		}

		private NilValue()
		{
		}

		public override double asDouble()
		{
			throw new ValueConversionException("Der Wert ist nicht initialisiert.");
		}

		public override long asLong()
		{
			throw new ValueConversionException("Der Wert ist nicht initialisiert.");
		}

		public override bool asBoolean()
		{
			throw new ValueConversionException("Der Wert ist nicht initialisiert.");
		}

		public override string asString()
		{
			return "<nil>";
		}

		/// <summary>
		/// Returns 0, against 101 for Range.
		/// </summary>
		protected internal override int operatorLevel()
		{
			return 0;
		}

		protected internal override bool eqImpl(Value other)
		{
			return false;
		}

		protected internal override bool ltImpl(Value other)
		{
			return false;
		}

		protected internal override bool leImpl(Value other)
		{
			return false;
		}

		protected internal override bool gtImpl(Value other)
		{
			return false;
		}

		protected internal override bool geImpl(Value other)
		{
			return false;
		}

		protected internal override bool neImpl(Value other)
		{
			return false;
		}

		protected internal override bool containsImpl(Value other)
		{
			return false;
		}

		private static NilValue theInstance = null;
	}
}
