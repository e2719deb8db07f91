/*
 * Walks a MaterialValueSet by index, from 0 up to count() - 1, without changing it.
 */
namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>Iterates over the values of a material value set, in their order.</summary>
	internal class MaterialValueSetIterator : java.lang.Object, PlausiRuntimeIterator, java.util.Iterator
	{
		private MaterialValueSet valueSet;
		private int position;

		public MaterialValueSetIterator(MaterialValueSet valueSet)
		{
			this.valueSet = valueSet;
			this.position = 0;
		}

		public virtual bool hasNext()
		{
			// count() is asked on every call, so the end follows the set's current size.
			return position < valueSet.count();
		}

		public virtual object next()
		{
			if (!hasNext())
			{
				throw new java.util.NoSuchElementException();
			}
			return valueSet.valueAt(position++);
		}

		public virtual void remove()
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual Variable lastVariable()
		{
			return null;
		}

		public virtual void setRestrictions(object restrictions)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		/// <summary>
		/// The copy starts at the same position and then advances on its own.
		/// </summary>
		public virtual PlausiRuntimeIterator duplicate()
		{
			MaterialValueSetIterator copy = new MaterialValueSetIterator(valueSet);
			copy.position = position;
			return copy;
		}
	}
}
