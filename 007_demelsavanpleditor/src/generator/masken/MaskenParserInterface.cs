/*
 * parse turns a mask string into an AbstractMaske or throws MaskeException; isSegmentGueltig tests
 * one string.
 */
using System;

namespace de.melsavan.pleditor.generator.masken
{
	interface MaskenParserInterface
	{
		[IKVM.Attributes.ThrowsAttribute(new string[]{"de.melsavan.pleditor.generator.masken.MaskeException"})]
		AbstractMaske parse(System.String maskstring);
		bool isSegmentGueltig(System.String p);
	}
}
