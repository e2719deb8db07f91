// Stand-in for javax.swing.JTextField (Swing, which does not run here): a one-line text component over a PlainDocument.
using System.Runtime.Serialization;

namespace javax.swing
{
	/// <summary>
	/// Unlike Swing, which throws IllegalArgumentException, a negative column count is accepted
	/// here.
	/// </summary>
	[System.Serializable]
	public class JTextField : javax.swing.text.JTextComponent
	{
		private int columns;

		public JTextField()
			: this(null, null, 0)
		{
		}

		public JTextField(string text)
			: this(null, text, 0)
		{
		}

		public JTextField(int columns)
			: this(null, null, columns)
		{
		}

		public JTextField(javax.swing.text.Document doc, string text, int columns)
		{
			this.columns = columns;
			setDocument(doc ?? new javax.swing.text.PlainDocument());
			if (text != null)
			{
				setText(text);
			}
		}

		protected JTextField(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual int getColumns() => columns;

		public virtual void addActionListener(java.awt.@event.ActionListener l) => addListener(l);
	}
}
