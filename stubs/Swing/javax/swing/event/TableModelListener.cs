// Stand-in for javax.swing.event.TableModelListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface TableModelListener : java.util.EventListener
	{
		void tableChanged(TableModelEvent e);
	}
}
