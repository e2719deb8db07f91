// Stand-in for java.awt.Graphics (AWT, which does not run here): nothing is drawn; colour, font,
// clip and translation are kept so that painting code can run.
namespace java.awt
{
	public class Graphics : java.lang.Object
	{
		private Color color = Color.black;
		private Font font = new Font("Dialog", Font.PLAIN, 12);
		private Rectangle clip;

		public virtual Color getColor() => color;

		public virtual void setColor(Color c) => color = c ?? color;

		public virtual Font getFont() => font;

		public virtual void setFont(Font f) => font = f ?? font;

		public virtual FontMetrics getFontMetrics() => new FontMetrics(font);

		public virtual FontMetrics getFontMetrics(Font f) => new FontMetrics(f);

		public virtual Rectangle getClipBounds() => clip == null ? null : new Rectangle(clip);

		public virtual void translate(int x, int y)
		{
			if (clip != null)
			{
				clip.translate(-x, -y);
			}
		}

		public virtual Graphics create() => (Graphics)MemberwiseClone();

		public virtual void dispose()
		{
		}

		public virtual void drawLine(int x1, int y1, int x2, int y2)
		{
		}

		public virtual void fillRect(int x, int y, int width, int height)
		{
		}

		public virtual void drawString(string str, int x, int y)
		{
		}

		public virtual void drawChars(char[] data, int offset, int length, int x, int y)
		{
		}
	}
}
