// Stand-in for javax.swing.tree.MutableTreeNode (Swing, which does not run here): a tree node that can be changed.
namespace javax.swing.tree
{
	public interface MutableTreeNode : TreeNode
	{
		void insert(MutableTreeNode child, int index);

		void remove(int index);

		void remove(MutableTreeNode node);

		void setUserObject(object @object);

		void removeFromParent();

		void setParent(MutableTreeNode newParent);
	}
}
