// Stand-in for javax.swing.JPanel (Swing, which does not run here): a container, opaque by default.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class JPanel : JComponent
	{
		public JPanel()
			: this(new java.awt.FlowLayout())
		{
		}

		public JPanel(java.awt.LayoutManager layout)
		{
			setLayout(layout);
			setOpaque(true);
		}

		protected JPanel(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
