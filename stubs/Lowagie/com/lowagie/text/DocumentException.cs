// Stand-in for com.lowagie.text.DocumentException (iText 2).
namespace com.lowagie.text
{
	public class DocumentException : java.lang.Exception
	{
		public DocumentException(string message) : base(message)
		{
		}
	}
}
