// Stand-in for com.lowagie.text.Table (iText 2) on iTextSharp.LGPLv2.Core: a simple table.
namespace com.lowagie.text
{
	public class Table : iTextSharp.text.Table, Element
	{
		public Table(int columns) : base(columns)
		{
		}

		public virtual int size() => Size;

		public virtual java.util.ArrayList getChunks() => ((Element)this).getChunks();

		public virtual int getColumns() => Columns;
	}
}
