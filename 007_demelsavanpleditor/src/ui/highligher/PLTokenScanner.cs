/*
 * Splits document text into highlighting tokens with a character state machine, one token per
 * call. The caller first sets up the lookup tables with the four set… methods, then calls
 * setDocument to take a copy of the text and setInterval to set the bounds. It may call setState
 * to resume inside a token that began on an earlier line, and then calls nextToken until it
 * returns false. getToken returns the same PLToken object each time, overwritten by every call, so
 * a caller that keeps a token must copy it. Token ids are 0 for a single-quoted string, 2 for a
 * double-quoted comment, 3 for a keyword, 4 for an operator keyword, 5 for plain text, 6 for a
 * number, 7 for a misc symbol and 8 for an operator symbol; 1 is a word still being read and 9 is
 * no token yet.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.swing.text;
using Object = java.lang.Object;
using String = java.lang.String;

namespace de.melsavan.pleditor.ui.highligher {
    
    [Modifiers(Modifiers.Super, true)]
    internal class PLTokenScanner : Object {
        
        /// <summary>
        /// Copy of the whole document text taken by setDocument; all positions are absolute offsets
        /// into it.
        /// </summary>
        private string scannedString;
        private int textLength;
        private int position;
        /// <summary>
        /// Scan bound set by setInterval. When position reaches it, a token that is not multiline
        /// is ended early.
        /// </summary>
        private int endPosition;
        private int state;
        /// <summary>
        /// Set by setState so that the next nextToken keeps the resumed token instead of resetting
        /// it.
        /// </summary>
        private bool initState;
        /// <summary>
        /// Character at position, or char.MinValue used as a stop mark at the end of the text or
        /// the interval.
        /// </summary>
        private char lookahead;
        private Hashtable keywordHashtable;
        private Hashtable miscSymbolHashtable;
        private Hashtable operatorSymbol;
        private Hashtable operatorKeywordHashtable;
        private PLToken token;
        private const int STATE_STRING = 0;
        private const int STATE_WORD = 1;
        private const int STATE_COMMENT = 2;
        private const int STATE_WHITESPACE = 5;
        private const int STATE_NUMBER = 6;
        private const int STATE_OPERATOR_OR_MISC = 7;
        private const int STATE_INIT = 9;

        public PLTokenScanner() {
            this.initState = false;
            this.token = new PLToken();
        }

        public virtual void setKeywords(string[] keywords) {
            // Only the presence of a key matters; the Boolean.TRUE values are never read.
            this.keywordHashtable = new Hashtable(keywords.Length);
            for (int index = 0; index < keywords.Length; ++index)
                this.keywordHashtable.put(keywords[index], Boolean.TRUE);
        }

        public virtual void setOperatorKeyword(string[] keywords) {
            this.operatorKeywordHashtable = new Hashtable(keywords.Length);
            for (int index = 0; index < keywords.Length; ++index)
                this.operatorKeywordHashtable.put(keywords[index], Boolean.TRUE);
        }

        public virtual void setMiscSymbol(string[] symbols) {
            this.miscSymbolHashtable = new Hashtable(symbols.Length);
            for (int index = 0; index < symbols.Length; ++index)
                this.miscSymbolHashtable.put(symbols[index], Boolean.TRUE);
        }

        public virtual void setOperatorSymbol(string[] symbols) {
            this.operatorSymbol = new Hashtable(symbols.Length);
            for (int index = 0; index < symbols.Length; ++index)
                this.operatorSymbol.put(symbols[index], Boolean.TRUE);
        }

        /// <summary>
        /// getLength is read first so that textLength matches the copied text. If getText throws,
        /// the exception is swallowed and the previous copy is kept.
        /// </summary>
        public virtual void setDocument(Document document) {
            this.textLength = document.getLength();
            try {
                this.scannedString = document.getText(0, this.textLength);
            }
            catch (BadLocationException) {
            }

        }

        public virtual void setInterval(int start, int end) {
            this.position = start;
            this.endPosition = end;
        }

        /// <summary>
        /// Ids 0 to 5 keep their own token id; any other id becomes 9. The token end is cleared,
        /// and the start may lie on an earlier line, so the finished token covers the whole span.
        /// </summary>
        public virtual void setState(int newState, int start) {
            this.state = newState;
            this.token.setId(!this.isStateActive(newState) ? 9 : newState);
            this.token.setStart(start);
            this.token.setEnd(-1);
            this.initState = true;
        }

        public virtual PLToken getToken() {
            return this.token;
        }

        public virtual int getCurrentPos() {
            return this.position;
        }

        public virtual bool endOfText() {
            if (this.position >= this.textLength)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads the character at position, so the caller must first make sure endOfText is false;
        /// a check at text length would index past the copy.
        /// </summary>
        public virtual bool endOfLine() {
            if (String.instancehelper_charAt(this.scannedString, this.position) == 10)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns false at end of text, or when position is already at or past the interval end
        /// and sits on a CR or LF. Otherwise the current state is advanced character by character
        /// until a token is complete, and true is returned.
        /// </summary>
        public virtual bool nextToken() {
            if (this.position >= this.textLength)
                return false;
            this.lookahead = String.instancehelper_charAt(this.scannedString, this.position);
            if (this.position >= this.endPosition && (lookahead == 13 || lookahead == 10))
                return false;
            // Unless a resume state was set, each call starts a fresh token with no id, no start
            // and no end.
            if (!this.initState) {
                this.token.setId(9);
                this.token.setStart(-1);
                this.token.setEnd(-1);
                this.state = 9;
            }
            else
                this.initState = false;
            while (true) {
                // Forcing the stop mark ends any open token at the interval end; multiline tokens
                // are exempt so they can run on past it.
                if (this.position == this.endPosition && !this.token.isMultiline())
                    this.lookahead = char.MinValue;
                string symbol;
                switch (this.state) {
                    // A single-quoted string ends at its closing quote, which is included. At a
                    // newline or the stop mark it ends just before that character, so it never
                    // spans lines.
                    case 0:
                        switch (this.lookahead) {
                            case '\n':
                            case char.MinValue:
                                this.state = 9;
                                this.token.setEnd(this.position - 1);
                                return true;
                            case '\'' :
                                this.state = 9;
                                this.token.setEnd(this.position);
                                this.next();
                                return true;
                            default:
                                this.next();
                                continue;
                        }
                    case 1:
                        // A word continues over ASCII letters, digits, '_', '$' and '#'.
                        if (lookahead >= 65 && lookahead <= 90 ||
                             lookahead >= 97 && lookahead <= 122 ||
                            (lookahead >= 48 && lookahead <= 57 ||
                              lookahead == 95 || lookahead == 36 || lookahead == 35)) {
                            this.next();
                            continue;
                        }
                        else {
                            // Ends are exclusive for substring, so start through position - 1 is
                            // the word; for example "WENN" followed by a space becomes keyword id
                            // 3.
                            string word = String.instancehelper_substring(this.scannedString, this.token.getStart(),
                                this.position);
                            if (this.isKeyword(word)) {
                                this.state = 9;
                                this.token.setId(3);
                                this.token.setEnd(this.position - 1);
                                return true;
                            }
                            else if (this.isOperatorKeyword(word)) {
                                this.state = 9;
                                this.token.setId(4);
                                this.token.setEnd(this.position - 1);
                                return true;
                            }
                            else if (this.isMiscSymbol(word)) {
                                this.state = 9;
                                this.token.setId(7);
                                this.token.setEnd(this.position - 1);
                                return true;
                            }
                            else if (this.isOperatorSymbol(word)) {
                                this.state = 9;
                                this.token.setId(8);
                                this.token.setEnd(this.position - 1);
                                return true;
                            }
                            else {
                                // An unknown word becomes plain text, and reading continues in
                                // state 5.
                                this.token.setId(5);
                                this.state = 5;
                                continue;
                            }
                        }
                    // A double-quoted comment ends only at its closing quote or at the stop mark,
                    // not at a newline, so it can run over several lines.
                    case 2:
                        switch (this.lookahead) {
                            case char.MinValue:
                                this.state = 9;
                                this.token.setEnd(this.position - 1);
                                return true;
                            case '"' :
                                this.state = 9;
                                this.token.setEnd(this.position);
                                this.next();
                                return true;
                            default:
                                this.next();
                                continue;
                        }
                    case 5:
                        // Plain text ends just before a quote, a newline, the stop mark or any
                        // character in the listed ranges, and that character is left for the next
                        // call.
                        if (lookahead == 39 || lookahead == 34 || (lookahead == 10 ||
                                                                                          lookahead == 0) ||
                            (lookahead >= 65 && lookahead <= 90 ||
                              lookahead >= 97 && lookahead <= 122 ||
                              lookahead >= 40 && lookahead <= 62 ||
                             (lookahead >= 91 || lookahead >= 93 ||
                               lookahead >= 123 || lookahead >= 125))) {
                            this.token.setEnd(this.position - 1);
                            this.state = 9;
                            return true;
                        }
                        else {
                            this.next();
                            continue;
                        }
                    case 6:
                        // A number first takes in all digits and dots, then the whole run is
                        // checked against the number pattern.
                        if (lookahead >= 48 && lookahead <= 57 || lookahead == 46) {
                            this.next();
                            continue;
                        }
                        else {
                            string number = String.instancehelper_substring(this.scannedString, this.token.getStart(),
                                this.position);
                            // For example "3.14" is id 6, while "1.2.3" and "5." fail the pattern
                            // and are handed on as plain text.
                            if (this.isNumber(number)) {
                                this.state = 9;
                                this.token.setId(6);
                                this.token.setEnd(this.position - 1);
                                return true;
                            }
                            else {
                                this.token.setId(5);
                                this.state = 5;
                                continue;
                            }
                        }
                    case 7:
                        // The first symbol character was already consumed in state 9. One
                        // following '=', '.', '+' or '-' is taken as well, so "<" then "=" is
                        // looked up as "<=".
                        if (lookahead == 61 || lookahead == 46 || (lookahead == 43 ||
                                                                                         lookahead == 45))
                            this.next();
                        symbol = String.instancehelper_substring(this.scannedString, this.token.getStart(),
                            this.position);
                        // The operator table is checked before the misc table, so a symbol found
                        // in both would get id 8.
                        if (this.isOperatorSymbol(symbol)) {
                            this.token.setEnd(this.position - 1);
                            this.token.setId(8);
                            this.state = 9;
                            return true;
                        }
                        else if (this.isMiscSymbol(symbol)) {
                            this.token.setEnd(this.position - 1);
                            this.token.setId(7);
                            this.state = 9;
                            return true;
                        }
                        else {
                            this.token.setId(5);
                            this.state = 5;
                            continue;
                        }
                    // Chooses the next state from the first character of a token, records where it
                    // starts, and consumes that character.
                    case 9:
                        switch (this.lookahead) {
                            case '"' :
                                this.state = 2;
                                this.token.setStart(this.position);
                                this.token.setId(2);
                                this.next();
                                continue;
                            case '\'' :
                                this.state = 0;
                                this.token.setStart(this.position);
                                this.token.setId(0);
                                this.next();
                                continue;
                            // The stop mark here means no token begins before the end, so nothing
                            // is returned.
                            case char.MinValue:
                                return false;
                            default:
                                if (lookahead >= 65 && lookahead <= 90 ||
                                     lookahead >= 97 && lookahead <= 122) {
                                    this.state = 1;
                                    this.token.setStart(this.position);
                                    this.token.setId(1);
                                }
                                else if (lookahead >= 48 && lookahead <= 57) {
                                    this.state = 6;
                                    this.token.setStart(this.position);
                                    this.token.setId(6);
                                }
                                else if (lookahead >= 40 && lookahead <= 47 ||
                                         (lookahead >= 58 && lookahead <= 62 ||
                                          (lookahead >= 91 || lookahead >= 93 ||
                                            lookahead >= 123 || lookahead >= 125 ||
                                            lookahead >= 38))) {
                                    // The token id is not set here; it stays at the reset value
                                    // until state 7 decides between 8, 7 and 5.
                                    this.state = 7;
                                    this.token.setStart(this.position);
                                }
                                else {
                                    this.token.setStart(this.position);
                                    this.token.setId(5);
                                    this.state = 5;
                                }
                                this.next();
                                continue;
                        }
                }
            }
        }

        /// <summary>
        /// Ids 0 to 5 are the states that setState may resume in with their own id.
        /// </summary>
        private bool isStateActive(int id) {
            if (id >= 0 && id <= 5)
                return true;
            else
                return false;
        }

        private void next() {
            ++this.position;
            // Past the end of the text the lookahead becomes the stop mark, so every state comes
            // to an end instead of reading out of range.
            this.lookahead = this.position < this.textLength
                ? String.instancehelper_charAt(this.scannedString, this.position)
                : char.MinValue;
        }

        private bool isOperatorSymbol(string symbol) {
            return this.operatorSymbol.containsKey(symbol);
        }

        private bool isMiscSymbol(string symbol) {
            return this.miscSymbolHashtable.containsKey(symbol);
        }

        private bool isNumber(string text) {
            // An optional sign, digits, an optional dot, and at least one digit at the end. Sign
            // characters never reach this check from state 6, because that state collects only
            // digits and dots.
            return String.instancehelper_matches(text, "^[-+]?[0-9]*(\\.)?[0-9]+$");
        }

        private bool isKeyword(string word) {
            return this.keywordHashtable.containsKey(word);
        }

        private bool isOperatorKeyword(string word) {
            return this.operatorKeywordHashtable.containsKey(word);
        }

    }
}
