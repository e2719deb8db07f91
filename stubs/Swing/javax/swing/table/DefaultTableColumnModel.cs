// Stand-in for javax.swing.table.DefaultTableColumnModel (Swing, which does not run here): the
// columns in view order and the column selection; listeners hear of added columns and of a new
// column selection.
using javax.swing.@event;

namespace javax.swing.table
{
	[System.Serializable]
	public class DefaultTableColumnModel : java.lang.Object, TableColumnModel, ListSelectionListener, java.io.Serializable.__Interface
	{
		protected java.util.Vector tableColumns = new java.util.Vector();
		protected javax.swing.ListSelectionModel selectionModel = new javax.swing.DefaultListSelectionModel();
		private readonly java.util.Vector listeners = new java.util.Vector();

		public DefaultTableColumnModel()
		{
			selectionModel.addListSelectionListener(this);
		}

		/// <summary>
		/// Accepts a null column, which Swing rejects with IllegalArgumentException; listeners hear
		/// in the order added, where Swing tells the last added first.
		/// </summary>
		public virtual void addColumn(TableColumn aColumn)
		{
			tableColumns.addElement(aColumn);
			TableColumnModelEvent e = new TableColumnModelEvent(this, 0, getColumnCount() - 1);
			foreach (TableColumnModelListener l in listeners.toArray())
			{
				l.columnAdded(e);
			}
		}

		public virtual int getColumnCount() => tableColumns.size();

		public virtual TableColumn getColumn(int columnIndex) => (TableColumn)tableColumns.elementAt(columnIndex);

		public virtual javax.swing.ListSelectionModel getSelectionModel() => selectionModel;

		public virtual void addColumnModelListener(TableColumnModelListener x) => listeners.addElement(x);

		public virtual void removeColumnModelListener(TableColumnModelListener x) => listeners.removeElement(x);

		public virtual void valueChanged(ListSelectionEvent e)
		{
			foreach (TableColumnModelListener l in listeners.toArray())
			{
				l.columnSelectionChanged(e);
			}
		}
	}
}
