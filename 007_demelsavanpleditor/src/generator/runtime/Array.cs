/*
 * Stores and serves the elements of a runtime array with one or more dimensions, caching them in a
 * HashMap keyed by the comma-joined indices. The shape in dimension drives the index checks, and
 * -1 entries leave a length to the subclass; a null, empty or [1] shape makes the array scalar.
 * getElement and setElement check the index count, then ensureIndicesInRange asks
 * getLengthOfDimension about each prefix. getElement fills the cache from getElementImpl on first
 * read and returns a SubArray for a shorter index; setElement writes into the same cache, so after
 * a set, getElementImpl is no longer consulted for that index.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	internal abstract class Array : global::java.lang.Object
	{
		/// <summary>
		/// Null for scalar arrays, otherwise one length per dimension; a -1 entry defers that
		/// length to getLengthOfDimensionImpl.
		/// </summary>
		private int[] dimension;

		/// <summary>
		/// Element cache keyed by getIndizesAsString, shared by getElement and setElement and
		/// exposed through getDaten.
		/// </summary>
		private global::java.util.HashMap daten;

		protected internal abstract int getLengthOfDimensionImpl(PlausiRuntimeContext context, int[] indices);

		protected internal abstract object getElementImpl(PlausiRuntimeContext context, int[] indices);

		private bool isDimensionNull(int[] indices)
		{
			if (indices != null && indices.Length != 0)
			{
				if (indices.Length != 1 || indices[0] != 1)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Joins indices with commas, e.g. [2,5] gives "2,5", and null or empty gives ""; the
		/// result is both the daten key and the text in error messages.
		/// </summary>
		private string getIndizesAsString(int[] indices)
		{
			string text = "";
			if (indices != null)
			{
				for (int i = 0; i < indices.Length; i++)
				{
					text = new StringBuffer(String.valueOf(text)).append(indices[i]).ToString();
					if (i < indices.Length - 1)
					{
						text = new StringBuffer(String.valueOf(text)).append(",").ToString();
					}
				}
			}
			return text;
		}

		/// <summary>
		/// Index accepted for a scalar array: null, empty, or the single index [0].
		/// </summary>
		private bool isFirstIndex(int[] indices)
		{
			if (indices != null && indices.Length != 0)
			{
				if (indices.Length != 1 || indices[0] != 0)
				{
					return false;
				}
			}
			return true;
		}

		private bool isIndexValidElementAccess(int[] indices)
		{
			bool result = false;
			if (this.dimension == null)
			{
				if (this.isDimensionNull(indices))
				{
					result = true;
				}
			}
			else if (indices.Length == this.dimension.Length)
			{
				result = true;
			}
			return result;
		}

		private void ensureIndicesInRange(PlausiRuntimeContext context, int[] indices)
		{
			if (indices != null && indices.Length > 0)
			{
				for (int position = 0; position < indices.Length; position++)
				{
					if (indices[position] < 0)
					{
						throw new ArrayIndexOutOfBoundsException(new StringBuffer("Die angegebenen Indizes ").append(this.getIndizesAsString(indices)).append(" sind ungültig.").ToString());
					}
					// Upper bounds are checked only when the context asks for it: for [2,5],
					// position 1 requires 5 to be below the length under prefix [2]. The message
					// shows index+1, a one-based count.
					if (context.isCheckArrayIndices())
					{
						// The prefix length is position, and the copy loop fills every slot of it.
						int[] array = new int[position];
						for (int i = 0; i < position; i++)
						{
							array[i] = indices[i];
						}
						int length = this.getLengthOfDimension(context, array);
						if (length <= indices[position])
						{
							throw new ArrayIndexOutOfBoundsException(new StringBuffer("Der angegebene Index ").append(indices[position] + 1).append(" übersteigt die Anzahl der Sätze (").append(length).append(").").ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// An index shorter than the shape is a prefix, which getElement answers with a SubArray
		/// instead of an element.
		/// </summary>
		private bool isIndexValidArrayAccess(int[] indices)
		{
			bool result = false;
			if (this.dimension != null && indices.Length < this.dimension.Length)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Length of the dimension after the given prefix, e.g. for shape [3,-1]: null gives 3, [2]
		/// calls getLengthOfDimensionImpl(context,[2]) because -1 is unresolved, and a full index
		/// [2,0] gives 1. A scalar array reports 1 and rejects any non-empty prefix.
		/// </summary>
		public virtual int getLengthOfDimension(PlausiRuntimeContext context, int[] indices)
		{
			if (this.dimension == null)
			{
				if (indices != null && indices.Length != 0)
				{
					throw new IllegalArgumentException(new StringBuffer("Die angegebene Anzahl der Dimensionen ").append(indices.Length).append(" übersteigt die des Arrays (0).").ToString());
				}
				return 1;
			}
			else
			{
				if (indices != null && indices.Length > this.dimension.Length)
				{
					throw new IllegalArgumentException(new StringBuffer("Die angegebene Anzahl der Dimensionen ").append(indices.Length).append(" übersteigt die des Arrays (").append(this.dimension.Length).append(").").ToString());
				}
				if (indices == null)
				{
					// With isReadConstArrayLength set, even fixed lengths are fetched from the
					// subclass.
					if (this.dimension[0] != -1 && !context.isReadConstArrayLength())
					{
						return this.dimension[0];
					}
					return this.getLengthOfDimensionImpl(context, null);
				}
				else if (indices.Length == this.dimension.Length)
				{
					return 1;
				}
				else if (this.dimension[indices.Length] != -1 && !context.isReadConstArrayLength())
				{
					return this.dimension[indices.Length];
				}
				else
				{
					return this.getLengthOfDimensionImpl(context, indices);
				}
			}
		}

		/// <summary>
		/// The caller's array is stored without copying, so later changes to it alter this array's
		/// shape.
		/// </summary>
		public Array(int[] dimensions)
		{
			if (this.isDimensionNull(dimensions))
			{
				this.dimension = null;
			}
			else
			{
				this.dimension = dimensions;
			}
			this.daten = new global::java.util.HashMap();
		}

		public virtual int[] getDimension()
		{
			return this.dimension;
		}

		public virtual global::java.util.HashMap getDaten()
		{
			return this.daten;
		}

		public virtual void setElement(PlausiRuntimeContext context, int[] indices, object value)
		{
			string indizesAsString = this.getIndizesAsString(indices);
			if (this.dimension == null)
			{
				if (!this.isFirstIndex(indices))
				{
					throw new IndexOutOfBoundsException(new StringBuffer("Die angegebenen Indizes ").append(indizesAsString).append(" übersteigt die Anzahl der Dimensionen (0).").ToString());
				}
			}
			else if (!this.isIndexValidElementAccess(indices))
			{
				throw new IndexOutOfBoundsException(new StringBuffer("Die angegebenen Indizes ").append(indizesAsString).append(" passen nicht zur definierten Dimension (").append(this.getIndizesAsString(this.dimension)).append(").").ToString());
			}
			this.ensureIndicesInRange(context, indices);
			this.daten.put(indizesAsString, value);
		}

		public virtual object getElement(PlausiRuntimeContext context, int[] indices)
		{
			string indizesAsString = this.getIndizesAsString(indices);
			if (this.dimension == null)
			{
				if (!this.isFirstIndex(indices))
				{
					throw new IndexOutOfBoundsException(new StringBuffer("Die angegebenen Indizes ").append(indizesAsString).append(" übersteigt die Anzahl der Dimensionen (0).").ToString());
				}
			}
			else
			{
				if (this.isIndexValidArrayAccess(indices))
				{
					this.ensureIndicesInRange(context, indices);
					return new SubArray(this, indices);
				}
				if (!this.isIndexValidElementAccess(indices))
				{
					throw new IndexOutOfBoundsException(new StringBuffer("Die angegebenen Indizes ").append(indizesAsString).append(" passen nicht zur definierten Dimension (").append(this.getIndizesAsString(this.dimension)).append(").").ToString());
				}
			}
			this.ensureIndicesInRange(context, indices);
			object obj;
			// A miss calls getElementImpl once and stores the result, so later reads return it
			// without calling the subclass again.
			if (this.daten.containsKey(indizesAsString))
			{
				obj = this.daten.get(indizesAsString);
			}
			else
			{
				obj = this.getElementImpl(context, indices);
				this.daten.put(indizesAsString, obj);
			}
			return obj;
		}
	}
}
