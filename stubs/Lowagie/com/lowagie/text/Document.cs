// Stand-in for com.lowagie.text.Document (iText 2) on iTextSharp.LGPLv2.Core.
namespace com.lowagie.text
{
	public class Document : iTextSharp.text.Document
	{
		public Document(Rectangle pageSize, float marginLeft, float marginRight, float marginTop, float marginBottom)
			: base(pageSize, marginLeft, marginRight, marginTop, marginBottom)
		{
		}

		public virtual void open() => Open();

		public virtual void close() => Close();

		public virtual bool add(Element element)
		{
			try
			{
				return Add(element);
			}
			catch (iTextSharp.text.DocumentException e)
			{
				throw new DocumentException(e.Message);
			}
		}

		public virtual bool newPage() => NewPage();

		public virtual float right() => Right;

		public virtual float left() => Left;

		public virtual float bottom() => Bottom;

		public virtual float leftMargin() => LeftMargin;

		/// <summary>
		/// A copy: changing it leaves the document's page size alone; iText 2 returns its own
		/// rectangle.
		/// </summary>
		public virtual Rectangle getPageSize() => new Rectangle(PageSize);

		public virtual bool setMargins(float marginLeft, float marginRight, float marginTop, float marginBottom)
			=> SetMargins(marginLeft, marginRight, marginTop, marginBottom);
	}
}
