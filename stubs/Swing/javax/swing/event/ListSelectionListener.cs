// Stand-in for javax.swing.event.ListSelectionListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface ListSelectionListener : java.util.EventListener
	{
		void valueChanged(ListSelectionEvent e);
	}
}
