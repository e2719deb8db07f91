// Stand-in for java.awt.FontMetrics (AWT, which does not run here): metrics of a fixed-pitch font
// (characters are 0.6 of the point size wide, lines 1.2 of it high), as no font rasteriser runs here.
namespace java.awt
{
	[System.Serializable]
	public class FontMetrics : java.lang.Object, java.io.Serializable.__Interface
	{
		protected Font font;

		protected internal FontMetrics(Font font)
		{
			this.font = font ?? new Font("Monospaced", Font.PLAIN, 12);
		}

		public virtual Font getFont() => font;

		public virtual int charWidth(int codePoint) => charWidth((char)codePoint);

		public virtual int charWidth(char ch) => (int)System.Math.Ceiling(font.getSize() * 0.6);

		public virtual int charsWidth(char[] data, int off, int len) => len * charWidth(' ');

		public virtual int stringWidth(string str) => str == null ? 0 : str.Length * charWidth(' ');

		public virtual int getAscent() => font.getSize();

		public virtual int getDescent() => (int)System.Math.Ceiling(font.getSize() * 0.2);

		public virtual int getHeight() => getAscent() + getDescent();
	}
}
