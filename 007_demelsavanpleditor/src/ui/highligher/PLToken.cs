/*
 * A highlighter token made of a kind code from the TOKEN_ constants plus start and end positions.
 * TOKEN_NONE and -1 mark a kind or position that has not been set.
 */
namespace de.melsavan.pleditor.ui.highligher {
    internal class PLToken : java.lang.Object {
        public const int TOKEN_STRING = 0;
        public const int TOKEN_WORD = 1;

        public const int TOKEN_COMMENT = 2;

        public const int TOKEN_KEYWORD = 3;

        public const int TOKEN_OPERATOR_KEYWORD = 4;

        public const int TOKEN_WHITESPACE = 5;

        public const int TOKEN_NUMBER = 6;

        public const int TOKEN_MISC_SYMBOL = 7;

        public const int TOKEN_OPERATOR_SYMBOL = 8;

        public const int TOKEN_NONE = 9;

        /// <summary>
        /// Equals the number of kinds, 0 through 9, so it can size a table indexed by kind.
        /// </summary>
        public const int TOKEN_COUNT = 10;

        public PLToken() {
            this.id = PLToken.TOKEN_NONE;
            this.start = -1;
            this.end = -1;
        }

        /// <summary>
        /// The setters store the values as given, with no range check, so an unknown id or an end
        /// before start is kept.
        /// </summary>
        public PLToken(int id, int start, int end) {
            this.id = PLToken.TOKEN_NONE;
            this.start = -1;
            this.end = -1;
            this.setId(id);
            this.setStart(start);
            this.setEnd(end);
        }

        /// <summary>
        /// Comment tokens are the only kind treated as able to span several lines.
        /// </summary>
        public virtual bool isMultiline() {
            return this.getId() == PLToken.TOKEN_COMMENT;
        }

        public virtual void setId(int newId) {
            this.id = newId;
        }

        public virtual int getId() {
            return this.id;
        }

        public virtual void setStart(int start) {
            this.start = start;
        }

        public virtual int getStart() {
            return this.start;
        }

        public virtual void setEnd(int end) {
            this.end = end;
        }

        public virtual int getEnd() {
            return this.end;
        }

        private int id;

        private int start;

        private int end;
    }
}
