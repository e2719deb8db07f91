// Stand-in for javax.swing.tree.TreeModel (Swing, which does not run here): the data behind a tree.
namespace javax.swing.tree
{
	public interface TreeModel
	{
		object getRoot();

		object getChild(object parent, int index);

		int getChildCount(object parent);

		bool isLeaf(object node);

		void valueForPathChanged(TreePath path, object newValue);

		int getIndexOfChild(object parent, object child);

		void addTreeModelListener(javax.swing.@event.TreeModelListener l);

		void removeTreeModelListener(javax.swing.@event.TreeModelListener l);
	}
}
