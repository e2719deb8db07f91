// Stand-in for java.awt.event.MouseListener (AWT, which does not run here).
namespace java.awt.@event
{
	public interface MouseListener : java.util.EventListener
	{
		void mouseClicked(MouseEvent e);

		void mousePressed(MouseEvent e);

		void mouseReleased(MouseEvent e);

		void mouseEntered(MouseEvent e);

		void mouseExited(MouseEvent e);
	}
}
