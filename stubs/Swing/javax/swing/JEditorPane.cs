// Stand-in for javax.swing.JEditorPane (Swing, which does not run here): a text component of a content type.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JEditorPane : javax.swing.text.JTextComponent
	{
		private string contentType = "text/plain";

		public JEditorPane()
		{
			setDocument(new javax.swing.text.PlainDocument());
		}

		protected JEditorPane(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
