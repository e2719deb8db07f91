// Stand-in for javax.swing.tree.DefaultMutableTreeNode (Swing, which does not run here): the general
// tree node with a user object, a parent and an ordered list of children.
using System.Runtime.Serialization;

namespace javax.swing.tree
{
	[System.Serializable]
	public class DefaultMutableTreeNode : java.lang.Object, MutableTreeNode, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		protected MutableTreeNode parent;
		protected java.util.Vector children__;
		protected object userObject;
		protected bool allowsChildren;

		public DefaultMutableTreeNode()
			: this(null, true)
		{
		}

		public DefaultMutableTreeNode(object userObject)
			: this(userObject, true)
		{
		}

		public DefaultMutableTreeNode(object userObject, bool allowsChildren)
		{
			this.userObject = userObject;
			this.allowsChildren = allowsChildren;
		}

		/// <summary>
		/// Swing's serialization restores the parent, the children and a serializable user object;
		/// this stub ignores the serialized data, so a deserialized node has no user object, no
		/// parent and no children, and allows children.
		/// </summary>
		protected DefaultMutableTreeNode(SerializationInfo info, StreamingContext context)
			: this()
		{
		}

		public virtual void insert(MutableTreeNode newChild, int childIndex)
		{
			if (!allowsChildren)
			{
				throw new java.lang.IllegalStateException("node does not allow children");
			}
			if (newChild == null)
			{
				throw new java.lang.IllegalArgumentException("new child is null");
			}
			if (isNodeAncestor(newChild))
			{
				throw new java.lang.IllegalArgumentException("new child is an ancestor");
			}
			MutableTreeNode oldParent = (MutableTreeNode)newChild.getParent();
			if (oldParent != null)
			{
				oldParent.remove(newChild);
			}
			newChild.setParent(this);
			children__ ??= new java.util.Vector();
			children__.insertElementAt(newChild, childIndex);
		}

		public virtual void remove(int childIndex)
		{
			MutableTreeNode child = (MutableTreeNode)getChildAt(childIndex);
			children__.removeElementAt(childIndex);
			child.setParent(null);
		}

		public virtual void remove(MutableTreeNode aChild)
		{
			if (aChild == null)
			{
				throw new java.lang.IllegalArgumentException("argument is null");
			}
			if (!isNodeChild(aChild))
			{
				throw new java.lang.IllegalArgumentException("argument is not a child");
			}
			remove(getIndex(aChild));
		}

		public virtual void add(MutableTreeNode newChild)
		{
			if (newChild != null && newChild.getParent() == this)
			{
				insert(newChild, getChildCount() - 1);
			}
			else
			{
				insert(newChild, getChildCount());
			}
		}

		public virtual void removeAllChildren()
		{
			for (int i = getChildCount() - 1; i >= 0; i--)
			{
				remove(i);
			}
		}

		public virtual void removeFromParent()
		{
			parent?.remove(this);
		}

		public virtual void setParent(MutableTreeNode newParent) => parent = newParent;

		public virtual TreeNode getParent() => parent;

		public virtual TreeNode getChildAt(int index)
		{
			if (children__ == null)
			{
				throw new java.lang.ArrayIndexOutOfBoundsException("node has no children");
			}
			return (TreeNode)children__.elementAt(index);
		}

		public virtual int getChildCount() => children__ == null ? 0 : children__.size();

		public virtual int getIndex(TreeNode aChild)
		{
			if (aChild == null)
			{
				throw new java.lang.IllegalArgumentException("argument is null");
			}
			return isNodeChild(aChild) ? children__.indexOf(aChild) : -1;
		}

		public virtual java.util.Enumeration children() => children__ == null ? new java.util.Vector().elements() : children__.elements();

		public virtual bool getAllowsChildren() => allowsChildren;

		public virtual void setUserObject(object userObject) => this.userObject = userObject;

		public virtual object getUserObject() => userObject;

		public virtual bool isNodeAncestor(TreeNode anotherNode)
		{
			for (TreeNode ancestor = this; ancestor != null; ancestor = ancestor.getParent())
			{
				if (ancestor == anotherNode)
				{
					return true;
				}
			}
			return false;
		}

		public virtual bool isNodeChild(TreeNode aNode) => aNode != null && getChildCount() != 0 && aNode.getParent() == this;

		public virtual TreeNode[] getPath()
		{
			java.util.Vector path = new java.util.Vector();
			for (TreeNode node = this; node != null; node = node.getParent())
			{
				path.insertElementAt(node, 0);
			}
			TreeNode[] result = new TreeNode[path.size()];
			path.copyInto(result);
			return result;
		}

		public virtual TreeNode getRoot()
		{
			TreeNode node = this;
			while (node.getParent() != null)
			{
				node = node.getParent();
			}
			return node;
		}

		public virtual bool isLeaf() => getChildCount() == 0;

		public virtual TreeNode getChildAfter(TreeNode aChild)
		{
			int index = getIndex(aChild);
			if (index == -1)
			{
				throw new java.lang.IllegalArgumentException("node is not a child");
			}
			return index < getChildCount() - 1 ? getChildAt(index + 1) : null;
		}

		private static void addPreorder(TreeNode node, java.util.Vector nodes)
		{
			nodes.addElement(node);
			for (int i = 0; i < node.getChildCount(); i++)
			{
				addPreorder(node.getChildAt(i), nodes);
			}
		}

		public override string toString() => userObject?.ToString();
	}
}
