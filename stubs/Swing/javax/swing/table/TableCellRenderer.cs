// Stand-in for javax.swing.table.TableCellRenderer (Swing, which does not run here).
namespace javax.swing.table
{
	public interface TableCellRenderer
	{
		java.awt.Component getTableCellRendererComponent(javax.swing.JTable table, object value, bool isSelected, bool hasFocus, int row, int column);
	}
}
