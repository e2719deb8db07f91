// Stand-in for javax.swing.text.PlainView (Swing, which does not run here): the plain-text view; its
// text drawing advances x by the width of the text drawn in the stand-in's monospaced cells.
namespace javax.swing.text
{
	public class PlainView : View
	{
		protected java.awt.FontMetrics metrics;

		public PlainView(Element elem)
			: base(elem)
		{
		}

		protected virtual int drawUnselectedText(java.awt.Graphics g, int x, int y, int p0, int p1)
		{
			Segment s = new Segment();
			getDocument().getText(p0, p1 - p0, s);
			g.drawChars(s.array, s.offset, s.count, x, y);
			return x + g.getFontMetrics().charsWidth(s.array, s.offset, s.count);
		}

		// The next tab stop after x: tabs are 8 columns of the font's character width.
		protected virtual float nextTabStop(float x, int tabOffset)
		{
			int tabWidth = 8 * (metrics ?? new java.awt.FontMetrics(null)).charWidth(' ');
			return ((int)x / tabWidth + 1) * tabWidth;
		}

		protected virtual int drawSelectedText(java.awt.Graphics g, int x, int y, int p0, int p1) => drawUnselectedText(g, x, y, p0, p1);
	}
}
