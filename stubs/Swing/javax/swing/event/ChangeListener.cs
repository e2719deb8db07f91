// Stand-in for javax.swing.event.ChangeListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface ChangeListener : java.util.EventListener
	{
		void stateChanged(ChangeEvent e);
	}
}
