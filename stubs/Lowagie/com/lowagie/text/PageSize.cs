// Stand-in for com.lowagie.text.PageSize (iText 2) on iTextSharp.LGPLv2.Core.
namespace com.lowagie.text
{
	public static class PageSize
	{
		public static readonly Rectangle A4 = new Rectangle(iTextSharp.text.PageSize.A4);
	}
}
