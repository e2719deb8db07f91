/*
 * Range made of an ordered list of subranges that acts as their union. Iteration chains the
 * subranges' iterators in list order. Numeric conversions sum the subranges' values, asBoolean is
 * true if any subrange is true, and containment holds if any subrange contains the value. An empty
 * series sums to zero, is false and contains nothing.
 */
using System.Runtime.InteropServices;
using de.melsavan.pleditor.generator.runtime;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class RangeSeries : Range
	{
		public override PlausiRuntimeIterator iterator()
		{
			// Asks each subrange for its iterator at once and adds them to the chaining iterator
			// in list order.
			IteratorIterator iteratorIterator = new IteratorIterator();
			Iterator iterator = subranges.iterator();
			while (iterator.hasNext())
			{
				iteratorIterator.addIterator(((Range)iterator.next()).iterator());
			}
			return iteratorIterator;
		}

		public RangeSeries([In] Range[] ranges)
		{
			subranges = new Vector();
			for (int i = 0; i < ranges.Length; i++)
			{
				subranges.add(ranges[i]);
			}
		}

		public RangeSeries()
		{
			subranges = new Vector();
		}

		public override double asDouble()
		{
			// Sums the subranges' values, e.g. subranges worth 2.5 and 4 give 6.5. An empty series
			// gives 0.0.
			double sum = 0.0;
			Iterator iterator = subranges.iterator();
			while (iterator.hasNext())
			{
				sum = sum + ((Range)iterator.next()).asDouble();
			}
			return sum;
		}

		public override long asLong()
		{
			long sum = 0L;
			Iterator iterator = subranges.iterator();
			while (iterator.hasNext())
			{
				sum += ((Range)iterator.next()).asLong();
			}
			return sum;
		}

		public override bool asBoolean()
		{
			Iterator iterator = subranges.iterator();
			while (iterator.hasNext())
			{
				if (((Range)iterator.next()).asBoolean())
				{
					return true;
				}
			}
			return false;
		}

		public override string asString()
		{
			// Each subrange is bracketed and separated by a single space, e.g. two subranges give
			// "[a] [b]". With no subranges the buffer stays empty and the fixed placeholder text
			// is returned.
			StringBuffer buffer = new StringBuffer("");
			Iterator iterator = subranges.iterator();
			while (iterator.hasNext())
			{
				buffer.append('[');
				buffer.append(((Range)iterator.next()).asString());
				buffer.append(']');
				if (iterator.hasNext())
				{
					buffer.append(' ');
				}
			}
			if (buffer.length() == 0)
			{
				buffer.append("'lehre Wertebereichs-Reihe'");
			}
			return buffer.toString();
		}

		protected internal override bool containsImpl(Value value)
		{
			Iterator iterator = subranges.iterator();
			// Stops at the first subrange that contains the value, so later subranges are not
			// asked.
			while (iterator.hasNext())
			{
				if (((Range)iterator.next()).contains(value))
				{
					return true;
				}
			}
			return false;
		}

		private Vector subranges;
	}
}
