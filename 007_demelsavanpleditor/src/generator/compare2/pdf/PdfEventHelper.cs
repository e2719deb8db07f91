namespace de.melsavan.pleditor.generator.compare2.pdf
{
	/// <summary>
	/// Page events of the PDF report: at the end of each page it records the page number in the
	/// context (the page count only counts in the layout pass) and writes the footer, with the
	/// foot line and "Seite x von y", into the bottom margin that ITextUtil.passeSeitenraenderAn
	/// reserved for it.
	/// </summary>
	internal class PdfEventHelper : global::com.lowagie.text.pdf.PdfPageEventHelper
	{
		private PdfContext pdfContext;
		private PdfConfig pdfConfig;

		internal PdfEventHelper(PdfContext pdfContext, PdfConfig pdfConfig)
		{
			this.pdfContext = pdfContext;
			this.pdfConfig = pdfConfig;
		}

		public override void onEndPage(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Document document)
		{
			pdfContext.setCurrentPageNr(writer.PageNumber);
			pdfContext.setPagecount(writer.PageNumber);
			global::com.lowagie.text.pdf.PdfPTable footer = (global::com.lowagie.text.pdf.PdfPTable)ITextUtil.createFooter(pdfConfig, pdfContext);
			footer.setTotalWidth(document.Right - document.Left);
			footer.WriteSelectedRows(0, -1, document.Left, document.Bottom - 5f, writer.DirectContent);
		}
	}
}
