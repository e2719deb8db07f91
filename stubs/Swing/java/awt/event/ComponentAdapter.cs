// Stand-in for java.awt.event.ComponentAdapter (AWT, which does not run here): empty listener methods.
namespace java.awt.@event
{
	public abstract class ComponentAdapter : java.lang.Object, ComponentListener
	{
		public virtual void componentResized(ComponentEvent e)
		{
		}

		public virtual void componentMoved(ComponentEvent e)
		{
		}

		public virtual void componentShown(ComponentEvent e)
		{
		}

		public virtual void componentHidden(ComponentEvent e)
		{
		}
	}
}
