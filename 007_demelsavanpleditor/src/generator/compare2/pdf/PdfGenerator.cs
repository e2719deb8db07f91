/*
 * Builds a PDF report of a CompareResult tree: an optional title, an optional table of contents, a
 * line counting the differences, and one table with a row per compared node. The public entry
 * point, generate, runs the layout twice through the same PdfContext and PdfEventHelper. The first
 * run writes to a throwaway stream and the second writes to the caller's stream. Each run builds a
 * fresh Document, writes it out through the paragraph and cell helpers below, and then closes it.
 * Node rows are written depth first, so each child row follows its parent row, indented by level.
 */
using java.io;
using java.net;
using java.util;
using com.lowagie.text;
using com.lowagie.text.pdf;
using de.melsavan.pleditor.generator.compare2;
using de.melsavan.pleditor.generator.compare2.ui;
using de.melsavan.pleditor.generator.meta.generated;
using ikvm.extensions;
using Color = java.awt.Color;

namespace de.melsavan.pleditor.generator.compare2.pdf
{
	internal class PdfGenerator : ITextElementGenerator
	{
		private static URL TOPIC_ICON;
		private static URL TOPICFIELD_ICON;
		private static URL FEATURE_ICON;
		private static readonly Color COLOR_DIFFERENCES;
		/// <summary>
		/// Left indent in points for each nesting level, used for table of contents cells and node
		/// rows. For example, level 3 is indented by 30.
		/// </summary>
		private const float levelPadding = 10f;

		private PdfContext pdfKontext;
		private PdfConfig pdfConfig;
		private TableOfContents tableOfContents;

		/// <summary>
		/// Renders the report twice with one PdfContext. The first run writes to a throwaway
		/// stream; the second writes to os. A DocumentException from either run is printed and
		/// rethrown to the caller, as os may be left partly written.
		/// </summary>
		public virtual void generate(OutputStream os, CompareResult cr, string[] labels, PdfConfig pdfConfig)
		{
			pdfKontext = new PdfContext();
			this.pdfConfig = pdfConfig;
			try
			{
				PdfEventHelper eventHelper = new PdfEventHelper(pdfKontext, this.pdfConfig);
				DummyOutputStream dummy = new DummyOutputStream(this);
				pdfKontext.setInitRun(true);
				generatePdf(eventHelper, dummy, pdfKontext, cr, labels);
				pdfKontext.setInitRun(false);
				generatePdf(eventHelper, os, pdfKontext, cr, labels);
			}
			catch (DocumentException e)
			{
				e.printStackTrace();
				throw;
			}
		}

		private void generatePdf(PdfEventHelper eventHelper, OutputStream os, PdfContext pdfContext, CompareResult cr, string[] labels)
		{
			if (pdfConfig.isGenerateToc() && pdfContext.isInitRun())
			{
				// Only the init run creates a new TableOfContents. The output run reuses that same
				// object, so it prints whatever the object holds once the first run is finished.
				tableOfContents = new TableOfContents("_dummy_", "0");
			}
			Rectangle pageSize;
			float marginLeft;
			float marginRight;
			float marginTop;
			float marginBottom;
			if (pdfConfig.isPortraitPageFormat())
			{
				pageSize = PageSize.A4;
				marginLeft = getMarginLeft();
				marginRight = getMarginRight();
				marginTop = getMarginTop();
				marginBottom = getMarginBottom();
			}
			else
			{
				// For landscape, the A4 page is rotated and each configured margin moves one side
				// over. Left takes the bottom value, right takes top, top takes left and bottom
				// takes right.
				pageSize = PageSize.A4.rotate();
				marginLeft = getMarginBottom();
				marginRight = getMarginTop();
				marginTop = getMarginLeft();
				marginBottom = getMarginRight();
			}
			setDocument(new Document(pageSize, marginLeft, marginRight, marginTop, marginBottom));
			PdfWriter writer = PdfWriter.getInstance(document, os);
			writer.setPageEvent(eventHelper);
			// The unswapped configured margins are passed here in both orientations.
			ITextUtil.passeSeitenraenderAn(document, pdfConfig, pdfContext, getMarginLeft(), getMarginRight(), getMarginTop(), getMarginBottom());
			document.open();
			// A null or whitespace-only title skips the title table entirely.
			if (pdfConfig.getTitel() != null && pdfConfig.getTitel().Trim().Length > 0)
			{
				document.add(createTableTitle(pdfContext));
			}
			if (pdfConfig.isGenerateToc())
			{
				document.add(createTableOfContents());
				document.newPage();
			}
			// The count comes from the root node. The label is singular for 1 ("1 Unterschied")
			// and plural otherwise (3 gives "3 Unterschiede"). A count of 0 gets a fixed text
			// instead.
			int differingCount = cr.getDifferingCount(cr.getRootNode());
			string differences;
			if (differingCount == 0)
			{
				differences = "Kein Unterschied";
			}
			else
			{
				differences = differingCount + " Unterschied" + (differingCount <= 1 ? "" : "e");
			}
			Paragraph differencesParagraph = printValue(differences);
			differencesParagraph.setSpacingAfter(5f);
			document.add(differencesParagraph);
			PdfPTable resultTable = printCompareResult(cr, labels, tableOfContents);
			document.add(resultTable);
			document.close();
		}

		private PdfPTable createTableTitle(PdfContext pdfContext)
		{
			PdfPTable table = new PdfPTable(new float[] { 100f });
			table.setWidthPercentage(100f);
			// The total width spans from the document's left margin to its right edge, so the
			// single column fills the text area.
			table.setTotalWidth(document.right() - document.leftMargin());
			Paragraph paragraph = new Paragraph();
			paragraph.setSpacingBefore(0f);
			paragraph.setSpacingAfter(5f);
			paragraph.setExtraParagraphSpace(0f);
			// Alignment 1 centres the title.
			paragraph.setAlignment(1);
			paragraph.setLeading(1f, 1f);
			// The paragraph is pushed before the chunk is written so the title text lands in it.
			// Popping afterwards restores the previous target.
			pushElementArrays(paragraph);
			writeChunkToCurrentElementArray(pdfConfig.getTitel(), pdfConfig.getFont(), Color.black, null);
			popElementArrays();
			PdfPCell cell = new PdfPCell();
			cell.setBorder(0);
			// Vertical alignment 4 places the title at the top of the cell.
			cell.setVerticalAlignment(4);
			cell.addElement(paragraph);
			cell.setPaddingTop(15f);
			cell.setPaddingLeft(0f);
			cell.setPaddingRight(0f);
			cell.setPaddingBottom(0f);
			table.addCell(cell);
			return table;
		}

		private PdfPTable createTableOfContents()
		{
			PdfPTable table = new PdfPTable(2);
			table.setSpacingBefore(30f);
			table.setWidthPercentage(100f);
			table.setWidths(new float[] { 0.95f, 0.05f });
			// The root node is not printed itself. Its direct children start at level 0, and their
			// descendants follow recursively.
			Iterator iterator = tableOfContents.getElementIterator();
			int recNum = 0;
			while (iterator.hasNext())
			{
				TableOfContents toc = (TableOfContents)iterator.next();
				recNum = addElementToTableOfContents(table, toc, 0, recNum);
			}
			return table;
		}

		private Paragraph printValue(string value)
		{
			Paragraph paragraph = initParagraph();
			pushElementArrays(paragraph);
			if (value == null)
			{
				value = "";
			}
			writeChunkToCurrentElementArray(value, pdfConfig.getFont(), pdfConfig.getValueColor(), null);
			popElementArrays();
			return paragraph;
		}

		private PdfPTable printCompareResult(CompareResult cr, string[] labels, TableOfContents toc)
		{
			// One column holds the structure text and one holds the main set. Each comparison set
			// on the root adds another column.
			int columns = 2;
			if (cr.getRootNode().getVergleichssaetze() != null)
			{
				columns += cr.getRootNode().getVergleichssaetze().size();
			}
			float[] widths = new float[columns];
			// The first column gets 2/(columns+1) of the width and the rest share the remainder
			// equally. With 4 columns, the first is 0.4 and the other three are 0.2 each, which
			// sums to 1.
			for (int i = 0; i < columns; i++)
			{
				if (i == 0)
				{
					widths[i] = 1f / (columns + 1) * 2f;
				}
				else
				{
					widths[i] = (1f - widths[0]) / (columns - 1);
				}
			}
			PdfPTable table = new PdfPTable(widths);
			table.setSpacingBefore(0f);
			table.setSpacingAfter(0f);
			table.setWidthPercentage(100f);
			table.setHorizontalAlignment(1);
			table.setSpacingBefore(0f);
			table.setSpacingAfter(0f);
			table.setHeaderRows(0);
			table.setTotalWidth(document.right() - document.leftMargin());
			for (int column = 0; column < columns; column++)
			{
				// labels needs at least one entry per column, since it is indexed up to columns-1.
				PdfPCell cell = initHeaderPdfPCell(column == 0, column == columns - 1);
				cell.addElement(printHeaderValue(labels[column]));
				table.addCell(cell);
			}
			// Every node row adds 2 cells plus its own comparison count. Rows stay aligned with
			// the header only when each node has as many comparison sets as the root.
			printComparedNode(cr.getRootNode(), table, 0);
			return table;
		}

		/// <summary>
		/// Adds a title and page-number row for toc, then recurses into its children one level
		/// deeper. recNum counts the rows added in pre-order and is returned to the caller. The
		/// title chunk carries toc's local goto target.
		/// </summary>
		private int addElementToTableOfContents(PdfPTable table, TableOfContents toc, int level, int recNum)
		{
			Chunk titleChunk = createChunk(toc.getTitel(), pdfConfig.getTocFont(), Color.black, null, 0, false);
			titleChunk.setLocalGoto(toc.getLocalGoto());
			PdfPCell titleCell = createPdfPCellForTOC(titleChunk, level);
			Chunk siteChunk = createChunk(toc.getSite(), pdfConfig.getTocFont(), Color.black, null, 0, false);
			PdfPCell siteCell = createPdfPCellForTOC(siteChunk, 0);
			table.addCell(titleCell);
			table.addCell(siteCell);
			recNum++;
			Iterator iterator = toc.getElementIterator();
			while (iterator.hasNext())
			{
				TableOfContents child = (TableOfContents)iterator.next();
				recNum = addElementToTableOfContents(table, child, level + 1, recNum);
			}
			return recNum;
		}

		private PdfPCell createPdfPCellForTOC(Element el, int level)
		{
			PdfPCell cell = new PdfPCell();
			cell.setBorder(0);
			cell.setPaddingLeft(level * levelPadding);
			// Vertical alignment 6 bottom-aligns the cell content, and horizontal alignment 0
			// left-aligns it.
			cell.setVerticalAlignment(6);
			cell.setHorizontalAlignment(0);
			cell.addElement(el);
			return cell;
		}

		private PdfPCell initHeaderPdfPCell(bool first, bool last)
		{
			PdfPCell cell = new PdfPCell();
			cell.setBackgroundColor(pdfConfig.getHeaderBGColor());
			cell.setBorderWidthTop(pdfConfig.getBorderWidth());
			cell.setBorderColorTop(pdfConfig.getHeaderBGColor());
			// Only the first header cell draws a left border, so adjacent cells do not double
			// their shared edge.
			cell.setBorderWidthLeft(first ? pdfConfig.getBorderWidth() : 0f);
			cell.setBorderColorLeft(pdfConfig.getHeaderBGColor());
			cell.setBorderWidthBottom(0f);
			cell.setBorderColorBottom(pdfConfig.getBorderColor());
			cell.setBorderWidthRight(pdfConfig.getBorderWidth());
			// On the last header cell, the right border takes the header background colour and so
			// blends in. The cells before it get the header border colour as a divider.
			cell.setBorderColorRight(last ? pdfConfig.getHeaderBGColor() : pdfConfig.getHeaderBorderColor());
			return cell;
		}

		private Paragraph printHeaderValue(string value)
		{
			Paragraph paragraph = initParagraph();
			pushElementArrays(paragraph);
			if (value == null)
			{
				value = "";
			}
			writeChunkToCurrentElementArray(value, pdfConfig.getFont(), pdfConfig.getHeaderTextColor(), null);
			popElementArrays();
			return paragraph;
		}

		private void printComparedNode(ComparedNode node, PdfPTable table, int level)
		{
			// The whole row is shaded when the node has differing values, and left without a
			// background otherwise.
			Color bgColor = !node.hasDifferentValues() ? null : COLOR_DIFFERENCES;
			PdfPCell cell = initPdfPCell(true, bgColor);
			cell.addElement(printStructurValue(node));
			cell.setPaddingLeft(level * levelPadding);
			table.addCell(cell);
			string value = node.getDisplayvalueOfHauptsatz();
			cell = initPdfPCell(false, bgColor);
			cell.addElement(printValue(value));
			table.addCell(cell);
			int compareCount = node.getVergleichssaetze() == null ? 0 : node.getVergleichssaetze().size();
			for (int i = 0; i < compareCount; i++)
			{
				// Comparison sets are asked for by 1-based index, so column i+2 shows set i+1.
				value = node.getDisplayvalueOfVergleichssatz(i + 1);
				cell = initPdfPCell(false, bgColor);
				cell.addElement(printValue(value));
				table.addCell(cell);
			}
			int childCount = node.getChildCount();
			for (int i = 0; i < childCount; i++)
			{
				ComparedNode child = node.getChild(i);
				printComparedNode(child, table, level + 1);
			}
		}

		private PdfPCell initPdfPCell(bool first, Color bgColor)
		{
			PdfPCell cell = new PdfPCell();
			cell.setBackgroundColor(bgColor);
			cell.setBorderWidthBottom(pdfConfig.getBorderWidth());
			cell.setBorderColorBottom(pdfConfig.getBorderColor());
			cell.setBorderWidthRight(pdfConfig.getBorderWidth());
			cell.setBorderColorRight(pdfConfig.getBorderColor());
			// Only the structure cell, the first in a row, gets a left border. The top border is
			// zero because the row above already draws its bottom border.
			cell.setBorderWidthLeft(first ? pdfConfig.getBorderWidth() : 0f);
			cell.setBorderColorLeft(pdfConfig.getBorderColor());
			cell.setBorderWidthTop(0f);
			cell.setBorderColorTop(pdfConfig.getBorderColor());
			return cell;
		}

		private Paragraph printStructurValue(ComparedNode node)
		{
			Paragraph paragraph = initParagraph();
			pushElementArrays(paragraph);
			try
			{
				// The icon depends on the node element. A MetaThemenbereich gets the topic icon,
				// and a MetaTBFeld whose class is a MetaThemenbereich gets the topic-field icon.
				// Any other MetaTBFeld gets the feature icon.
				Image icon;
				if (node.getElement() is MetaThemenbereich)
				{
					icon = Image.getInstance(TOPIC_ICON);
				}
				else if (((MetaTBFeld)node.getElement()).getKlasse() is MetaThemenbereich)
				{
					icon = Image.getInstance(TOPICFIELD_ICON);
				}
				else
				{
					icon = Image.getInstance(FEATURE_ICON);
				}
				peekElementArrays().add(new Chunk(icon, 0f, 0f, true));
			}
			catch (System.Exception e)
			{
				e.printStackTrace();
			}
			string text = node.toString();
			if (text == null)
			{
				text = "";
			}
			// The node label uses the header text colour rather than the value colour.
			writeChunkToCurrentElementArray(text, pdfConfig.getFont(), pdfConfig.getHeaderTextColor(), null);
			popElementArrays();
			return paragraph;
		}

		private Paragraph initParagraph()
		{
			Paragraph paragraph = new Paragraph();
			paragraph.setAlignment(0);
			paragraph.setLeading(1f, 1f);
			paragraph.setSpacingAfter(2f);
			return paragraph;
		}

		static PdfGenerator()
		{
			// The icons are looked up as classpath resources through TreeColorRenderer's Java
			// class. Under Java rules, getResource yields null for a missing resource, and
			// printStructurValue then gives up on the icon.
			java.lang.Class rendererClass = ikvm.runtime.Util.getClassFromTypeHandle(typeof(TreeColorRenderer).TypeHandle);
			TOPIC_ICON = rendererClass.getResource("/de/melsavan/pleditor/generator/images/themenbereich.gif");
			TOPICFIELD_ICON = rendererClass.getResource("/de/melsavan/pleditor/generator/images/subthemenbereich.gif");
			FEATURE_ICON = rendererClass.getResource("/de/melsavan/pleditor/generator/images/tbfeld.gif");
			COLOR_DIFFERENCES = CompareEditor.COLOR_DIFFERENCES;
		}
	}
}
