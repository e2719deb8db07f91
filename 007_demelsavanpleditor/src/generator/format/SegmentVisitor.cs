/*
 * Visitor with a callback for each of four segment kinds, handed to Segment.accept.
 */
namespace de.melsavan.pleditor.generator.format
{
	interface SegmentVisitor
	{
		void  visitTextSegment(TextSegment textSegment);
		void  visitSegmentSequence(SegmentSequence segmentSequence);
		void  visitFormatSegment(FormatSegment formatSegment);
		void  visitCodeSegment(CodeSegment codeSegment);
	}
}
