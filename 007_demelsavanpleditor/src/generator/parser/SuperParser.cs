/*
 * Interface that a SubParser reports to: it signals object start and availability, reads the
 * ParserKontext, context path, character data and parent element, and reports messages; the
 * constants run from FEHLER_HINWEIS 1 to FEHLER_FATAL 3.
 */
using System;

namespace de.melsavan.pleditor.generator.parser
{
	/// <version>  1.0
	/// </version>
	interface SuperParser
	{
		public const int FEHLER_HINWEIS = 1;
		public const int FEHLER_NORMAL = 2;
		public const int FEHLER_FATAL = 3;
		
		de.melsavan.pleditor.generator.parser.ParserKontext getParserKontext();
		
		System.String getKontextPath();
		
		void  notifyObjectAvailable(SubParser subparser);
		void  notifyObjectStarted(SubParser subparser);
		
		java.lang.StringBuffer charData();
		System.String parentElement();
		void  error(de.melsavan.pleditor.generator.common.AbstractMessage m);
	}
}
