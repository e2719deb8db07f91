// Stand-in for com.lowagie.text.pdf.PdfPTable (iText 2) on iTextSharp.LGPLv2.Core.
namespace com.lowagie.text.pdf
{
	public class PdfPTable : iTextSharp.text.pdf.PdfPTable, Element
	{
		public PdfPTable(float[] relativeWidths) : base(relativeWidths)
		{
		}

		public PdfPTable(int columns) : base(columns)
		{
		}

		public virtual void setWidthPercentage(float percentage) => WidthPercentage = percentage;

		public virtual void setTotalWidth(float width) => TotalWidth = width;

		public virtual float getTotalHeight() => TotalHeight;

		public virtual void setSpacingBefore(float spacing) => SpacingBefore = spacing;

		public virtual void setSpacingAfter(float spacing) => SpacingAfter = spacing;

		/// <summary>
		/// On a wrong width count iTextSharp's exception passes unconverted, not iText 2's
		/// DocumentException.
		/// </summary>
		public virtual void setWidths(float[] relativeWidths) => SetWidths(relativeWidths);

		public virtual void setHorizontalAlignment(int alignment) => HorizontalAlignment = alignment;

		public virtual void setHeaderRows(int rows) => HeaderRows = rows;

		public virtual void addCell(PdfPCell cell) => AddCell(cell);
	}
}
