/*
 * Enumerates a DiffUITreeNode's children by index. It reads the node's child count on each
 * hasMoreElements call, so the count is live rather than fixed at creation.
 */
using System;
namespace de.melsavan.pleditor.generator.codegen.diff
{
	internal class DiffUITreeNodeChildEnumeration : global::java.lang.Object, global::java.util.Enumeration
	{
		private int count;
		internal DiffUITreeNode treeNode;
		internal DiffUITreeNodeChildEnumeration(DiffUITreeNode treeNode)
			: base()
		{
			this.treeNode = treeNode;
			count = 0;
		}
		public virtual bool hasMoreElements()
		{
			return count < treeNode.getChildCount();
		}
		public virtual object nextElement()
		{
			// Returns the child at the current index, then moves to the next one.
			return treeNode.getChildAt(count++);
		}
	}
}
