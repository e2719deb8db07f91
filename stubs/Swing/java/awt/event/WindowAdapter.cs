// Stand-in for java.awt.event.WindowAdapter (AWT, which does not run here): empty listener methods.
namespace java.awt.@event
{
	public abstract class WindowAdapter : java.lang.Object, WindowListener
	{
		public virtual void windowOpened(WindowEvent e)
		{
		}

		public virtual void windowClosing(WindowEvent e)
		{
		}

		public virtual void windowClosed(WindowEvent e)
		{
		}

		public virtual void windowIconified(WindowEvent e)
		{
		}

		public virtual void windowDeiconified(WindowEvent e)
		{
		}

		public virtual void windowActivated(WindowEvent e)
		{
		}

		public virtual void windowDeactivated(WindowEvent e)
		{
		}
	}
}
