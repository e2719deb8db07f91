// Stand-in for javax.swing.text.PlainDocument (Swing, which does not run here): plain text with one element per line.
using System.Runtime.Serialization;

namespace javax.swing.text
{
	[System.Serializable]
	public class PlainDocument : AbstractDocument
	{
		public PlainDocument()
		{
		}

		protected PlainDocument(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
