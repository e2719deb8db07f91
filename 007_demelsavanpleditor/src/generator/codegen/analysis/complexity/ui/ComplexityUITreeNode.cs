/*
 * Adapts a ComplexityNode tree to Swing's TreeNode by wrapping each model node. The constructor
 * reads the model children, and initChildren wraps each one in a new ComplexityUITreeNode whose
 * own constructor does the same, so the whole subtree is built when the root is created. Children
 * are served from the wrapper list, which sortChildren reorders in place and ChildEnumeration
 * reads through getChildCount and getChildAt.
 */
using System;
using java.util;
using javax.swing.tree;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	internal class ComplexityUITreeNode : global::java.lang.Object, TreeNode
	{
		public virtual int getChildCount()
		{
			return this.childUIAllNodes.size();
		}

		public virtual TreeNode getChildAt(int index)
		{
			return (TreeNode)this.childUIAllNodes.get(index);
		}

		/// <summary>
		/// One wrapper per model child, in model order until sortChildren runs; passing this sets
		/// each wrapper's parent.
		/// </summary>
		private void initChildren()
		{
			this.childUIAllNodes = new ArrayList(this.childNodes.size());
			Iterator iterator = this.childNodes.iterator();
			while (iterator.hasNext())
			{
				ComplexityNode node = (ComplexityNode)iterator.next();
				ComplexityUITreeNode child = new ComplexityUITreeNode(this, node);
				this.childUIAllNodes.add(child);
			}
		}

		public virtual global::java.util.Enumeration children()
		{
			return new ChildEnumeration(this);
		}

		/// <summary>
		/// Sorts this level, then recurses into each child with the same comparator, so one call
		/// orders the whole subtree; a null comparator throws before anything changes.
		/// </summary>
		internal virtual void sortChildren(Comparator comparator)
		{
			if (comparator == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			this.comparator = comparator;
			Collections.sort(this.childUIAllNodes, comparator);
			global::java.util.Enumeration enumeration = this.children();
			while (enumeration.hasMoreElements())
			{
				ComplexityUITreeNode complexityUITreeNode = (ComplexityUITreeNode)enumeration.nextElement();
				complexityUITreeNode.sortChildren(comparator);
			}
		}

		/// <summary>
		/// parentNodeUi may be null for a root, and getParent then returns null.
		/// </summary>
		internal ComplexityUITreeNode(ComplexityUITreeNode parentNodeUi, ComplexityNode complexityNode)
		{
			this.childNodes = null;
			this.childUIAllNodes = null;
			this.complexityNode = null;
			this.parent = null;
			this.comparator = null;
			if (complexityNode == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			this.parent = parentNodeUi;
			this.complexityNode = complexityNode;
			this.childNodes = this.complexityNode.getChildren();
			this.initChildren();
		}

		public virtual bool getAllowsChildren()
		{
			return true;
		}

		/// <summary>
		/// indexOf compares with equals and gives -1 for a node not among the wrappers.
		/// </summary>
		public virtual int getIndex(TreeNode node)
		{
			return this.childUIAllNodes.indexOf(node);
		}

		public virtual TreeNode getParent()
		{
			return this.parent;
		}

		public virtual bool isLeaf()
		{
			return this.childNodes.size() == 0;
		}

		public override string toString()
		{
			return this.complexityNode.toString();
		}

		internal virtual ComplexityNode getComplexityNode()
		{
			return this.complexityNode;
		}

		private List childNodes;

		private List childUIAllNodes;

		private ComplexityNode complexityNode;

		private ComplexityUITreeNode parent;

		private Comparator comparator;
	}
}
