/*
 * Extends a variable node with a MetaProgram reached through getMetaBelegung and setMetaBelegung,
 * the topic area it belongs to and an int array of dimensions. Each value starts null and is only
 * stored and returned, with no check or copy.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaCustomVariable:de.melsavan.pleditor.generator.meta.generated.MetaPLVariable
	{
		/// <summary>
		/// Program attached through setMetaBelegung; null until that call.
		/// </summary>
		private MetaProgram specification;
		
		private de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich myTb;
		
		/// <summary>
		/// Array kept as passed, so changes the caller makes to it later show up in dimensions.
		/// </summary>
		private int[] dimensionList;
		
		public virtual MetaProgram getMetaBelegung()
		{
			return specification;
		}
		
		public virtual int[] dimensions()
		{
			return dimensionList;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{4, 232, 50, 103, 103, 231, 77})]
		public MetaCustomVariable()
		{
			specification = null;
			myTb = null;
			dimensionList = null;
		}
		
		public virtual void  setMetaBelegung(MetaProgram program)
		{
			specification = program;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich getThemenbereich()
		{
			return myTb;
		}
		
		public virtual void  setThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich thb)
		{
			myTb = thb;
		}
		
		public virtual void  setDimensions(int[] dims)
		{
			dimensionList = dims;
		}
	}
}
