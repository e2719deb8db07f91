/*
 * Represents a return statement that carries one expression factor, fixed at construction.
 * Visitors reach it through visitReturnStatement and read the expression through returnValue.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaReturnStatement:MetaStatement
	{
		/// <summary>
		/// Stored as given; the constructor does not check it for null.
		/// </summary>
		private MetaFactor returnExpression;
		
		public virtual MetaFactor returnValue()
		{
			return returnExpression;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{159, 191, 232, 51, 231, 79, 103})]
		public MetaReturnStatement(MetaFactor expression)
		{
			returnExpression = null;
			returnExpression = expression;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{20, 105})]
		public override void  accept(MetaElementVisitor visitor)
		{
			visitor.visitReturnStatement(this);
		}
		
		public override string toString()
		{
			return "return";
		}
	}
}
