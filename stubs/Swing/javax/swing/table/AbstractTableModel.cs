// Stand-in for javax.swing.table.AbstractTableModel (Swing, which does not run here): column names
// A, B, C..., read-only cells, and the table listeners told of each change.
using System.Runtime.Serialization;
using javax.swing.@event;

namespace javax.swing.table
{
	[System.Serializable]
	public abstract class AbstractTableModel : java.lang.Object, TableModel, java.io.Serializable.__Interface
	{
		private readonly java.util.Vector listeners = new java.util.Vector();

		public AbstractTableModel()
		{
		}

		protected AbstractTableModel(SerializationInfo info, StreamingContext context)
		{
		}

		public abstract int getRowCount();

		public abstract int getColumnCount();

		public abstract object getValueAt(int rowIndex, int columnIndex);

		public virtual string getColumnName(int column)
		{
			string result = "";
			for (; column >= 0; column = column / 26 - 1)
			{
				result = (char)('A' + column % 26) + result;
			}
			return result;
		}

		public virtual java.lang.Class getColumnClass(int columnIndex) => ikvm.@internal.ClassLiteral<java.lang.Object>.Value;

		public virtual bool isCellEditable(int rowIndex, int columnIndex) => false;

		public virtual void setValueAt(object aValue, int rowIndex, int columnIndex)
		{
		}

		public virtual void addTableModelListener(TableModelListener l) => listeners.addElement(l);

		public virtual void removeTableModelListener(TableModelListener l) => listeners.removeElement(l);

		public virtual TableModelListener[] getTableModelListeners()
		{
			TableModelListener[] result = new TableModelListener[listeners.size()];
			listeners.copyInto(result);
			return result;
		}

		public virtual void fireTableDataChanged() => fireTableChanged(new TableModelEvent(this));

		public virtual void fireTableStructureChanged() => fireTableChanged(new TableModelEvent(this, TableModelEvent.HEADER_ROW));

		/// <summary>
		/// Calls listeners in the order they were added, where Swing calls the last added first.
		/// </summary>
		public virtual void fireTableChanged(TableModelEvent e)
		{
			foreach (TableModelListener l in getTableModelListeners())
			{
				l.tableChanged(e);
			}
		}
	}
}
