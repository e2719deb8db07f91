// Stand-in for java.awt.event.MouseMotionListener (AWT, which does not run here).
namespace java.awt.@event
{
	public interface MouseMotionListener : java.util.EventListener
	{
		void mouseDragged(MouseEvent e);

		void mouseMoved(MouseEvent e);
	}
}
