// Stand-in for javax.swing.JFrame (Swing, which does not run here): a titled window with a content pane.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JFrame : java.awt.Frame
	{
		public const int EXIT_ON_CLOSE = 3;

		private java.awt.Container contentPane = new JPanel(new java.awt.BorderLayout());
		private int defaultCloseOperation = WindowConstants.__Fields.HIDE_ON_CLOSE;

		public JFrame()
			: this("")
		{
		}

		public JFrame(string title)
			: base(title)
		{
			base.add(contentPane);
		}

		protected JFrame(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual java.awt.Container getContentPane() => contentPane;

		public virtual void setDefaultCloseOperation(int operation) => defaultCloseOperation = operation;
	}
}
