// Stand-in for javax.swing.JWindow (Swing, which does not run here): an undecorated window with a content pane.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JWindow : java.awt.Window
	{
		private java.awt.Container contentPane = new JPanel(new java.awt.BorderLayout());

		public JWindow()
			: this((java.awt.Window)null)
		{
		}

		public JWindow(java.awt.Window owner)
			: base(owner)
		{
			base.add(contentPane);
		}

		protected JWindow(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual java.awt.Container getContentPane() => contentPane;
	}
}
