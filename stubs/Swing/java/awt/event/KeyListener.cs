// Stand-in for java.awt.event.KeyListener (AWT, which does not run here).
namespace java.awt.@event
{
	public interface KeyListener : java.util.EventListener
	{
		void keyTyped(KeyEvent e);

		void keyPressed(KeyEvent e);

		void keyReleased(KeyEvent e);
	}
}
