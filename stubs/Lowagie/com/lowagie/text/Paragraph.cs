// Stand-in for com.lowagie.text.Paragraph (iText 2) on iTextSharp.LGPLv2.Core: a phrase with spacing and alignment.
namespace com.lowagie.text
{
	public class Paragraph : iTextSharp.text.Paragraph, TextElementArray
	{
		public Paragraph()
		{
		}

		public Paragraph(string text, Font font) : base(text, font)
		{
		}

		/// <summary>
		/// A string throws InvalidCastException here, where iText 2 adds it as a chunk.
		/// </summary>
		public virtual bool add(object element) => Add((iTextSharp.text.IElement)element);

		public virtual void setSpacingBefore(float spacing) => SpacingBefore = spacing;

		public virtual void setSpacingAfter(float spacing) => SpacingAfter = spacing;

		public virtual void setExtraParagraphSpace(float space) => ExtraParagraphSpace = space;

		public virtual void setAlignment(int alignment) => Alignment = alignment;

		public virtual void setLeading(float fixedLeading, float multipliedLeading) => SetLeading(fixedLeading, multipliedLeading);
	}
}
