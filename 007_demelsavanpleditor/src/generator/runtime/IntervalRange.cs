/*
 * A value for an interval between two bounds that supports only membership tests: containsImpl
 * compares a candidate with first() and last(), open or closed at each end according to
 * intervalType. Iteration and numeric or boolean conversion throw, and asString joins the two
 * bounds with "--".
 */
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class IntervalRange : global::de.melsavan.pleditor.generator.runtime.Range
	{
		public const int INTERVAL_TYPE_MINUS_MINUS = 1;

		public const int INTERVAL_TYPE_MINUS_PLUS = 2;

		public const int INTERVAL_TYPE_PLUS_MINUS = 3;

		public const int INTERVAL_TYPE_PLUS_PLUS = 4;

		private Value lowerBound;

		private Value upperBound;

		/// <summary>
		/// One of the four constants, defaulting to 4; in each name the first word is the lower end
		/// and the second the upper, MINUS meaning open and PLUS closed, as containsImpl applies
		/// them.
		/// </summary>
		private int intervalType;

		public IntervalRange(Value lower, Value upper, int kind)
		{
			this.lowerBound = null;
			this.upperBound = null;
			this.intervalType = 4;
			this.lowerBound = lower;
			this.upperBound = upper;
			this.intervalType = kind;
		}

		public virtual Value first()
		{
			return this.lowerBound;
		}

		public virtual Value last()
		{
			return this.upperBound;
		}

		public IntervalRange(Value lower, Value upper) : this(lower, upper, 4)
		{
		}

		public virtual int type()
		{
			return this.intervalType;
		}

		public override global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator iterator()
		{
			throw new UnsupportedOperationException("Ueber Intervalle kann nicht iteriert werden!");
		}

		public override double asDouble()
		{
			throw new ValueConversionException("Der numerische Wert eines Intervalls kann nicht ermittelt werden!");
		}

		public override long asLong()
		{
			throw new ValueConversionException("Der numerische Wert eines Intervalls kann nicht ermittelt werden!");
		}

		public override bool asBoolean()
		{
			throw new ValueConversionException("Der boolsche Wert eines Intervalls  kann nicht ermittelt werden!");
		}

		public override string asString()
		{
			StringBuffer stringBuffer = new StringBuffer("");
			stringBuffer.append(this.first().asString());
			stringBuffer.append("--");
			stringBuffer.append(this.last().asString());
			return stringBuffer.ToString();
		}

		/// <summary>
		/// Every comparison returns false, replacing Range's versions, which walk iterator() and
		/// would throw here.
		/// </summary>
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

		/// <summary>
		/// Example: bounds 1 and 5 with type 2 reject 1, which is not gt 1, and accept 5, which is
		/// le 5. Any type other than 1, 2 or 3 is tested as closed at both ends.
		/// </summary>
		protected internal override bool containsImpl(Value other)
		{
			int kind = this.intervalType;
			if (kind != 1)
			{
				if (kind != 2)
				{
					if (kind != 3)
					{
						if (!other.ge(this.first()) || !other.le(this.last()))
						{
							return false;
						}
					}
					else if (!other.ge(this.first()) || !other.lt(this.last()))
					{
						return false;
					}
				}
				else if (!other.gt(this.first()) || !other.le(this.last()))
				{
					return false;
				}
			}
			else if (!other.gt(this.first()) || !other.lt(this.last()))
			{
				return false;
			}
			return true;
		}
	}
}
