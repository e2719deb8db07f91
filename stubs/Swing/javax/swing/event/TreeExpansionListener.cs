// Stand-in for javax.swing.event.TreeExpansionListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface TreeExpansionListener : java.util.EventListener
	{
		void treeExpanded(TreeExpansionEvent @event);

		void treeCollapsed(TreeExpansionEvent @event);
	}
}
