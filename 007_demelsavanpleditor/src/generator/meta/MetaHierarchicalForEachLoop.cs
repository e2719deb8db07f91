/*
 * Models a hierarchical for-each loop in the meta model as a factor giving the value to loop over
 * and a statement sequence for the body, both fixed at construction and exposed read-only.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using Modifiers = IKVM.Attributes.Modifiers;


namespace de.melsavan.pleditor.generator.meta
{
	[ModifiersAttribute(Modifiers.Synchronized, true)]
	internal class MetaHierarchicalForEachLoop : MetaStatement
	{
		private MetaFactor loopValue;

		private MetaStatementSequence body;

		public virtual MetaFactor value()
		{
			return this.loopValue;
		}

		public virtual MetaStatementSequence loopBody()
		{
			return this.body;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 188, 168, 103, 103})]
		public MetaHierarchicalForEachLoop(MetaFactor loopValue, MetaStatementSequence body)
		{
			this.loopValue = loopValue;
			this.body = body;
		}

		public override string toString()
		{
			return "hierarchical for-each-loop";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {41, 105})]
		public override void accept(MetaElementVisitor visitor)
		{
			// Dispatches to visitHierarchicalForEachLoop; the visitor, not this class, decides how
			// the value and body are walked.
			visitor.visitHierarchicalForEachLoop(this);
		}
	}
}
