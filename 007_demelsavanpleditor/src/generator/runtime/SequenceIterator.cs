/*
 * Iterates a numeric sequence taken from a range's first, second and last values. The step is
 * second minus first, and values run from first towards last by that step, each wrapped through
 * ValueFactory. The constructor fixes the step and the end once. Each call to next returns the
 * pending value, then getNext advances it and clears the flag once the new value has passed last.
 * duplicate builds a fresh iterator over the same range, so it restarts at first instead of
 * keeping the current position.
 */
namespace de.melsavan.pleditor.generator.runtime
{
	using java.lang;
	using java.util;
	using System;

	internal class SequenceIterator:java.lang.Object, global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator, java.util.Iterator
	{
		private de.melsavan.pleditor.generator.runtime.SequenceRange sequence;
		private double last;
		private double distance;
		private double nextValue;
		private bool hasMoreElements;
		public virtual bool hasNext()
		{
			return this.hasMoreElements;
		}
		private void getNext()
		{
			// The addition goes through decimal so the steps do not drift. With step 0.1 from 0,
			// plain double addition gives 0.30000000000000004 at the third step and would stop
			// short of a last value of 0.3.
			decimal next = (decimal) this.nextValue + (decimal) this.distance;
			this.nextValue = (double) next;
			// The sequence ends only once the value has passed last in the step's direction, so a
			// value equal to last is still returned. With first 1, second 3 and last 6, it yields
			// 1, 3 and 5, and stops when the next value is 7.
			if ((next < (decimal) this.last) && (distance < (double) ((double) 0)) || (next > (decimal) this.last) && (distance > (double) ((double) 0)))
			{
				this.hasMoreElements = false;
			}
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SequenceIterator(de.melsavan.pleditor.generator.runtime.SequenceRange range):base()
		{
			this.sequence = null;
			this.distance = (double)0;
			this.sequence = range;
			this.last = range.last().asDouble();
			this.distance = (double)range.second().asDouble() - (double)range.first().asDouble();
			// A zero step would never move towards last.
			if (this.distance == (double) ((double) 0))
			{
				throw new java.lang.RuntimeException("Schrittweite der Sequenz ist 0.");
			}
			// Set unconditionally, so first is always returned once, even if it already lies
			// beyond last.
			this.hasMoreElements = true;
			this.nextValue = range.first().asDouble();
		}
		public virtual de.melsavan.pleditor.generator.runtime.Variable lastVariable()
		{
			return null;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual object next()
		{
			if (!this.hasNext())
			{
				throw new java.util.NoSuchElementException();
			}
			// Captured before advancing, because getNext overwrites nextValue.
			double value = this.nextValue;
			this.getNext();
			return ValueFactory.instance().valueFor((double) value);
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void remove()
		{
			throw new java.lang.UnsupportedOperationException();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setRestrictions(object restrictions)
		{
			throw new java.lang.UnsupportedOperationException();
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator duplicate()
		{
			return new SequenceIterator(this.sequence);
		}
		public virtual void forEachRemaining(java.util.function.Consumer action)
		{
			global::java.util.Iterator.__DefaultMethods.forEachRemaining(this, action);
		}
	}
}
