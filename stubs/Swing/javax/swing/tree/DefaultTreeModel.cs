// Stand-in for javax.swing.tree.DefaultTreeModel (Swing, which does not run here): a tree model over
// TreeNodes that tells its listeners of each change.
using System.Runtime.Serialization;
using javax.swing.@event;

namespace javax.swing.tree
{
	[System.Serializable]
	public class DefaultTreeModel : java.lang.Object, TreeModel, java.io.Serializable.__Interface
	{
		protected TreeNode root;
		protected bool asksAllowsChildren;
		private readonly java.util.Vector listeners = new java.util.Vector();

		public DefaultTreeModel(TreeNode root)
			: this(root, false)
		{
		}

		public DefaultTreeModel(TreeNode root, bool asksAllowsChildren)
		{
			this.root = root;
			this.asksAllowsChildren = asksAllowsChildren;
		}

		/// <summary>
		/// Swing restores the root and the asksAllowsChildren flag on deserialization; this stub
		/// ignores the serialized data, leaving a null root and no listeners.
		/// </summary>
		protected DefaultTreeModel(SerializationInfo info, StreamingContext context)
		{
		}

		public virtual void setRoot(TreeNode root)
		{
			object oldRoot = this.root;
			this.root = root;
			if (root == null && oldRoot == null)
			{
				return;
			}
			// Swing fires a structure change with a null path when a non-null root is cleared;
			// here nodeStructureChanged gets null and does nothing, so listeners hear nothing of
			// that change.
			nodeStructureChanged(root);
		}

		public virtual object getRoot() => root;

		public virtual int getIndexOfChild(object parent, object child) => parent == null || child == null ? -1 : ((TreeNode)parent).getIndex((TreeNode)child);

		public virtual object getChild(object parent, int index) => ((TreeNode)parent).getChildAt(index);

		public virtual int getChildCount(object parent) => ((TreeNode)parent).getChildCount();

		public virtual bool isLeaf(object node)
		{
			if (asksAllowsChildren)
			{
				return !((TreeNode)node).getAllowsChildren();
			}
			return ((TreeNode)node).isLeaf();
		}

		public virtual void reload() => reload(root);

		public virtual void reload(TreeNode node)
		{
			if (node != null)
			{
				fireTreeStructureChanged(this, getPathToRoot(node), null, null);
			}
		}

		public virtual void valueForPathChanged(TreePath path, object newValue)
		{
			MutableTreeNode aNode = (MutableTreeNode)path.getLastPathComponent();
			aNode.setUserObject(newValue);
			nodeChanged(aNode);
		}

		public virtual void nodeChanged(TreeNode node)
		{
			if (node == null)
			{
				return;
			}
			TreeNode parent = node.getParent();
			if (parent != null)
			{
				int anIndex = parent.getIndex(node);
				if (anIndex != -1)
				{
					nodesChanged(parent, new int[] { anIndex });
				}
			}
			else if (node == getRoot())
			{
				nodesChanged(node, null);
			}
		}

		public virtual void nodesWereInserted(TreeNode node, int[] childIndices)
		{
			if (node != null && childIndices != null && childIndices.Length > 0)
			{
				fireTreeNodesInserted(this, getPathToRoot(node), childIndices, childrenAt(node, childIndices));
			}
		}

		public virtual void nodesWereRemoved(TreeNode node, int[] childIndices, object[] removedChildren)
		{
			if (node != null && childIndices != null)
			{
				fireTreeNodesRemoved(this, getPathToRoot(node), childIndices, removedChildren);
			}
		}

		public virtual void nodesChanged(TreeNode node, int[] childIndices)
		{
			if (node == null)
			{
				return;
			}
			if (childIndices != null && childIndices.Length > 0)
			{
				fireTreeNodesChanged(this, getPathToRoot(node), childIndices, childrenAt(node, childIndices));
			}
			else if (node == getRoot())
			{
				fireTreeNodesChanged(this, getPathToRoot(node), null, null);
			}
		}

		public virtual void nodeStructureChanged(TreeNode node)
		{
			if (node != null)
			{
				fireTreeStructureChanged(this, getPathToRoot(node), null, null);
			}
		}

		private static object[] childrenAt(TreeNode node, int[] childIndices)
		{
			object[] children = new object[childIndices.Length];
			for (int i = 0; i < childIndices.Length; i++)
			{
				children[i] = node.getChildAt(childIndices[i]);
			}
			return children;
		}

		public virtual TreeNode[] getPathToRoot(TreeNode aNode)
		{
			java.util.Vector path = new java.util.Vector();
			for (TreeNode node = aNode; node != null; node = node == root ? null : node.getParent())
			{
				path.insertElementAt(node, 0);
			}
			if (path.size() == 0)
			{
				return null;
			}
			TreeNode[] result = new TreeNode[path.size()];
			path.copyInto(result);
			return result;
		}

		public virtual void addTreeModelListener(TreeModelListener l) => listeners.addElement(l);

		public virtual void removeTreeModelListener(TreeModelListener l) => listeners.removeElement(l);

		public virtual TreeModelListener[] getTreeModelListeners()
		{
			TreeModelListener[] result = new TreeModelListener[listeners.size()];
			listeners.copyInto(result);
			return result;
		}

		protected virtual void fireTreeNodesChanged(object source, object[] path, int[] childIndices, object[] children) =>
			fire(new TreeModelEvent(source, path, childIndices, children), (l, e) => l.treeNodesChanged(e));

		protected virtual void fireTreeNodesInserted(object source, object[] path, int[] childIndices, object[] children) =>
			fire(new TreeModelEvent(source, path, childIndices, children), (l, e) => l.treeNodesInserted(e));

		protected virtual void fireTreeNodesRemoved(object source, object[] path, int[] childIndices, object[] children) =>
			fire(new TreeModelEvent(source, path, childIndices, children), (l, e) => l.treeNodesRemoved(e));

		protected virtual void fireTreeStructureChanged(object source, object[] path, int[] childIndices, object[] children) =>
			fire(new TreeModelEvent(source, path, childIndices, children), (l, e) => l.treeStructureChanged(e));

		/// <summary>
		/// Swing notifies listeners from the last one added to the first; this stub calls them in
		/// the order they were added.
		/// </summary>
		private void fire(TreeModelEvent e, System.Action<TreeModelListener, TreeModelEvent> call)
		{
			foreach (TreeModelListener l in getTreeModelListeners())
			{
				call(l, e);
			}
		}
	}
}
