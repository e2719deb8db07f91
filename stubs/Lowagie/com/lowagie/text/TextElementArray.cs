// Stand-in for com.lowagie.text.TextElementArray (iText 2): an element that holds other elements.
namespace com.lowagie.text
{
	public interface TextElementArray : Element, iTextSharp.text.ITextElementArray
	{
		bool add(object element);
	}
}
