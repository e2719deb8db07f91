// Stand-in for com.lowagie.text.BadElementException (iText 2).
namespace com.lowagie.text
{
	public class BadElementException : DocumentException
	{
		public BadElementException(string message) : base(message)
		{
		}
	}
}
