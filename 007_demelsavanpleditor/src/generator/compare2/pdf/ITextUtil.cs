/*
 * Static helpers for building PDF output with the iText (com.lowagie) library. They convert AWT
 * fonts and colors into iText fonts through the PdfFontFactory singleton, build a footer table
 * with an optional footline and the formatted page number, and set the document margins so that
 * footer fits. Other helpers flatten iText elements into plain text, scale numbers by fixed
 * factors, and turn a one-cell table into a paragraph. Arguments arrive typed as object and are
 * cast to iText types inside each method.
 */
#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.compare2.pdf
{
	using System;

	internal class ITextUtil : global::java.lang.Object
	{
		/// <summary>
		/// True when assertions are off for this class. The null checks below throw AssertionError
		/// only while this is false.
		/// </summary>
		internal static bool assertionsDisabled;

		static ITextUtil()
		{
			global::java.lang.Class type;
			try
			{
				type = global::java.lang.Class.forName("de.melsavan.pleditor.generator.compare2.pdf.ITextUtil");
			}
			catch (global::java.lang.ClassNotFoundException x)
			{
				throw new global::java.lang.NoClassDefFoundError(x.getMessage());
			}
			assertionsDisabled = !type.desiredAssertionStatus();
		}

		public static object awtToITextFont(global::java.awt.Font font, global::java.awt.Color color)
		{
			if (!assertionsDisabled && font == null)
			{
				throw new global::java.lang.AssertionError(@"Die zu konvertierende Schriftart darf nicht NULL sein.");
			}
			if (!assertionsDisabled && color == null)
			{
				throw new global::java.lang.AssertionError(@"Die zu konvertierende Farbe darf nicht NULL sein.");
			}
			return PdfFontFactory.getInstance().getFont(font, color);
		}

		/// <summary>
		/// The parameters map to setMargins(left, right, top, bottom): x is left, y is right, w is
		/// top and h is bottom.
		/// </summary>
		public static void passeSeitenraenderAn(object document, PdfConfig konfiguration, PdfContext kontext, float x, float y, float w, float h)
		{
			global::com.lowagie.text.Document doc = (global::com.lowagie.text.Document) document;
			// Usable width is the page width minus the left and right margins. For example, 595 -
			// 36 - 36 = 523.
			float totalWidth = (doc.getPageSize().getWidth() - y) - x;
			global::com.lowagie.text.pdf.PdfPTable val = (global::com.lowagie.text.pdf.PdfPTable) createFooter(konfiguration, kontext);
			// The width must be set before the height is read, because PdfPTable only computes its
			// row heights once it has a total width.
			val.setTotalWidth(totalWidth);
			// The bottom margin grows by the footer height plus 10, so that body text stops above
			// the footer.
			h += val.getTotalHeight() + 10f;
			doc.setMargins(x, y, w, h);
		}

		/// <summary>
		/// Recursive. A null argument gives "", and a non-null argument that is not an Element
		/// fails at the cast.
		/// </summary>
		public static string getStringContentFrom(object _element)
		{
			global::com.lowagie.text.Element element = (global::com.lowagie.text.Element) _element;
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			if (_element != null)
			{
				if (_element is global::java.util.List && _element is global::com.lowagie.text.TextElementArray)
				{
					global::java.util.Iterator iterator = ((global::java.util.List) _element).iterator();
					while (iterator.hasNext())
					{
						object next = iterator.next();
						if (next is global::com.lowagie.text.Element)
						{
							stringBuffer.append(getStringContentFrom(next));
						}
					}
					// Paragraphs end with a line break and other containers end with a space. A
					// Paragraph holding chunks "a" and "b" therefore gives "ab\n".
					if (_element is global::com.lowagie.text.Paragraph)
					{
						stringBuffer.append("\n");
					}
					else
					{
						stringBuffer.append(' ');
					}
				}
				else if (_element is global::com.lowagie.text.Chunk)
				{
					stringBuffer.append(((global::com.lowagie.text.Chunk) _element).getContent());
				}
			}
			return stringBuffer.toString();
		}

		public static string getOutlineStringFrom(string text)
		{
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			// StringTokenizer splits on whitespace by default. Each token is written back followed
			// by exactly one space, so " a\n b" becomes "a b ".
			global::java.util.StringTokenizer stringTokenizer = new global::java.util.StringTokenizer(text);
			while (stringTokenizer.hasMoreTokens())
			{
				stringBuffer.append(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(stringTokenizer.nextToken())).append(" ").toString());
			}
			return stringBuffer.toString();
		}

		public static object awtToITextFont(global::java.awt.Font font)
		{
			if (!assertionsDisabled && font == null)
			{
				throw new global::java.lang.AssertionError(@"Die zu konvertierende Schriftart darf nicht NULL sein.");
			}
			return PdfFontFactory.getInstance().getFont(font, global::java.awt.Color.black);
		}

		public static object createFooter(PdfConfig konfiguration, PdfContext kontext)
		{
			string footLine = konfiguration.getFootline();
			global::com.lowagie.text.pdf.PdfPTable table;
			global::com.lowagie.text.pdf.PdfPCell cell;
			// Without a footline the table has one full-width column. With a footline it has
			// relative widths of 90 and 10, and the footline cell takes the wide column.
			if (footLine == null)
			{
				table = new global::com.lowagie.text.pdf.PdfPTable(new float[]
					{
						100f
					});
			}
			else
			{
				table = new global::com.lowagie.text.pdf.PdfPTable(new float[]
					{
						90f,
						10f
					});
				cell = new global::com.lowagie.text.pdf.PdfPCell();
				cell.setBorder(0);
				cell.setHorizontalAlignment(0);
				cell.addElement(new global::com.lowagie.text.Phrase(footLine, (global::com.lowagie.text.Font) awtToITextFont(konfiguration.getFootlineFont(), null)));
				table.addCell(cell);
			}
			table.setWidthPercentage(100f);
			table.setSpacingBefore(0f);
			table.setSpacingAfter(0f);
			// The page-number cell is always added last, so it fills the only column or the narrow
			// right column.
			cell = new global::com.lowagie.text.pdf.PdfPCell();
			cell.setBorder(0);
			cell.setVerticalAlignment(6);
			global::com.lowagie.text.Paragraph paragraph = new global::com.lowagie.text.Paragraph();
			paragraph.setLeading(1f, 1f);
			paragraph.add(new global::com.lowagie.text.Chunk(kontext.getPageNrFormated(), (global::com.lowagie.text.Font) awtToITextFont(konfiguration.getFootlineFont())));
			paragraph.setAlignment(2);
			cell.addElement(paragraph);
			table.addCell(cell);
			return table;
		}

		public static string getOutlineStringFrom(object collection)
		{
			global::com.lowagie.text.Element element = (global::com.lowagie.text.Element) collection;
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
			// Each chunk is normalized on its own and the results are joined. Because every token
			// ends with a space, chunks "ab" and "c" give "ab c ".
			global::java.util.Iterator iterator = ((global::com.lowagie.text.Element) collection).getChunks().iterator();
			while (iterator.hasNext())
			{
				global::com.lowagie.text.Chunk next = (global::com.lowagie.text.Chunk) iterator.next();
				stringBuffer.append(getOutlineStringFrom(next.getContent()));
			}
			return stringBuffer.toString();
		}

		public static float pixelToCm(float pixel)
		{
			// Worked example: 10 gives 3.3.
			return (float)((float)pixel * 0.33);
		}

		public static float pointToCm(float point)
		{
			// Worked example: 10 gives 7.
			return (float)((float)point * 0.7);
		}

		public static float totalWidth(int b)
		{
			// Worked example: 100 gives 62.7.
			return (float)(b * 0.627f);
		}

		public static object convertTableToParagraph(object table)
		{
			global::com.lowagie.text.Table source = (global::com.lowagie.text.Table) table;
			// The table must have exactly one row and one column. Any other shape throws
			// BadElementException.
			if (source.size() != 1 || source.getColumns() != 1)
			{
				throw new global::com.lowagie.text.BadElementException("Tabelle darf nur aus einer Zelle bestehen.");
			}
			global::com.lowagie.text.Font font = null;
			global::com.lowagie.text.Chunk[] chunks = (global::com.lowagie.text.Chunk[]) source.getChunks().toArray(new global::com.lowagie.text.Chunk[0]);
			// The paragraph takes the font of the first chunk. A table with no chunks yields an
			// empty paragraph with a null font.
			if (chunks.Length > 0)
			{
				font = chunks[0].getFont();
			}
			global::com.lowagie.text.Paragraph paragraph = new global::com.lowagie.text.Paragraph("", font);
			for (int i = 0; i < chunks.Length; i++)
			{
				paragraph.add(chunks[i]);
			}
			return paragraph;
		}
	}
}

#pragma warning restore 1591
