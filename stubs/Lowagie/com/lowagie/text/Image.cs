// Stand-in for com.lowagie.text.Image (iText 2) on iTextSharp.LGPLv2.Core: an image read from a URL.
namespace com.lowagie.text
{
	public class Image : iTextSharp.text.Image, Element
	{
		private Image(iTextSharp.text.Image image) : base(image)
		{
		}

		public static Image getInstance(java.net.URL url)
		{
			if (url == null)
			{
				throw new java.lang.NullPointerException();
			}
			return new Image(GetInstance(new System.Uri(url.toString())));
		}
	}
}
