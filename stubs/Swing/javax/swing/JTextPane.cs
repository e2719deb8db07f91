// Stand-in for javax.swing.JTextPane (Swing, which does not run here): an editor pane over a styled document.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JTextPane : JEditorPane
	{
		public JTextPane()
		{
			setDocument(new javax.swing.text.DefaultStyledDocument());
		}

		public JTextPane(javax.swing.text.DefaultStyledDocument doc)
		{
			setDocument(doc);
		}

		protected JTextPane(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
