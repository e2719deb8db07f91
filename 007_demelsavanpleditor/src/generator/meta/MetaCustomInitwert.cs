/*
 * Adds a Themenbereich and a dimension array to the generated initial-value metadata. Both are
 * null until their setters are called.
 */
namespace de.melsavan.pleditor.generator.meta
{
	class MetaCustomInitwert : de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert
	{
		private de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich myTb;
		/// <summary>
		/// The array is kept by reference, so later changes by the caller show through
		/// dimensions().
		/// </summary>
		private int[] myDimensions;
		public virtual int[] dimensions()
		{
			return myDimensions;
		}

		public MetaCustomInitwert()
		{
			myTb = null;
			myDimensions = null;
		}

		public virtual de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich getThemenbereich()
		{
			return myTb;
		}

		public virtual void setThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich t)
		{
			myTb = t;
		}

		public virtual void setDimensions(int[] dimensions)
		{
			myDimensions = dimensions;
		}
	}
}
