// Stand-in for javax.swing.table.TableModel (Swing, which does not run here): the data behind a table.
namespace javax.swing.table
{
	public interface TableModel
	{
		int getRowCount();

		int getColumnCount();

		string getColumnName(int columnIndex);

		java.lang.Class getColumnClass(int columnIndex);

		bool isCellEditable(int rowIndex, int columnIndex);

		object getValueAt(int rowIndex, int columnIndex);

		void setValueAt(object aValue, int rowIndex, int columnIndex);

		void addTableModelListener(javax.swing.@event.TableModelListener l);

		void removeTableModelListener(javax.swing.@event.TableModelListener l);
	}
}
