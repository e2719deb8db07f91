// Stand-in for javax.swing.text.JTextComponent (Swing, which does not run here): a text editor over
// a Document with a working caret and selection; positions map to points in a fixed grid of
// monospaced cells (FontMetrics of the stand-in), as no text is laid out.
using System.Runtime.Serialization;

namespace javax.swing.text
{
	[System.Serializable]
	public abstract class JTextComponent : javax.swing.JComponent
	{
		private Document model;
		private readonly DefaultCaret caret;
		private bool editable = true;
		private java.awt.Insets margin = new java.awt.Insets(0, 0, 0, 0);
		private javax.swing.plaf.TextUI ui;
		private object highlighter = new DefaultHighlighter();

		protected JTextComponent()
		{
			caret = new DefaultCaret(this);
		}

		protected JTextComponent(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual Document getDocument() => model;

		public virtual void setDocument(Document doc)
		{
			Document old = model;
			model = doc;
			caret?.setDot(0);
			firePropertyChange("document", old, doc);
		}

		public virtual string getText()
		{
			try
			{
				return model.getText(0, model.getLength());
			}
			catch (BadLocationException)
			{
				return null;
			}
		}

		public virtual string getText(int offs, int len) => model.getText(offs, len);

		public virtual void setText(string t)
		{
			if (model is AbstractDocument doc)
			{
				doc.replace(0, doc.getLength(), t, null);
			}
			else
			{
				model.remove(0, model.getLength());
				model.insertString(0, t, null);
			}
			caret.setDot(model.getLength());
		}

		public virtual Caret getCaret() => caret;

		public virtual int getCaretPosition() => caret.getDot();

		public virtual void setCaretPosition(int position)
		{
			if (position < 0 || position > model.getLength())
			{
				throw new java.lang.IllegalArgumentException("bad position: " + position);
			}
			caret.setDot(position);
		}

		public virtual void moveCaretPosition(int pos) => caret.moveDot(pos);

		public virtual int getSelectionStart() => System.Math.Min(caret.getDot(), caret.getMark());

		public virtual int getSelectionEnd() => System.Math.Max(caret.getDot(), caret.getMark());

		public virtual void setSelectionStart(int selectionStart) => select(selectionStart, getSelectionEnd());

		public virtual void setSelectionEnd(int selectionEnd) => select(getSelectionStart(), selectionEnd);

		public virtual void select(int selectionStart, int selectionEnd)
		{
			int length = model.getLength();
			selectionStart = System.Math.Max(0, System.Math.Min(selectionStart, length));
			selectionEnd = System.Math.Max(selectionStart, System.Math.Min(selectionEnd, length));
			caret.setDot(selectionStart);
			caret.moveDot(selectionEnd);
		}

		public virtual void selectAll() => select(0, model.getLength());

		public virtual bool isEditable() => editable;

		/// <summary>
		/// Swing also fires an "editable" property change here; this stub only stores the flag.
		/// </summary>
		public virtual void setEditable(bool b) => editable = b;

		/// <summary>
		/// Swing also fires a "margin" property change and revalidates; this stub only stores the
		/// insets.
		/// </summary>
		public virtual void setMargin(java.awt.Insets m) => margin = m;

		public virtual javax.swing.plaf.TextUI getUI() => ui;

		public virtual void setUI(javax.swing.plaf.TextUI ui)
		{
			this.ui?.uninstallUI(this);
			this.ui = ui;
			ui?.installUI(this);
		}

		/// <summary>
		/// Swing deinstalls the old highlighter, installs the new one and fires a "highlighter"
		/// property change; this stub only keeps the reference.
		/// </summary>
		public virtual void setHighlighter(object h) => highlighter = h;

		public virtual void addCaretListener(javax.swing.@event.CaretListener listener) => addListener(listener);

		internal void fireCaretUpdate(javax.swing.@event.CaretEvent e)
		{
			foreach (object l in listeners.toArray())
			{
				(l as javax.swing.@event.CaretListener)?.caretUpdate(e);
			}
		}

		// The cell of a position: its line and column, in character cells of the component's font.
		public virtual java.awt.Rectangle modelToView(int pos)
		{
			if (pos < 0 || pos > model.getLength())
			{
				throw new BadLocationException("Position not represented by view", pos);
			}
			Element root = model.getDefaultRootElement();
			int line = root.getElementIndex(pos);
			int column = pos - root.getElement(line).getStartOffset();
			java.awt.FontMetrics fm = getFontMetrics(getFont());
			return new java.awt.Rectangle(margin.left + column * fm.charWidth(' '), margin.top + line * fm.getHeight(), 1, fm.getHeight());
		}

		public virtual int viewToModel(java.awt.Point pt)
		{
			java.awt.FontMetrics fm = getFontMetrics(getFont());
			Element root = model.getDefaultRootElement();
			int line = System.Math.Max(0, System.Math.Min((pt.y - margin.top) / fm.getHeight(), root.getElementCount() - 1));
			Element lineElement = root.getElement(line);
			int column = System.Math.Max(0, (pt.x - margin.left + fm.charWidth(' ') / 2) / fm.charWidth(' '));
			return System.Math.Min(lineElement.getStartOffset() + column, System.Math.Min(lineElement.getEndOffset() - 1, model.getLength()));
		}

		internal sealed class DefaultCaret : java.lang.Object, Caret
		{
			private readonly JTextComponent component;
			private int dot;
			private int mark;
			private bool selectionVisible = true;
			private bool visible = true;
			private int blinkRate = 500;

			internal DefaultCaret(JTextComponent component)
			{
				this.component = component;
			}

			public int getDot() => dot;

			public int getMark() => mark;

			/// <summary>
			/// Swing's caret clamps the dot into the range from zero to the document length; this
			/// stub stores any value, so moveCaretPosition can pass an out-of-range position
			/// straight through.
			/// </summary>
			public void setDot(int dot)
			{
				this.dot = dot;
				mark = dot;
				fire();
			}

			public void moveDot(int dot)
			{
				this.dot = dot;
				fire();
			}

			public bool isSelectionVisible() => selectionVisible;

			public void setSelectionVisible(bool v) => selectionVisible = v;

			public int getBlinkRate() => blinkRate;

			public void setBlinkRate(int rate) => blinkRate = rate;

			public bool isVisible() => visible;

			public void setVisible(bool v) => visible = v;

			private void fire() => component.fireCaretUpdate(new CaretMove(component, dot, mark));
		}

		private sealed class CaretMove : javax.swing.@event.CaretEvent
		{
			private readonly int dot;
			private readonly int mark;

			internal CaretMove(object source, int dot, int mark)
				: base(source)
			{
				this.dot = dot;
				this.mark = mark;
			}

			public override int getDot() => dot;

			public override int getMark() => mark;
		}
	}
}
