// Stand-in for com.lowagie.text.Rectangle (iText 2) on iTextSharp.LGPLv2.Core: a page size.
namespace com.lowagie.text
{
	public class Rectangle : iTextSharp.text.Rectangle
	{
		public Rectangle(iTextSharp.text.Rectangle rectangle) : base(rectangle)
		{
		}

		public virtual Rectangle rotate() => new Rectangle(Rotate());

		public virtual float getWidth() => Width;
	}
}
