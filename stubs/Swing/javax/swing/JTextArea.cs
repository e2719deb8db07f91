// Stand-in for javax.swing.JTextArea (Swing, which does not run here): a multi-line text component
// over a PlainDocument, with its line/offset arithmetic.
using System.Runtime.Serialization;

namespace javax.swing
{
	/// <summary>
	/// Line queries go through the document's root element, whose children are the lines.
	/// </summary>
	[System.Serializable]
	public class JTextArea : javax.swing.text.JTextComponent
	{
		private bool lineWrap;
		private bool wrapStyleWord;
		private int tabSize = 8;

		public JTextArea()
			: this(null, null)
		{
		}

		public JTextArea(string text)
			: this(null, text)
		{
		}

		public JTextArea(javax.swing.text.Document doc)
			: this(doc, null)
		{
		}

		public JTextArea(javax.swing.text.Document doc, string text)
		{
			setDocument(doc ?? createDefaultModel());
			if (text != null)
			{
				setText(text);
				setCaretPosition(0);
			}
		}

		protected JTextArea(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected virtual javax.swing.text.Document createDefaultModel() => new javax.swing.text.PlainDocument();

		public virtual int getLineOfOffset(int offset)
		{
			if (offset < 0 || offset > getDocument().getLength())
			{
				throw new javax.swing.text.BadLocationException("Can't translate offset to line", offset);
			}
			return getDocument().getDefaultRootElement().getElementIndex(offset);
		}

		public virtual int getLineStartOffset(int line)
		{
			javax.swing.text.Element root = getDocument().getDefaultRootElement();
			if (line < 0 || line >= root.getElementCount())
			{
				throw new javax.swing.text.BadLocationException("No such line", getDocument().getLength() + 1);
			}
			return root.getElement(line).getStartOffset();
		}

		public virtual void setLineWrap(bool wrap) => lineWrap = wrap;

		public virtual void setWrapStyleWord(bool word) => wrapStyleWord = word;

		/// <summary>
		/// Swing skips a null document and swallows BadLocationException here; this stub does
		/// neither.
		/// </summary>
		public virtual void append(string str) => getDocument().insertString(getDocument().getLength(), str, null);
	}
}
