// Stand-in for com.lowagie.text.pdf.PdfPCell (iText 2) on iTextSharp.LGPLv2.Core.
namespace com.lowagie.text.pdf
{
	public class PdfPCell : iTextSharp.text.pdf.PdfPCell, Element
	{
		public virtual void setBorder(int border) => Border = border;

		public virtual void setVerticalAlignment(int alignment) => VerticalAlignment = alignment;

		public virtual void setHorizontalAlignment(int alignment) => HorizontalAlignment = alignment;

		public virtual void addElement(Element element) => AddElement(element);

		public virtual void setPaddingTop(float padding) => PaddingTop = padding;

		public virtual void setPaddingLeft(float padding) => PaddingLeft = padding;

		public virtual void setPaddingRight(float padding) => PaddingRight = padding;

		public virtual void setPaddingBottom(float padding) => PaddingBottom = padding;

		public virtual void setBackgroundColor(java.awt.Color color) => BackgroundColor = Colors.of(color);

		public virtual void setBorderWidthTop(float width) => BorderWidthTop = width;

		public virtual void setBorderWidthLeft(float width) => BorderWidthLeft = width;

		public virtual void setBorderWidthBottom(float width) => BorderWidthBottom = width;

		public virtual void setBorderWidthRight(float width) => BorderWidthRight = width;

		public virtual void setBorderColorTop(java.awt.Color color) => BorderColorTop = Colors.of(color);

		public virtual void setBorderColorLeft(java.awt.Color color) => BorderColorLeft = Colors.of(color);

		public virtual void setBorderColorBottom(java.awt.Color color) => BorderColorBottom = Colors.of(color);

		public virtual void setBorderColorRight(java.awt.Color color) => BorderColorRight = Colors.of(color);
	}
}
