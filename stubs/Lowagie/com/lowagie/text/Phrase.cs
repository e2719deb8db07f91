// Stand-in for com.lowagie.text.Phrase (iText 2) on iTextSharp.LGPLv2.Core: a list of chunks.
namespace com.lowagie.text
{
	public class Phrase : iTextSharp.text.Phrase, TextElementArray
	{
		public Phrase(string text, Font font) : base(text, font)
		{
		}

		public virtual bool add(object element) => Add((iTextSharp.text.IElement)element);
	}
}
