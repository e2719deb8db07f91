/*
 * Represents a value that is not valid. One shared instance reports isValid as false and converts
 * to zero, false or the empty string. It compares so that only another invalid value counts as
 * equal or contained. All ordering comparisons yield false, and not-equal holds exactly when the
 * other value is valid.
 */
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class InvalidValue : Value
	{
		/// <summary>
		/// Creates the single instance on first call and returns that same object afterwards; the
		/// private constructor keeps other code from creating more.
		/// </summary>
		public static InvalidValue instance()
		{
			if (theInstance == null)
			{
				theInstance = new InvalidValue();
			}
			return theInstance;
		}

		private InvalidValue()
		{
		}

		public override bool isValid()
		{
			return false;
		}

		public override double asDouble()
		{
			return (double)0f;
		}

		public override long asLong()
		{
			return 0L;
		}

		public override bool asBoolean()
		{
			return false;
		}

		public override string asString()
		{
			return "";
		}

		protected internal override int operatorLevel()
		{
			return 100;
		}

		protected internal override bool eqImpl(Value other)
		{
			int num;
			// Equality holds only when the other value is also invalid, e.g. invalid == invalid is
			// true, invalid == a valid number is false.
			if (other.isValid())
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		/// <summary>
		/// Ordering against an invalid value is false whatever the other operand is.
		/// </summary>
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
			return other.isValid();
		}

		protected internal override bool containsImpl(Value other)
		{
			int num;
			// Containment follows the same rule as equality.
			if (other.isValid())
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			return num != 0;
		}

		private const global::System.Double INVALID_NUMBER_VALUE = 0.0;

		private const global::System.Boolean INVALID_BOOLEAN_VALUE = false;

		private const global::System.String INVALID_STRING_VALUE = "";

		private static InvalidValue theInstance;
	}
}
