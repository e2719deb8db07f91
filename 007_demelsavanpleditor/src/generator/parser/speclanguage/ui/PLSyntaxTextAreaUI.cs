/*
 * Paints a Swing text area with syntax colouring. HighlightScanner scans the whole text into a
 * Vector of SyntaxSegment spans, each linked to the span after it, and the view draws each run of
 * characters in the colour for its span's type. The segment list belongs to the UI object and is
 * read by its nested PlainView. It stays null until the first lookup or document edit creates it.
 * Every insert or remove rescans the full text, lets PlainView update, then repaints the whole
 * component; drawing finds its first span by a recursive search over the list, then follows the
 * links forward.
 */
using System;

using Class = global::java.lang.Class;
using FileReader = global::java.io.FileReader;
using IOException = global::java.io.IOException;
using Reader = global::java.io.Reader;
using StringReader = global::java.io.StringReader;
using Color = global::java.awt.Color;
using Graphics = global::java.awt.Graphics;
using GraphicsEnvironment = global::java.awt.GraphicsEnvironment;
using Rectangle = global::java.awt.Rectangle;
using Area = global::java.awt.geom.Area;
using PathIterator = global::java.awt.geom.PathIterator;
using Vector = global::java.util.Vector;
using DocumentEvent = global::javax.swing.@event.DocumentEvent;
using BasicTextAreaUI = global::javax.swing.plaf.basic.BasicTextAreaUI;
using Element = global::javax.swing.text.Element;
using JTextComponent = global::javax.swing.text.JTextComponent;
using Position = global::javax.swing.text.Position;
using Segment = global::javax.swing.text.Segment;
using View = global::javax.swing.text.View;
using ViewFactory = global::javax.swing.text.ViewFactory;
using PlainView = global::javax.swing.text.PlainView;
using RuntimeException = global::java.lang.RuntimeException;

using ComponentUI = global::javax.swing.plaf.ComponentUI;
using JComponent = global::javax.swing.JComponent;

using System.Runtime.CompilerServices;
using Debug = System.Diagnostics.Debug;

namespace de.melsavan.pleditor.generator.parser.speclanguage.ui
{
	
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class PLSyntaxTextAreaUI : BasicTextAreaUI
	{
		
		
		/// <summary>
		/// Class-wide default colours, set in the static constructor and copied into each new
		/// instance's fields, which the setters then change per instance.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static Color DEFAULT_COLOR;
		
		
		
		
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static Color COMMENT_COLOR;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static Color NUMBER_COLOR;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static Color STRING_COLOR;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static Color MISC_SYMBOL_COLOR;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static Color OPERATOR_SYMBOL_COLOR;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static Color OPERATOR_KEYWORD_COLOR;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static Color KEYWORD_COLOR;
		
		
		
		
		/// <summary>
		/// Segments in the order the scanner produced them. Null until getSyntaxSegment or an
		/// insert or remove update first creates it, then cleared and refilled in place, so
		/// updateSyntax can rely on it being non-null.
		/// </summary>
		private Vector syntax;
		
		
		/// <summary>
		/// Per-instance colours that the view reads on every paint. The setters below do not
		/// repaint, so a new colour shows at the next paint.
		/// </summary>
		private Color defaultColor;
		
		
		private Color commentColor;
		
		private Color numberColor;
		

		
		private Color stringColor;
		
		private Color miscSymbolColor;
		
		
		private Color operatorSymbolColor;
		
		
		private Color operatorKeywordColor;
		
		
		private Color keywordColor;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void  ensureInitialized()
		{
		}
		
		public virtual void  setDefaultColor(Color defaultColor)
		{
			this.defaultColor = defaultColor;
		}
		
		public virtual void  setCommentColor(Color commentColor)
		{
			this.commentColor = commentColor;
		}
		
		public virtual void  setStringColor(Color stringColor)
		{
			this.stringColor = stringColor;
		}
		
		public virtual void  setKeywordColor(Color keywordColor)
		{
			this.keywordColor = keywordColor;
		}
		
		public virtual void  setOperatorKeywordColor(Color operatorKeywordColor)
		{
			this.operatorKeywordColor = operatorKeywordColor;
		}
		
		public virtual void  setOperatorSymbolColor(Color operatorSymbolColor)
		{
			this.operatorSymbolColor = operatorSymbolColor;
		}
		
		public virtual void  setMiscSymbolColor(Color miscSymbolColor)
		{
			this.miscSymbolColor = miscSymbolColor;
		}
		
		public virtual void  setNumberColor(Color numberColor)
		{
			this.numberColor = numberColor;
		}
		
		/// <summary>
		/// These static accessors let the nested view reach this UI's private fields and methods
		/// through its outer reference.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(80)]
		internal static Vector getSyntaxOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.syntax;
		}
		
		[global::IKVM.Attributes.LineNumberTable(80)]
		internal static void  setSyntaxOf(PLSyntaxTextAreaUI
			 ui, Vector
			 syntax)
		{
			ui.syntax = syntax;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(172)]
		internal static void  updateSyntaxOf(PLSyntaxTextAreaUI
			 ui)
		{
			ui.updateSyntax();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		internal static JTextComponent getComponentOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.getComponent();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"javax.swing.text.BadLocationException"})]
		[global::IKVM.Attributes.LineNumberTable(195)]
		internal static SyntaxSegment getSyntaxSegmentOf(PLSyntaxTextAreaUI
			 ui, int
			 offset)
		{
			return ui.getSyntaxSegment(offset);
		}
		
		[global::IKVM.Attributes.LineNumberTable(83)]
		internal static Color getCommentColorOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.commentColor;
		}
		
		[global::IKVM.Attributes.LineNumberTable(84)]
		internal static Color getNumberColorOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.numberColor;
		}
		
		[global::IKVM.Attributes.LineNumberTable(85)]
		internal static Color getStringColorOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.stringColor;
		}
		
		[global::IKVM.Attributes.LineNumberTable(86)]
		internal static Color getMiscSymbolColorOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.miscSymbolColor;
		}
		
		[global::IKVM.Attributes.LineNumberTable(87)]
		internal static Color getOperatorSymbolColorOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.operatorSymbolColor;
		}
		
		[global::IKVM.Attributes.LineNumberTable(88)]
		internal static Color getOperatorKeywordColorOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.operatorKeywordColor;
		}
		
		[global::IKVM.Attributes.LineNumberTable(89)]
		internal static Color getKeywordColorOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.keywordColor;
		}
		
		[global::IKVM.Attributes.LineNumberTable(82)]
		internal static Color getDefaultColorOf(PLSyntaxTextAreaUI
			 ui)
		{
			return ui.defaultColor;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{43, 104, 135, 107, 107, 107, 107, 107, 107, 107, 107})]
		public PLSyntaxTextAreaUI()
		{
			// Starting at null defers the first scan until text is looked up or edited.
			this.syntax = null;
			this.defaultColor = DEFAULT_COLOR;
			this.commentColor = COMMENT_COLOR;
			this.numberColor = NUMBER_COLOR;
			this.stringColor = STRING_COLOR;
			this.miscSymbolColor = MISC_SYMBOL_COLOR;
			this.operatorKeywordColor = OPERATOR_KEYWORD_COLOR;
			this.operatorSymbolColor = OPERATOR_SYMBOL_COLOR;
			this.keywordColor = KEYWORD_COLOR;
		}
		
		/// <summary>
		/// Appends a segment and links the previous last one to it, so the chain of next references
		/// follows the list order and the drawing loop can step forward without a new search.
		/// Requires syntax to be non-null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{111, 141, 113, 135, 109})]
		private void  addSyntaxSegment(SyntaxSegment segment)
		{
			if (!syntax.isEmpty())
			{
				SyntaxSegment last = (SyntaxSegment) syntax.lastElement();
				last.setNext(segment);
			}
			
			syntax.add(segment);
		}
		
		/// <summary>
		/// Rebuilds the segment list from the component's entire current text while holding this
		/// instance's lock, so two rebuilds cannot interleave on the shared Vector. Scanning stops
		/// when the scanner returns null or reports end of input after a segment. An IOException
		/// from the scanner is rethrown unchecked as RuntimeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{124, 139, 219, 130, 103, 136, 226, 59, 255, 1, 72, 98, 129, 140})]
		private void  updateSyntax()
		{
			// Clearing first keeps segments of the previous text from mixing with the new ones.
			syntax.clear();
			HighlightScanner lexer = new HighlightScanner(new StringReader(base.getComponent().getText()));
			try
			{
				for (SyntaxSegment current; (current = lexer.next_segment()) != null; )
				{
					addSyntaxSegment(current);
					if (lexer.isEofReached())
						break;
				}
			}
			catch (global::java.io.IOException e)
			{
				throw new global::java.lang.RuntimeException(e);
			}
		}
		
		/// <summary>
		/// Recursive search over list indices rstart..rend, inclusive. It returns the segment
		/// containing offset, or the first segment after a gap if offset falls in one, or null if
		/// offset lies past every segment in the range, and it assumes spans are in ascending,
		/// non-overlapping order. Example with spans [0-3], [5-8], [10-12] and offset 4: 4 is past
		/// [0-3] and neither in nor past [10-12], so mid index 1 gives [5-8]. Since 4 comes before
		/// it, the call recurses on indices 1..1, where 4 &lt;= 8 returns [5-8].
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{160, 97, 146, 137, 162, 132, 162, 146, 146, 162, 137, 162, 134, 137, 162, 162, 136, 146, 146, 162, 137, 174})]
		private SyntaxSegment getSyntaxSegment(int offset, int rstart, int rend)
		{
			SyntaxSegment startSegment = (SyntaxSegment) syntax.get(rstart);
			// Checking only the end also catches an offset in the gap before this segment, which
			// is then returned as the next segment.
			if (offset <= startSegment.getOffsetEnd())
				return startSegment;
			
			if (rstart == rend)
				return null;
			
			SyntaxSegment endSegment = (SyntaxSegment) syntax.get(rend);
			if (offset >= endSegment.getOffsetStart() && offset <= endSegment.getOffsetEnd())
				return endSegment;
			
			if (offset > endSegment.getOffsetEnd())
				return null;
			
			if (rstart + 1 == rend)
			{
				if (offset <= endSegment.getOffsetEnd())
					return endSegment;
				
				return null;
			}
			
			int rmid = rstart + (rend - rstart) / 2;
			
			SyntaxSegment midSegment = (SyntaxSegment) syntax.get(rmid);
			if (offset >= midSegment.getOffsetStart() && offset <= midSegment.getOffsetEnd())
				return midSegment;
			
			// Offset is already known to lie past the segment at rstart, so the left half begins
			// at rstart + 1.
			if (offset < midSegment.getOffsetStart())
				return getSyntaxSegment(offset, rstart + 1, rmid);
			
			return getSyntaxSegment(offset, rmid + 1, rend);
		}
		
		/// <summary>
		/// Entry point for lookups. It creates and fills the list on first use, returns null when
		/// the text yields no segments, and otherwise searches the whole index range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]{"javax.swing.text.BadLocationException"})]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{160, 83, 136, 107, 134, 141, 130})]
		private SyntaxSegment getSyntaxSegment(int offset)
		{
			if (syntax == null)
			{
				syntax = new Vector();
				updateSyntax();
			}
			
			if (syntax.isEmpty())
				return null;
			else
				return getSyntaxSegment(offset, 0, syntax.size() - 1);
		}
		/// <summary>
		/// Default colours; the misc symbol, operator symbol and operator keyword types all get the
		/// same darkened red.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 126, 165, 106, 106, 111, 111, 111, 111, 111})]
		static PLSyntaxTextAreaUI()
		{
			DEFAULT_COLOR = Color.black;
			COMMENT_COLOR = Color.gray;
			NUMBER_COLOR = Color.orange.darker();
			STRING_COLOR = Color.green.darker();
			MISC_SYMBOL_COLOR = Color.red.darker();
			OPERATOR_SYMBOL_COLOR = Color.red.darker();
			OPERATOR_KEYWORD_COLOR = Color.red.darker();
			KEYWORD_COLOR = Color.blue;
		}
		
		/// <summary>
		/// Returns a new UI on every call; the component argument is not used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(151)]
		public new static ComponentUI createUI(JComponent c)
		{
			return new PLSyntaxTextAreaUI();
		}
		
		/// <summary>
		/// As the ViewFactory method, gives each element a PLSyntaxPlainView bound to this UI, so
		/// painting goes through the colouring code below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(156)]
		public override View create(Element elem)
		{
			return new PLSyntaxTextAreaUI.PLSyntaxPlainView(this, elem);
		}
		
		/// <summary>
		/// PlainView that paints text in runs coloured by segment type and rescans the syntax
		/// whenever the document changes.
		/// </summary>
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private)]
		internal class PLSyntaxPlainView : PlainView
		{
			
			
			/// <summary>
			/// The UI whose segment list and colours this view reads.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
			internal PLSyntaxTextAreaUI outer;
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void  ensureInitialized()
			{
			}
			
			/// <summary>
			/// Draws the document range p0..p1 on baseline y starting at x, and returns the x after
			/// the last character drawn. Tabs move x to the next tab stop, and CR or LF characters
			/// are skipped without drawing. Other characters are drawn in runs, each covering as
			/// much of one segment, or of the gap before it, as the range still holds.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"javax.swing.text.BadLocationException"})]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{160, 196, 102, 147, 135, 98, 103, 104, 143, 131, 133, 136, 112, 99, 102, 101, 144, 99, 102, 165, 110, 132, 139, 137, 162, 143, 159, 4, 191, 16, 113, 133, 113, 133, 113, 133, 113, 130, 113, 130, 113, 130, 113, 130, 145, 162, 145, 103, 132, 150, 117, 162, 179, 109, 110, 99, 231, 159, 181, 233, 160, 78})]
			private int drawText(Graphics g, int x, int y, int p0, int p1)
			{
				Segment s = new Segment();
				// The text arrives as a slice of s.array starting at s.offset, so array positions
				// are mapped back to document offsets further down.
				this.getDocument().getText(p0, p1 - p0, s);
				global::java.awt.FontMetrics fm = g.getFontMetrics();
				int rtextx = x;
				char[] textarray = s.array;
				int pos = s.offset;
				int posEnd = s.offset + s.count;
				SyntaxSegment ss = null;
				
				while (pos < posEnd)
				{
					if (textarray[pos] == '\t')
					{
						x = (int) this.nextTabStop(x, pos);
						rtextx = x;
						++pos;
					}
					else if (textarray[pos] == '\n' || textarray[pos] == '\r')
					{
						rtextx = x;
						++pos;
					}
					else
					{
						// dpos is the document offset of pos. Once a segment is known, the next
						// one is reached by a single step along the links, not a new search; the
						// search runs only for the first run or after the chain has ended in null.
						int dpos = pos - s.offset + p0;
						if (ss != null)
						{
							if (dpos > ss.getOffsetEnd())
								ss = ss.getNext();
						}
						else
							ss = PLSyntaxTextAreaUI.getSyntaxSegmentOf(this.outer, dpos);
						
						// Types 1 to 7 match the SyntaxSegment constants. Identifiers (8), any
						// other type, and text in a gap before ss all use the default colour.
						if (ss != null && dpos >= ss.getOffsetStart() && dpos <= ss.getOffsetEnd())
						{
							switch (ss.getType())
							{
								
								case 1: 
									g.setColor(PLSyntaxTextAreaUI.getCommentColorOf(this.outer));
									break;
								
								case 2: 
									g.setColor(PLSyntaxTextAreaUI.getNumberColorOf(this.outer));
									break;
								
								case 3: 
									g.setColor(PLSyntaxTextAreaUI.getStringColorOf(this.outer));
									break;
								
								case 4: 
									g.setColor(PLSyntaxTextAreaUI.getMiscSymbolColorOf(this.outer));
									break;
								
								case 5: 
									g.setColor(PLSyntaxTextAreaUI.getOperatorSymbolColorOf(this.outer));
									break;
								
								case 6: 
									g.setColor(PLSyntaxTextAreaUI.getOperatorKeywordColorOf(this.outer));
									break;
								
								case 7: 
									g.setColor(PLSyntaxTextAreaUI.getKeywordColorOf(this.outer));
									break;
								
								default: 
									g.setColor(PLSyntaxTextAreaUI.getDefaultColorOf(this.outer));
									break;
								
							}
						}
						else
							g.setColor(PLSyntaxTextAreaUI.getDefaultColorOf(this.outer));
						
						// Run length: inside a segment the run stops at the segment's inclusive
						// end, in a gap it stops just before the segment starts, and with no
						// segment it takes the rest. Example with 10 characters left and ss [5-8]:
						// dpos 6 gives min(10, 8 - 6 + 1) = 3, and dpos 4 gives min(10, 5 - 4) =
						// 1.
						int dnum = posEnd - pos;
						if (ss != null)
						{
							if (dpos >= ss.getOffsetStart() && dpos <= ss.getOffsetEnd())
								dnum = System.Math.Min(dnum, ss.getOffsetEnd() - dpos + 1);
							else
								dnum = System.Math.Min(dnum, ss.getOffsetStart() - dpos);
						}
						
						g.drawChars(textarray, pos, dnum, rtextx, y);
						// x advances by the run's measured width, so the next run starts where
						// this one ended.
						x += fm.charsWidth(textarray, pos, dnum);
						rtextx = x;
						pos += dnum;
					}
				}
				return x;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{160, 151, 103, 105})]
			public PLSyntaxPlainView(PLSyntaxTextAreaUI ui, Element elem)
				: base(elem)
			{
				this.outer = ui;
			}
			
			/// <summary>
			/// Each insert rescans the whole text. The list is rebuilt before the base update, so
			/// any drawing that update triggers reads offsets that match the edited text. The whole
			/// component is then repainted, since one edit shifts the offsets of every later
			/// segment.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{160, 157, 141, 144, 107, 105, 114})]
			public override void  insertUpdate(DocumentEvent changes, global::java.awt.Shape a, ViewFactory f)
			{
				if (PLSyntaxTextAreaUI.getSyntaxOf(this.outer) == null)
					PLSyntaxTextAreaUI.setSyntaxOf(this.outer, new Vector());
				
				PLSyntaxTextAreaUI.updateSyntaxOf(this.outer);
				base.insertUpdate(changes, a, f);
				PLSyntaxTextAreaUI.getComponentOf(this.outer).repaint();
			}
			
			/// <summary>
			/// Same steps as insertUpdate, for removed text.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{160, 168, 141, 144, 107, 105, 114})]
			public override void  removeUpdate(DocumentEvent changes, global::java.awt.Shape a, ViewFactory f)
			{
				if (PLSyntaxTextAreaUI.getSyntaxOf(this.outer) == null)
					PLSyntaxTextAreaUI.setSyntaxOf(this.outer, new Vector());
				
				PLSyntaxTextAreaUI.updateSyntaxOf(this.outer);
				base.removeUpdate(changes, a, f);
				PLSyntaxTextAreaUI.getComponentOf(this.outer).repaint();
			}
			
			/// <summary>
			/// When the caret hides its selection, selected text is drawn with syntax colours like
			/// any other text; when the selection is shown, PlainView's selected-text drawing is
			/// used instead.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"javax.swing.text.BadLocationException"})]
			[global::IKVM.Attributes.LineNumberTable(new byte[]{160, 180, 151, 144})]
			protected override int drawSelectedText(Graphics g, int x, int y, int p0, int p1)
			{
				if (!PLSyntaxTextAreaUI.getComponentOf(this.outer).getCaret().isSelectionVisible())
					return this.drawText(g, x, y, p0, p1);
				return base.drawSelectedText(g, x, y, p0, p1);
			}
			
			/// <summary>
			/// Unselected text is always drawn with syntax colours.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Throws(new string[]{"javax.swing.text.BadLocationException"})]
			[global::IKVM.Attributes.LineNumberTable(304)]
			protected override int drawUnselectedText(Graphics g, int x, int y, int p0, int p1)
			{
				return this.drawText(g, x, y, p0, p1);
			}
		}
	}
}
