/*
 * A plain text document that can be made read-only and that, by default, turns each tab in
 * inserted text into a run of spaces. insertString and remove check the write-protect flag first
 * and drop the edit when it is set. Otherwise insertString passes the text through
 * replaceTabsForSpaces, which uses a space string cached by getSpaceStr and sized from the indent
 * setting.
 */
using System;
using javax.swing.text;
using de.melsavan.pleditor.ui.settings;
namespace de.melsavan.pleditor.ui.editor {

    [Serializable]
    internal class EditableDocument : PlainDocument {
        public EditableDocument()
          : base() {
            this.writeProtected = false;
            this.insertSpacesForTabs = true;
            this.spacesStr = null;
        }

        /// <summary>
        /// Returns the same string reference when the text is null or holds no tab. The buffer is
        /// created only at the first tab, and the characters before that tab are copied in then.
        /// For example, with indent 4 the text "a\tb" becomes "a    b".
        /// </summary>
        private String replaceTabsForSpaces(String text) {
            String str = text;
            if (text != null) {
                java.lang.StringBuffer buffer = null;
                string spaceStr = this.getSpaceStr();
                int index = 0;
                int length = text.Length;
                while (index < length) {
                    char ch = text[index];
                    if (ch == '\t') {
                        if (buffer == null) {
                            buffer = new java.lang.StringBuffer(text.Length + 12);
                            if (index > 0) {
                                int copyIndex = 0;
                                while (copyIndex < index) {
                                    buffer.append(text[copyIndex]);
                                    copyIndex++;
                                }
                            }
                        }
                        buffer.append(spaceStr);
                    } else if (buffer != null)
                        buffer.append(ch);
                    index++;
                }
                if (buffer != null)
                    str = buffer.toString();
            }
            return str;
        }

        /// <summary>
        /// Rebuilds the cached spaces whenever the configured width differs from the cached length,
        /// so a settings change applies on the next insert. A width below 1 falls back to 3 spaces.
        /// </summary>
        private String getSpaceStr() {
            int indentSpaces = SettingsProvider.getInstance().getIndentSpaces();
            if (indentSpaces < 1)
                indentSpaces = 3;
            if (this.spacesStr == null || this.spacesStr.Length != indentSpaces) {
                java.lang.StringBuffer buffer = new java.lang.StringBuffer(indentSpaces);
                int count = 0;
                while (count < indentSpaces) {
                    buffer.append(" ");
                    count++;
                }
                this.spacesStr = buffer.toString();
            }
            return this.spacesStr;
        }

        /// <summary>
        /// Returning without calling the base class leaves the document unchanged and throws
        /// nothing, so callers cannot tell a blocked insert from one that was applied.
        /// </summary>
        public override void insertString(int offset, String str, AttributeSet attr) {
            if (!this.writeProtected) {
                if (this.insertSpacesForTabs)
                    str = this.replaceTabsForSpaces(str);
                base.insertString(offset, str, attr);
            }
        }

        public override void remove(int offs, int len) {
            if (!this.writeProtected)
                base.remove(offs, len);
        }

        public virtual bool isWriteProtected() {
            return this.writeProtected;
        }

        public virtual bool isInsertSpacesForTabs() {
            return this.insertSpacesForTabs;
        }

        public virtual void setWriteProtected(bool writeProtected) {
            this.writeProtected = writeProtected;
        }

        public virtual void setInsertSpacesForTabs(bool insertSpacesForTabs) {
            this.insertSpacesForTabs = insertSpacesForTabs;
        }

        /// <summary>
        /// Both flags affect only later edits; text already in the document is not rewritten.
        /// </summary>
        private bool writeProtected;

        private bool insertSpacesForTabs;

        private String spacesStr;

        private const long serialVersionUID = -7710169639685736146L;
    }
}
