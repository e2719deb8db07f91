// Stand-in for javax.swing.tree.TreeSelectionModel (Swing, which does not run here): which tree paths are selected.
namespace javax.swing.tree
{
	public interface TreeSelectionModel
	{
		void setSelectionMode(int mode);

		int getSelectionMode();

		void setSelectionPath(TreePath path);

		void setSelectionPaths(TreePath[] paths);

		void addSelectionPath(TreePath path);

		void removeSelectionPath(TreePath path);

		TreePath getSelectionPath();

		TreePath[] getSelectionPaths();

		int getSelectionCount();

		bool isPathSelected(TreePath path);

		bool isSelectionEmpty();

		void clearSelection();

		TreePath getLeadSelectionPath();

		void addTreeSelectionListener(javax.swing.@event.TreeSelectionListener x);

		void removeTreeSelectionListener(javax.swing.@event.TreeSelectionListener x);
	}
}
