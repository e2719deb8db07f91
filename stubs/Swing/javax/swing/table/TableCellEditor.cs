// Stand-in for javax.swing.table.TableCellEditor (Swing, which does not run here).
namespace javax.swing.table
{
	public interface TableCellEditor
	{
		java.awt.Component getTableCellEditorComponent(javax.swing.JTable table, object value, bool isSelected, int row, int column);

		object getCellEditorValue();

		bool stopCellEditing();

		void cancelCellEditing();
	}
}
