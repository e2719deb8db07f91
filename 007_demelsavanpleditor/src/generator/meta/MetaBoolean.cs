/*
 * Wraps a boxed Boolean literal as a value node that can also stand as a factor in expressions.
 * Visitors reach it through accept, or through delegateAcceptOnFactor when it is held as a factor,
 * and both paths end in the single visitBoolean call.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	[IKVM.Attributes.Implements(new string[]{"de.melsavan.pleditor.generator.meta.MetaCanBeFactor"})]
	internal class MetaBoolean:MetaValue, MetaCanBeFactor
	{
		private java.lang.Boolean booleanValue;
		
		public virtual java.lang.Boolean value()
		{
			return booleanValue;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{27, 105})]
		public override void  accept(MetaElementVisitor visitor)
		{
			visitor.visitBoolean(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{6, 232, 52, 231, 78, 103})]
		public MetaBoolean(java.lang.Boolean value)
		{
			booleanValue = null;
			booleanValue = value;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{36, 105})]
		public virtual void  delegateAcceptOnFactor(MetaElementVisitor visitor)
		{
			// Being a factor adds no behaviour of its own: the call is routed through accept, so a
			// visitor sees the same visitBoolean call whichever way the node is reached.
			accept(visitor);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(95)]
		public override string toString()
		{
			// Yields text such as bool 'true'; the stored Boolean is dereferenced directly, so it
			// has to be non-null when this is called.
			return new java.lang.StringBuffer("bool '").append(booleanValue.toString()).append("'").toString();
		}
	}
}
