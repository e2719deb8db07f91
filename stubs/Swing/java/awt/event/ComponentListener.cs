// Stand-in for java.awt.event.ComponentListener (AWT, which does not run here).
namespace java.awt.@event
{
	public interface ComponentListener : java.util.EventListener
	{
		void componentResized(ComponentEvent e);

		void componentMoved(ComponentEvent e);

		void componentShown(ComponentEvent e);

		void componentHidden(ComponentEvent e);
	}
}
