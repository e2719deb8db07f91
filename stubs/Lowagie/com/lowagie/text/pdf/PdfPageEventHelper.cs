// Stand-in for com.lowagie.text.pdf.PdfPageEventHelper (iText 2) on iTextSharp.LGPLv2.Core:
// page events with the iText 2 method names; subclasses override onEndPage and get the page
// number and the direct content through the writer handed in.
namespace com.lowagie.text.pdf
{
	public class PdfPageEventHelper : iTextSharp.text.pdf.PdfPageEventHelper
	{
		public override void OnEndPage(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Document document)
		{
			onEndPage(writer, document);
		}

		public virtual void onEndPage(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Document document)
		{
		}
	}
}
