// Stand-in for com.lowagie.text.Chunk (iText 2) on iTextSharp.LGPLv2.Core: a piece of text (or an image) in one font.
namespace com.lowagie.text
{
	public class Chunk : iTextSharp.text.Chunk, Element
	{
		public Chunk(string content, Font font) : base(content, font)
		{
		}

		public Chunk(Image image, float offsetX, float offsetY, bool changeLeading) : base(image, offsetX, offsetY, changeLeading)
		{
		}

		public virtual string getContent() => Content;

		/// <summary>
		/// Null where the font isn't this stub's Font; iText 2 returns the chunk's font.
		/// </summary>
		public virtual Font getFont() => Font as Font;

		public virtual Chunk setLocalGoto(string name)
		{
			SetLocalGoto(name);
			return this;
		}

		public virtual Chunk setBackground(java.awt.Color color)
		{
			SetBackground(Colors.of(color));
			return this;
		}

		public virtual Chunk setUnderline(float thickness, float yPosition)
		{
			SetUnderline(thickness, yPosition);
			return this;
		}

		public virtual Chunk setTextRise(float rise)
		{
			SetTextRise(rise);
			return this;
		}
	}
}
