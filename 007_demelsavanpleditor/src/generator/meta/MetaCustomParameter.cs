/*
 * Extends a parameter node with an int array of dimensions that setDimensions stores and
 * dimensions hands back as the same array object.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaCustomParameter:de.melsavan.pleditor.generator.meta.generated.MetaPLParameter
	{
		/// <summary>
		/// Stays null until setDimensions is called, so callers of dimensions have to handle null.
		/// </summary>
		private int[] dimensionList;
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{1, 232, 52, 231, 77})]
		public MetaCustomParameter()
		{
			dimensionList = null;
		}
		
		public virtual void  setDimensions(int[] dims)
		{
			dimensionList = dims;
		}
		
		public virtual int[] dimensions()
		{
			return dimensionList;
		}
	}
}
