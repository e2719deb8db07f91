// Stand-in for javax.swing.event.ListDataListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface ListDataListener : java.util.EventListener
	{
		void intervalAdded(ListDataEvent e);

		void intervalRemoved(ListDataEvent e);

		void contentsChanged(ListDataEvent e);
	}
}
