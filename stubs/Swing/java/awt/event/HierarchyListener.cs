// Stand-in for java.awt.event.HierarchyListener (AWT, which does not run here).
namespace java.awt.@event
{
	public interface HierarchyListener : java.util.EventListener
	{
		void hierarchyChanged(HierarchyEvent e);
	}
}
