using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>
	/// The values first, second, ... up to last, with the step second - first (SequenceIterator).
	/// As a number it is the sum of its values, like a range series; it contains a value it yields.
	/// </summary>
	internal class SequenceRange : Range
	{
		private Value firstValue;
		private Value secondValue;
		private Value lastValue;

		public SequenceRange(Value first, Value second, Value last)
		{
			this.firstValue = first;
			this.secondValue = second;
			this.lastValue = last;
		}

		public virtual Value first()
		{
			return firstValue;
		}

		public virtual Value second()
		{
			return secondValue;
		}

		public virtual Value last()
		{
			return lastValue;
		}

		public override PlausiRuntimeIterator iterator()
		{
			return new SequenceIterator(this);
		}

		public override double asDouble()
		{
			double sum = 0.0;
			for (PlausiRuntimeIterator it = iterator(); it.hasNext();)
			{
				sum += ((Value)it.next()).asDouble();
			}
			return sum;
		}

		public override long asLong()
		{
			long sum = 0L;
			for (PlausiRuntimeIterator it = iterator(); it.hasNext();)
			{
				sum += ((Value)it.next()).asLong();
			}
			return sum;
		}

		public override bool asBoolean()
		{
			throw new ValueConversionException("Der boolsche Wert einer Sequenz kann nicht ermittelt werden!");
		}

		public override string asString()
		{
			StringBuffer buffer = new StringBuffer("");
			buffer.append(first().asString());
			buffer.append(", ");
			buffer.append(second().asString());
			buffer.append("..");
			buffer.append(last().asString());
			return buffer.toString();
		}

		protected internal override bool containsImpl(Value value)
		{
			for (PlausiRuntimeIterator it = iterator(); it.hasNext();)
			{
				if (((Value)it.next()).eq(value))
				{
					return true;
				}
			}
			return false;
		}
	}
}
