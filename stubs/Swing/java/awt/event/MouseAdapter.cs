// Stand-in for java.awt.event.MouseAdapter (AWT, which does not run here): empty listener methods.
namespace java.awt.@event
{
	public abstract class MouseAdapter : java.lang.Object, MouseListener, MouseMotionListener
	{
		public virtual void mouseClicked(MouseEvent e)
		{
		}

		public virtual void mousePressed(MouseEvent e)
		{
		}

		public virtual void mouseReleased(MouseEvent e)
		{
		}

		public virtual void mouseEntered(MouseEvent e)
		{
		}

		public virtual void mouseExited(MouseEvent e)
		{
		}

		public virtual void mouseDragged(MouseEvent e)
		{
		}

		public virtual void mouseMoved(MouseEvent e)
		{
		}
	}
}
