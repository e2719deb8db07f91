// Stand-in for javax.swing.table.DefaultTableCellRenderer (Swing, which does not run here): a label
// that takes the text of the value it renders.
namespace javax.swing.table
{
	[System.Serializable]
	public class DefaultTableCellRenderer : javax.swing.JLabel, TableCellRenderer
	{
		public DefaultTableCellRenderer()
		{
		}

		protected DefaultTableCellRenderer(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public virtual java.awt.Component getTableCellRendererComponent(javax.swing.JTable table, object value, bool isSelected, bool hasFocus, int row, int column)
		{
			setValue(value);
			return this;
		}

		protected virtual void setValue(object value) => setText(value == null ? "" : value.ToString());
	}
}
