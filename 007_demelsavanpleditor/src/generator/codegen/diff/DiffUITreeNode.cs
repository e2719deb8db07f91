namespace de.melsavan.pleditor.generator.codegen.diff
{
	using java = global::java;

	/// <summary>
	/// A node of the diff tree view over one node of the diff result tree. All children are
	/// built at once; hideNoDiff chooses which of them are shown, sortChildren their order.
	/// </summary>
	internal class DiffUITreeNode : global::java.lang.Object, global::javax.swing.tree.TreeNode
	{
		private readonly DiffUITreeNode parent;
		private readonly DiffResultTreeNode diffResultTreeNode;
		private readonly java.util.ArrayList allChildren = new java.util.ArrayList();
		private java.util.ArrayList shownChildren;

		public DiffUITreeNode(DiffUITreeNode parent, DiffResultTreeNode diffResultTreeNode)
		{
			this.parent = parent;
			this.diffResultTreeNode = diffResultTreeNode;
			java.util.Iterator iterator = diffResultTreeNode.getChildNodes().iterator();
			while (iterator.hasNext())
			{
				allChildren.add(new DiffUITreeNode(this, (DiffResultTreeNode)iterator.next()));
			}
			shownChildren = new java.util.ArrayList(allChildren);
		}

		public virtual DiffResultTreeNode getDiffResultTreeNode() => diffResultTreeNode;

		/// <summary>
		/// With hide, only nodes that hold or contain a difference of a warning or error level
		/// (any difference where there is no config) stay shown; without, all come back.
		/// </summary>
		public virtual void hideNoDiff(bool hide, DiffConfig diffConfig)
		{
			shownChildren = new java.util.ArrayList();
			for (int i = 0; i < allChildren.size(); i++)
			{
				DiffUITreeNode child = (DiffUITreeNode)allChildren.get(i);
				child.hideNoDiff(hide, diffConfig);
				if (!hide || child.hasDiff(diffConfig))
				{
					shownChildren.add(child);
				}
			}
		}

		private bool hasDiff(DiffConfig diffConfig)
		{
			java.util.Iterator iterator = diffResultTreeNode.getDiffResults().iterator();
			while (iterator.hasNext())
			{
				if (diffConfig == null || diffConfig.getErrorLevel((DiffResult)iterator.next()) > 0)
				{
					return true;
				}
			}
			return shownChildren.size() > 0;
		}

		/// <summary>Orders the children of every node by the comparator.</summary>
		public virtual void sortChildren(java.util.Comparator comparator)
		{
			java.util.Collections.sort(allChildren, comparator);
			java.util.Collections.sort(shownChildren, comparator);
			for (int i = 0; i < allChildren.size(); i++)
			{
				((DiffUITreeNode)allChildren.get(i)).sortChildren(comparator);
			}
		}

		public virtual global::javax.swing.tree.TreeNode getChildAt(int childIndex) => (global::javax.swing.tree.TreeNode)shownChildren.get(childIndex);

		public virtual int getChildCount() => shownChildren.size();

		public virtual global::javax.swing.tree.TreeNode getParent() => parent;

		public virtual int getIndex(global::javax.swing.tree.TreeNode node) => shownChildren.indexOf(node);

		public virtual bool getAllowsChildren() => true;

		public virtual bool isLeaf() => shownChildren.size() == 0;

		public virtual java.util.Enumeration children() => new DiffUITreeNodeChildEnumeration(this);

		public override string toString() => diffResultTreeNode.toString();
	}
}
