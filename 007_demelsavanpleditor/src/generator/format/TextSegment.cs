/*
 * Leaf segment holding literal text: its string form is the text itself, it reports neither
 * nesting nor code, and accept calls the visitor's visitTextSegment, where a SegmentTraverser's
 * walk ends.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.format
{
	[IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.format.Segment" })]
	internal class TextSegment : java.lang.Object, de.melsavan.pleditor.generator.format.Segment
	{
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private string text;

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 159, 170, 136, 103 })]
		public TextSegment(string text)
			 : 
			base()
		{
			this.text = text;
		}

		public virtual string getText()
		{
			return this.text;
		}

		// Returns the text as stored, without markers, so a FormatSegment's toString embeds it
		// unchanged.
		public override string toString()
		{
			return this.text;
		}

		public virtual bool isComplex()
		{
			return false;
		}

		public virtual bool containsCode()
		{
			return false;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.LineNumberTable(new byte[] { 9, 105 })]
		public virtual void accept(SegmentVisitor pVisitor)
		{
			pVisitor.visitTextSegment(this);
		}
	}
}
