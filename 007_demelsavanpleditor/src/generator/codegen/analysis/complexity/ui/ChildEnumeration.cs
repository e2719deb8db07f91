/*
 * Walks the children of one ComplexityUITreeNode in index order, keeping a cursor that starts at 0
 * and advances on each nextElement; hasMoreElements rereads getChildCount every time.
 */
using System;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	internal class ChildEnumeration : global::java.lang.Object, global::java.util.Enumeration
	{
		internal ChildEnumeration(ComplexityUITreeNode complexityUITreeNode)
		{
			this.treeNode = complexityUITreeNode;
			this.count = 0;
		}

		public virtual bool hasMoreElements()
		{
			return this.count < this.treeNode.getChildCount();
		}

		public virtual object nextElement()
		{
			ComplexityUITreeNode complexityUITreeNode = this.treeNode;
			int num = this.count;
			this.count = num + 1;
			// Returns the child at the old cursor value, so the first call yields index 0.
			return complexityUITreeNode.getChildAt(num);
		}

		private int count;

		internal readonly ComplexityUITreeNode treeNode;
	}
}
