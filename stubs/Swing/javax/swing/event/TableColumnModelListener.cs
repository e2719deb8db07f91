// Stand-in for javax.swing.event.TableColumnModelListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface TableColumnModelListener : java.util.EventListener
	{
		void columnAdded(TableColumnModelEvent e);

		void columnRemoved(TableColumnModelEvent e);

		void columnMoved(TableColumnModelEvent e);

		void columnMarginChanged(ChangeEvent e);

		void columnSelectionChanged(ListSelectionEvent e);
	}
}
