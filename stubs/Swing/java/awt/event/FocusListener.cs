// Stand-in for java.awt.event.FocusListener (AWT, which does not run here).
namespace java.awt.@event
{
	public interface FocusListener : java.util.EventListener
	{
		void focusGained(FocusEvent e);

		void focusLost(FocusEvent e);
	}
}
