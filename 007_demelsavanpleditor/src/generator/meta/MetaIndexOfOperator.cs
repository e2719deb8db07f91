/*
 * Represents an index-of unary operator on one operand, plus the source location of its second
 * keyword, which is set after construction. Visitors reach it through visitIndexOfOperator.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaIndexOfOperator:MetaUnaryOperator
	{
		/// <summary>
		/// Not set by the constructor; it remains null until setLocationKeywordVon is called.
		/// </summary>
		private MetaKeywordLocation locationKeywordVon;
		
		public virtual MetaKeywordLocation getLocationKeywordVon()
		{
			return locationKeywordVon;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{159, 184, 105})]
		public MetaIndexOfOperator(MetaFactor operand):base(operand)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{0, 105})]
		public override void  accept(MetaElementVisitor visitor)
		{
			visitor.visitIndexOfOperator(this);
		}
		
		public override string toString()
		{
			return "index of";
		}
		
		public virtual void  setLocationKeywordVon(MetaKeywordLocation location)
		{
			locationKeywordVon = location;
		}
	}
}
