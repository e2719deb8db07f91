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

		protected internal virtual int drawUnselectedText(java.awt.Graphics g, int x, int y, int p0, int p1)
		{
			Segment s = new Segment();
			getDocument().getText(p0, p1 - p0, s);
			g.drawChars(s.array, s.offset, s.count, x, y);
			return x + g.getFontMetrics().charsWidth(s.array, s.offset, s.count);
		}

		protected internal virtual int drawSelectedText(java.awt.Graphics g, int x, int y, int p0, int p1) => drawUnselectedText(g, x, y, p0, p1);
	}
}
