/*
 * Draws a horizontal column ruler for a text component, with a tick per character width, longer
 * ticks every 5 and 10 columns, and numbers at every tenth tick. It also draws a marker above the
 * caret's column. Caret moves and replacement of the component's document each recompute the caret
 * column and repaint. Column width is measured once, in the constructor, from the width of 'a' in
 * the component's font, so the scale fits only a monospaced font that is not changed afterward.
 */
using System;
using IKVM.Runtime;
using javax.swing;
using javax.swing.border;
using javax.swing.@event;
using javax.swing.text;
using java.awt;
using java.beans;
namespace de.melsavan.pleditor.ui.editor {

    [Serializable]
    internal class Ruler : JComponent, CaretListener, java.util.EventListener, PropertyChangeListener {
        public Ruler(JTextComponent b) : base() {
            this.setBorder(null);
            this.textComp = b;
            this.textComp.addCaretListener(this);
            this.textComp.addPropertyChangeListener("document", this);
            FontMetrics fontMetrics = this.textComp.getFontMetrics(this.textComp.getFont());
            this.fontWidth = fontMetrics.charWidth(97);
        }

        /// <summary>
        /// The column is the caret offset minus the start offset of the line element that contains
        /// it. For example, a caret at 27 on a line starting at 20 gives column 7. A tab counts as
        /// one column.
        /// </summary>
        private void refreshCaretColPos() {
            int caretPosition = this.textComp.getCaretPosition();
            Element defaultRootElement = this.textComp.getDocument().getDefaultRootElement();
            int elementIndex = defaultRootElement.getElementIndex(caretPosition);
            int startOffset = defaultRootElement.getElement(elementIndex).getStartOffset();
            int column = caretPosition - startOffset;
            this.caretColPos = column;
        }

        protected override void paintComponent(Graphics graph) {
            Rectangle clipBounds = graph.getClipBounds();
            Rectangle bounds = this.getBounds();
            int leftInset = 0;
            Border border = this.textComp.getBorder();
            if (border != null) {
                Insets borderInsets = border.getBorderInsets(this.textComp);
                if (borderInsets != null)
                    leftInset = borderInsets.left;
            }
            // Only the columns under the clip area are drawn. With fontWidth 7 and clip x 30,
            // drawing starts at column 4 (x 28) and runs through one column past (clip x +
            // component width) / fontWidth.
            int startColumn = clipBounds.x / this.fontWidth;
            int startPos = startColumn * this.fontWidth;
            int endColumn = (clipBounds.x + bounds.width) / this.fontWidth;
            int endPos = (endColumn + 1) * this.fontWidth;
            graph.setColor(Color.black);
            // Because caretColPos starts at -1, this is negative before the first caret event, so
            // no marker is drawn until then.
            int caretPos = this.caretColPos * this.fontWidth;
            int pos = startPos;
            while (pos < endPos) {
                int x = pos + leftInset;
                // pos is always a multiple of fontWidth, so these tests select every tenth and
                // fifth column. Ticks are 8, 5 or 3 pixels long and are drawn upward from the
                // bottom edge.
                bool isNumberLine = pos % (10 * this.fontWidth) == 0;
                bool isFiveLine = pos % (5 * this.fontWidth) == 0;
                graph.drawLine(x, Ruler.HEIGHT, x, isNumberLine ? Ruler.HEIGHT - NUMBER_SCALE_LINE_HEIGHT : (isFiveLine ? Ruler.HEIGHT - FIVE_SCALE_LINE_HEIGHT : Ruler.HEIGHT - SCALE_LINE_HEIGHT));
                // Column 0 gets a long tick but no label. Labels are centered on their tick and
                // sit just above it.
                if (isNumberLine && pos != 0) {
                    string str = java.lang.String.valueOf(pos / this.fontWidth);
                    int strWidth = Ruler.FONT_METRICS.stringWidth(str);
                    int strX = x - strWidth / 2 + 1;
                    graph.setFont(Ruler.FONT);
                    graph.drawString(str, strX, Ruler.HEIGHT - NUMBER_SCALE_LINE_HEIGHT - 1);
                }
                // At column 0 the horizontal bar starts at the tick instead of 4 pixels to its
                // left.
                if (pos == caretPos) {
                    graph.drawLine(x, 5, x, 0);
                    graph.drawLine(x - (pos == 0 ? 0 : 4), 0, x + 4, 0);
                }
                pos += this.fontWidth;
            }
        }

        public override Dimension getPreferredSize() {
            return new Dimension(ByteCodeHelper.d2i(this.textComp.getPreferredSize().getWidth()), Ruler.HEIGHT);
        }

        public override Dimension getMinimumSize() {
            return new Dimension(ByteCodeHelper.d2i(this.textComp.getMinimumSize().getWidth()), Ruler.HEIGHT);
        }

        public override Dimension getMaximumSize() {
            return new Dimension(ByteCodeHelper.d2i(this.textComp.getMaximumSize().getWidth()), Ruler.HEIGHT);
        }

        public virtual void caretUpdate(CaretEvent @event) {
            this.refreshCaretColPos();
            this.repaint();
        }

        public virtual void propertyChange(PropertyChangeEvent evt) {
            if (evt != null && "document".Equals(evt.getPropertyName())) {
                this.refreshCaretColPos();
                this.repaint();
            }
        }

        /// <summary>
        /// HEIGHT leaves 8 pixels for the longest tick plus one line of label font.
        /// </summary>
        static Ruler() {
            Ruler.FONT = new Font("SansSerif", Font.PLAIN, 10);
            Ruler.FONT_METRICS = new JLabel().getFontMetrics(Ruler.FONT);
            Ruler.FONT_HEIGHT = Ruler.FONT_METRICS.getHeight();
            Ruler.HEIGHT = 8 + Ruler.FONT_HEIGHT;
        }

        private const long serialVersionUID = 1L;

        private const int SCALE_LINE_HEIGHT = 3;

        private const int NUMBER_SCALE_LINE_HEIGHT = 8;

        private const int FIVE_SCALE_LINE_HEIGHT = 5;

        private static Font FONT;

        private static FontMetrics FONT_METRICS;

        private static int FONT_HEIGHT;

        private static int HEIGHT;

        private int fontWidth;

        private JTextComponent textComp;

        private int caretColPos = -1;
    }
}
