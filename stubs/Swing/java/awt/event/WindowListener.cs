// Stand-in for java.awt.event.WindowListener (AWT, which does not run here).
namespace java.awt.@event
{
	public interface WindowListener : java.util.EventListener
	{
		void windowOpened(WindowEvent e);

		void windowClosing(WindowEvent e);

		void windowClosed(WindowEvent e);

		void windowIconified(WindowEvent e);

		void windowDeiconified(WindowEvent e);

		void windowActivated(WindowEvent e);

		void windowDeactivated(WindowEvent e);
	}
}
