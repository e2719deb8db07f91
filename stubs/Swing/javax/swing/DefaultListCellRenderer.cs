// Stand-in for javax.swing.DefaultListCellRenderer (Swing, which does not run here): a label that
// takes the text or icon of the value it renders.
using System.Runtime.Serialization;

namespace javax.swing
{
	[System.Serializable]
	public class DefaultListCellRenderer : JLabel, ListCellRenderer
	{
		public DefaultListCellRenderer()
		{
		}

		protected DefaultListCellRenderer(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual java.awt.Component getListCellRendererComponent(JList list, object value, int index, bool isSelected, bool cellHasFocus)
		{
			if (value is Icon icon)
			{
				setIcon(icon);
				setText("");
			}
			else
			{
				setIcon(null);
				setText(value == null ? "" : value.ToString());
			}
			return this;
		}
	}
}
