// Stand-in for com.lowagie.text.Font (iText 2) on iTextSharp.LGPLv2.Core: family, size, style, colour.
namespace com.lowagie.text
{
	public class Font : iTextSharp.text.Font
	{
		public Font(int family, float size, int style) : base(family, size, style)
		{
		}

		public Font(int family, float size, int style, java.awt.Color color) : base(family, size, style, Colors.of(color))
		{
		}

		public virtual void setColor(java.awt.Color color) => Color = Colors.of(color);

		public virtual float getSize() => Size;

		public virtual void setSize(float size) => Size = size;
	}
}
