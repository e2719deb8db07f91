// Stand-in for javax.swing.tree.TreeNode (Swing, which does not run here): a read-only tree node.
namespace javax.swing.tree
{
	public interface TreeNode
	{
		TreeNode getChildAt(int childIndex);

		int getChildCount();

		TreeNode getParent();

		int getIndex(TreeNode node);

		bool getAllowsChildren();

		bool isLeaf();

		java.util.Enumeration children();
	}
}
