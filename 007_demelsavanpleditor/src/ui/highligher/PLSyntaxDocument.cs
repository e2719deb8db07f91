/*
 * Keeps a Swing styled document colored by syntax while it is edited. After each insert or
 * removal, the fire…Update overrides find the whole lines the edit touched, adjust the per-line
 * table lineTokens, and call highlightAffectedText. That method runs a PLTokenScanner over those
 * lines and gives each token the attribute set at the index of its token id. For each line that
 * lies inside a multiline token, lineTokens holds a copy of that token, so a later scan starting
 * on the next line can resume in the middle of it. Colors are read from SettingsProvider by
 * loadColorProfile.
 */
using System;
using System.Runtime.Serialization;
using de.melsavan.pleditor.ui.settings;
using IKVM.Attributes;
using java.lang;
using javax.swing.text;
using javax.swing.@event;
using Object = java.lang.Object;

namespace de.melsavan.pleditor.ui.highligher {


    [Serializable]
    [Modifiers(Modifiers.Super, true)]
    internal class PLSyntaxDocument : DefaultStyledDocument {
        private const long serialVersionUID = -8656031905033093131L;
        /// <summary>
        /// When true, insertString and remove return at once, so edits are dropped without any
        /// error.
        /// </summary>
        private bool writeProtected;
        private Element root;
        /// <summary>
        /// Indexed by token id from PLTokenScanner (0 to 9). loadColorProfile colors ids 0, 2, 3,
        /// 4, 6, 7 and 8; sets 1, 5 and 9 stay without a foreground, and set 5 is given to all
        /// inserted text.
        /// </summary>
        private SimpleAttributeSet[] simpleAttributeSet;
        private PLTokenScanner scanner;
        /// <summary>
        /// One slot per line, by root element index, holding a copy of the multiline token that
        /// covers that line, or null; it is read when a scan starts on the following line.
        /// </summary>
        private ExpandingArray lineTokens;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)] public static string[] MISC_SYMBOLS;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)] public static string[] OPERATOR_SYMBOLS;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)] public static string[] OPERATOR_KEYWORDS;
        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)] public static string[] KEYWORDS;

        /// <summary>
        /// Only sets foregrounds on the shared attribute sets; text that is already colored keeps
        /// its attributes until it is highlighted again, for example by reScan.
        /// </summary>
        public virtual void loadColorProfile() {
            StyleConstants.setForeground(
                 this.simpleAttributeSet[0],
                SettingsProvider.getInstance().getColor("string.color"));
            StyleConstants.setForeground(
                 this.simpleAttributeSet[2],
                SettingsProvider.getInstance().getColor("comment.color"));
            StyleConstants.setForeground(
                 this.simpleAttributeSet[3],
                SettingsProvider.getInstance().getColor("keyword.color"));
            StyleConstants.setForeground(
                 this.simpleAttributeSet[4],
                SettingsProvider.getInstance().getColor("operator.keyword.color"));
            StyleConstants.setForeground(
                 this.simpleAttributeSet[8],
                SettingsProvider.getInstance().getColor("operator.symbol.color"));
            StyleConstants.setForeground(
                 this.simpleAttributeSet[7],
                SettingsProvider.getInstance().getColor("misc.symbol.color"));
            StyleConstants.setForeground(
                 this.simpleAttributeSet[6],
                SettingsProvider.getInstance().getColor("number.color"));
        }

        /// <summary>
        /// Token ends are inclusive, so the length is end - start + 1: a token from 4 to 7 recolors
        /// 4 characters. The final true replaces earlier attributes on that span instead of merging
        /// with them.
        /// </summary>
        private void highlight(PLToken token) {
            this.setCharacterAttributes(token.getStart(),
                token.getEnd() - token.getStart() + 1,
                 this.simpleAttributeSet[token.getId()],
                true);
        }

        /// <summary>
        /// start and end bound the text to scan, changeOffset is where the edit happened, and line
        /// is the root element index of start.
        /// </summary>
        private void highlightAffectedText(int start, int end, int changeOffset, int line) {
            PLToken pendingToken = null;
            int position = 0;
            // The scanner works on its own copy of the text, so it is refreshed on every call to
            // see the edit.
            this.scanner.setDocument(this);
            this.scanner.setInterval(start, end);
            // If the line above lies inside a multiline token, the scanner resumes in that token's
            // state from the token's original start, so the whole string or comment is recolored
            // as one token.
            if (line > 0 && this.lineTokens.getItems()[line - 1] != null) {
                PLToken plToken = (PLToken) this.lineTokens.getItems()[line - 1];
                this.scanner.setState(plToken.getId(), plToken.getStart());
            }
            while (true) {
                while (this.scanner.nextToken()) {
                    PLToken token = this.scanner.getToken();
                    position = this.scanner.getCurrentPos();
                    int atEndOfText = this.scanner.endOfText() ? 1 : 0;
                    // The position after the token is compared, so tokens that end before the edit
                    // keep their existing attributes.
                    if (position >= changeOffset)
                        this.highlight(token);
                    if (token.isMultiline()) {
                        int firstLine = this.root.getElementIndex(token.getStart());
                        int lastLine = this.root.getElementIndex(token.getEnd()) - 1;
                        // At end of text the token may still be open, so its last line is stored
                        // too.
                        if (atEndOfText != 0)
                            ++lastLine;
                        this.lineTokens.fill(firstLine, lastLine,
                            new PLToken(token.getId(), token.getStart(), token.getEnd()));
                    }

                    // When a token stops at a newline, the entry stored for that line is taken and
                    // cleared. A non-null value means the line used to lie inside a multiline
                    // token whose old extent must now be rescanned.
                    if (atEndOfText == 0 && this.scanner.endOfLine()) {
                        int lineIndex = this.root.getElementIndex(token.getEnd());
                        pendingToken = (PLToken) this.lineTokens.getItems()[lineIndex];
                        this.lineTokens.getItems()[lineIndex] = null;
                    }
                }

                if (pendingToken == null)
                    break;
                if (this.scanner.endOfText())
                    break;
                // With a pending token, the scan continues just past the current position, up to
                // the end of the line that held the old token's end. The loop repeats until
                // nothing is pending or the text ends.
                this.scanner.setInterval(
                    position + 1,
                    this.root.getElement(this.root.getElementIndex(pendingToken.getEnd())).getEndOffset() - 1);
            }
        }

        static PLSyntaxDocument() {
            // Each symbol has one or two characters, because the scanner joins a first symbol
            // character with at most one following '=', '.', '+' or '-'.
            MISC_SYMBOLS = new[] { "..", "--", "-+", "+-", "++", ":=", "#", ",", ";", "(", ")", "[", "]", "{", "}", "&", "."
            };
            OPERATOR_SYMBOLS = new[] { "/=", "<=", ">=", "*", "/", "+", "-", "=", "<", ">"
            };
            OPERATOR_KEYWORDS = new[] { "NICHT", "ODER", "UND", "IN"
            };
            // Words are matched exactly, so only the uppercase spellings count as keywords.
            KEYWORDS = new[] {
                "THEMENBEREICH", "WAHRHEITSWERT", "SCHRITTWEITE", "ZEICHENKETTE", "EIGENSCHAFT", "DATUMSWERT",
                "HOECHSTENS", "MINDESTENS", "WIEDERHOLE", "EXISTIERT", "IDENTISCH", "KATEGORIE", "KOMMAZAHL", "RUECKGABE",
                "FUNKTION", "GANZZAHL", "MATERIAL", "ABBRUCH", "ELEMENT", "SOLANGE", "VARIANZ", "ABLAUF", "FEHLER",
                "FALSCH", "ANZAHL", "GLOBAL", "MAPPEN", "MADIAN", "MITTEL", "PRUEFE", "DATUM", "GENAU", "INDEX", "JEDES",
                "REIHE", "SONST", "STABW", "SUMME", "ALLE", "DANN", "ENDE", "FELD", "FUER", "GILT", "LEER", "NACH",
                "WAHR", "WENN", "WERT", "ZEIT", "AUS", "BIS", "GIB", "HAT", "IST", "MAX", "MIN", "MIT", "TYP", "VAR",
                "VON"
            };
        }

        public PLSyntaxDocument() {
            this.simpleAttributeSet = new SimpleAttributeSet[10];
            this.scanner = new PLTokenScanner();
            this.lineTokens = new ExpandingArray(1);
            // The children of the root element are the document's lines, and its element indices
            // are the line numbers used by lineTokens.
            this.root = this.getDefaultRootElement();
            this.scanner.setKeywords(KEYWORDS);
            this.scanner.setOperatorKeyword(OPERATOR_KEYWORDS);
            this.scanner.setMiscSymbol(MISC_SYMBOLS);
            this.scanner.setOperatorSymbol(OPERATOR_SYMBOLS);
            for (int index = 0; index < this.simpleAttributeSet.Length; ++index)
                this.simpleAttributeSet[index] = new SimpleAttributeSet();
            // Runs only after every attribute set exists, because it writes into them by index.
            this.loadColorProfile();
            this.writeProtected = false;
        }

        public virtual void setWriteProtected(bool protect) {
            int num = protect ? 1 : 0;
            this.writeProtected = num != 0;
        }

        public virtual bool isWriteProtected() {
            return this.writeProtected;
        }

        public override void insertString(int offset, string text, AttributeSet attributes) {
            if (this.writeProtected)
                return;
            // The caller's attributes are ignored, and the text is inserted with the uncolored set
            // at index 5; the colors are then applied by fireInsertUpdate.
            base.insertString(offset, text, this.simpleAttributeSet[5]);
        }

        public override void remove(int offset, int length) {
            if (this.writeProtected)
                return;
            base.remove(offset, length);
        }

        protected override void fireInsertUpdate(DocumentEvent e) {
            base.fireInsertUpdate(e);
            // The range runs from the start of the line holding the insertion offset to the last
            // character before the line end of the line holding offset + length.
            Element firstElement = this.root.getElement(this.root.getElementIndex(e.getOffset()));
            int startOffset = firstElement.getStartOffset();
            Element lastElement = this.root.getElement(this.root.getElementIndex(e.getOffset() + e.getLength()));
            int endOffset = lastElement.getEndOffset() - 1;
            int elementIndex = this.root.getElementIndex(startOffset);
            int addedLines = 0;
            DocumentEvent.ElementChange change = e.getChange(this.root);
            // Net number of new lines: splitting one line into two reports one child removed and
            // two added, which gives 1.
            if (change != null && change.getChildrenAdded() != null)
                addedLines = change.getChildrenAdded().Length
                    - (change.getChildrenRemoved() != null ? change.getChildrenRemoved().Length : 0);
            if (addedLines > 0)
                this.lineTokens.shift(elementIndex, addedLines);
            // Scanning starts at the first affected line, so a resume state comes from the token
            // stored for the line above it.
            this.highlightAffectedText(startOffset, endOffset, e.getOffset(), elementIndex);
        }

        protected override void fireRemoveUpdate(DocumentEvent e) {
            base.fireRemoveUpdate(e);
            Element firstElement = this.root.getElement(this.root.getElementIndex(e.getOffset()));
            int startOffset = firstElement.getStartOffset();
            // The last line is found at startOffset + length - 1 in the text as it is after the
            // removal.
            Element lastElement = this.root.getElement(this.root.getElementIndex(startOffset + e.getLength() - 1));
            int endOffset = lastElement.getEndOffset() - 1;
            int elementIndex = this.root.getElementIndex(startOffset);
            int removedLines = 0;
            DocumentEvent.ElementChange change = e.getChange(this.root);
            // The lines joined by a removal are replaced by one element, so the removed children
            // minus one is the number of lines lost; deleting a single newline removes 2 and gives
            // 1.
            if (change != null && change.getChildrenRemoved() != null)
                removedLines = change.getChildrenRemoved().Length - 1;
            if (removedLines > 0)
                this.lineTokens.unshift(elementIndex, removedLines);
            this.highlightAffectedText(startOffset, endOffset, e.getOffset(), elementIndex);
        }

        public virtual void reScan() {
            // changeOffset 0 makes every token in the document pass the position check, so
            // everything is recolored.
            this.highlightAffectedText(0, this.getLength(), 0, 0);
        }

        /// <summary>
        /// Constructor used by .NET deserialization. It creates none of the fields that the public
        /// constructor sets up.
        /// </summary>
        [HideFromJava]
        protected PLSyntaxDocument(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
