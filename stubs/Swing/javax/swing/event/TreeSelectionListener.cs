// Stand-in for javax.swing.event.TreeSelectionListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface TreeSelectionListener : java.util.EventListener
	{
		void valueChanged(TreeSelectionEvent e);
	}
}
