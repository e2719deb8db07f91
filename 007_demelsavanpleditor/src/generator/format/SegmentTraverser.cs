/*
 * Walks a segment tree depth first, in order: a sequence visits each child, a format segment
 * visits the segment it wraps, and code and text leaves do nothing. A subclass can override a leaf
 * method to act on every leaf of that kind and keep this walk; the walk moves on only when each
 * child's accept calls back into this visitor.
 */
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.format
{
	[IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.format.SegmentVisitor" })]
	internal class SegmentTraverser : java.lang.Object, de.melsavan.pleditor.generator.format.SegmentVisitor
	{
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(26)]
		public SegmentTraverser()
			 : 
			base()
		{
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 159, 173, 108, 130, 17, 200 })]
		public virtual void visitSegmentSequence(SegmentSequence pSegmentSequence)
		{
			// The order of getSegments is the order in which children are visited.
			Iterator iterator = pSegmentSequence.getSegments().iterator();
			while (iterator.hasNext())
			{
				((Segment)iterator.next()).accept(this);
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 159, 183, 110 })]
		public virtual void visitFormatSegment(FormatSegment pFormatSegment)
		{
			pFormatSegment.getFormatedSegment().accept(this);
		}

		// Leaves end the recursion.
		public virtual void visitCodeSegment(CodeSegment pCodeSegment)
		{
		}

		public virtual void visitTextSegment(TextSegment pTextSegment)
		{
		}
	}
}
