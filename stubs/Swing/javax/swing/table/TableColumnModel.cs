// Stand-in for javax.swing.table.TableColumnModel (Swing, which does not run here): a table's columns in view order.
namespace javax.swing.table
{
	public interface TableColumnModel
	{
		int getColumnCount();

		TableColumn getColumn(int columnIndex);

		javax.swing.ListSelectionModel getSelectionModel();

		void addColumnModelListener(javax.swing.@event.TableColumnModelListener x);

		void removeColumnModelListener(javax.swing.@event.TableColumnModelListener x);
	}
}
