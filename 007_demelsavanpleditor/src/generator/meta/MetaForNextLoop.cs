/*
 * Represents a for-next loop node built from a start assignment, an end factor, a step factor and
 * a body sequence, all fixed at construction. Visitors receive the whole node through
 * visitForNextLoop and read the parts through the accessors.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaForNextLoop:MetaStatement
	{
		/// <summary>
		/// Assignment that sets the loop variable's start value; the end and step factors are held
		/// apart from it.
		/// </summary>
		private MetaSingleAssignment start;
		
		private MetaFactor end;
		
		/// <summary>
		/// Kept as given, which may be null; the constructor does not check any of the four parts.
		/// </summary>
		private MetaFactor step;
		
		private MetaStatementSequence body;
		
		public virtual MetaSingleAssignment startAssignment()
		{
			return start;
		}
		
		public virtual MetaFactor stepExpression()
		{
			return step;
		}
		
		public virtual MetaFactor endCondition()
		{
			return end;
		}
		
		public virtual MetaStatementSequence loopBody()
		{
			return body;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{18, 232, 41, 103, 103, 103, 231, 89, 103, 103, 103, 104})]
		public MetaForNextLoop(MetaSingleAssignment startValue, MetaFactor endValue, MetaFactor stepValue, MetaStatementSequence bodyValue)
		{
			start = null;
			end = null;
			step = null;
			body = null;
			start = startValue;
			end = endValue;
			step = stepValue;
			body = bodyValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{76, 105})]
		public override void  accept(MetaElementVisitor visitor)
		{
			visitor.visitForNextLoop(this);
		}
		
		public override string toString()
		{
			// Fixed text for the node kind; the loop parts are not included.
			return "for-next-loop";
		}
	}
}
