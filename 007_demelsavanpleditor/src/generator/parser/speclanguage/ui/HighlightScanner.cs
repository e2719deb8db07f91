/*
 * Turns the text of a reader into coloured syntax segments. The constructor reads the whole reader
 * into a Swing PlainDocument and sets up PLTokenScanner with the editor's keyword and symbol lists
 * over the full text. Each next_segment call then takes one token and maps its id to a segment
 * type. The eofReached flag, shared by both, ends the sequence with null.
 */
namespace de.melsavan.pleditor.generator.parser.speclanguage.ui
{
	using PLSyntaxDocument = de.melsavan.pleditor.ui.highligher.PLSyntaxDocument;
	using PLToken = de.melsavan.pleditor.ui.highligher.PLToken;
	using PLTokenScanner = de.melsavan.pleditor.ui.highligher.PLTokenScanner;

	/// <summary>
	/// Cuts a PL text into the syntax segments that PLSyntaxTextAreaUI colours, one per token of
	/// PLTokenScanner with the editor's keyword and symbol lists; plain text (names and the blanks
	/// after them) gives identifier segments.
	/// </summary>
	internal class HighlightScanner : java.lang.Object
	{
		private readonly PLTokenScanner scanner = new PLTokenScanner();
		private bool eofReached;

		public HighlightScanner(java.io.Reader reader)
		{
			java.lang.StringBuffer text = new java.lang.StringBuffer();
			// read returns -1 at the end, so the whole text is buffered before scanning starts.
			for (int c; (c = reader.read()) != -1; )
			{
				text.append((char)c);
			}
			javax.swing.text.PlainDocument document = new javax.swing.text.PlainDocument();
			document.insertString(0, text.toString(), null);
			scanner.setKeywords(PLSyntaxDocument.KEYWORDS);
			scanner.setOperatorKeyword(PLSyntaxDocument.OPERATOR_KEYWORDS);
			scanner.setMiscSymbol(PLSyntaxDocument.MISC_SYMBOLS);
			scanner.setOperatorSymbol(PLSyntaxDocument.OPERATOR_SYMBOLS);
			scanner.setDocument(document);
			scanner.setInterval(0, document.getLength());
			// Empty text counts as ended at once, so the first next_segment call returns null
			// without asking the scanner.
			eofReached = document.getLength() == 0;
		}

		/// <summary>The next segment, or null after the last one.</summary>
		public virtual SyntaxSegment next_segment()
		{
			// The body always returns on its first pass, so the loop acts as an if.
			while (!eofReached && scanner.nextToken())
			{
				PLToken token = scanner.getToken();
				// After the last token the flag is set, so the following call returns null.
				eofReached = scanner.endOfText();
				return new SyntaxSegment(segmentType(token.getId()), token.getStart(), token.getEnd());
			}
			eofReached = true;
			return null;
		}

		public virtual bool isEofReached() => eofReached;

		private static int segmentType(int tokenId)
		{
			switch (tokenId)
			{
				case PLToken.TOKEN_STRING:
					return SyntaxSegment.TYPE_STRING;
				case PLToken.TOKEN_COMMENT:
					return SyntaxSegment.TYPE_COMMENT;
				case PLToken.TOKEN_KEYWORD:
					return SyntaxSegment.TYPE_KEYWORD;
				case PLToken.TOKEN_OPERATOR_KEYWORD:
					return SyntaxSegment.TYPE_OPERATOR_KEYWORD;
				case PLToken.TOKEN_NUMBER:
					return SyntaxSegment.TYPE_NUMBER;
				case PLToken.TOKEN_MISC_SYMBOL:
					return SyntaxSegment.TYPE_MISC_SYMBOL;
				case PLToken.TOKEN_OPERATOR_SYMBOL:
					return SyntaxSegment.TYPE_OPERATOR_SYMBOL;
				// Any token id not listed above becomes an identifier segment.
				default:
					return SyntaxSegment.TYPE_IDENTIFIER;
			}
		}
	}
}
