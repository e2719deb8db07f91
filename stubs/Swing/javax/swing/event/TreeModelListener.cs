// Stand-in for javax.swing.event.TreeModelListener (Swing, which does not run here).
namespace javax.swing.@event
{
	public interface TreeModelListener : java.util.EventListener
	{
		void treeNodesChanged(TreeModelEvent e);

		void treeNodesInserted(TreeModelEvent e);

		void treeNodesRemoved(TreeModelEvent e);

		void treeStructureChanged(TreeModelEvent e);
	}
}
