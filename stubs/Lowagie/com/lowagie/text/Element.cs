// Stand-in for com.lowagie.text.Element (iText 2): an element that can be added to a document;
// the adapter types implement it over their iTextSharp.LGPLv2.Core base.
namespace com.lowagie.text
{
	public interface Element : iTextSharp.text.IElement
	{
		java.util.ArrayList getChunks()
		{
			java.util.ArrayList list = new java.util.ArrayList();
			foreach (iTextSharp.text.Chunk chunk in Chunks)
			{
				list.add(chunk);
			}
			return list;
		}
	}
}
