/*
 * Models one node of a hierarchical diff between two meta-model elements. Each node holds a
 * context path, the pair of elements compared (either may be null), the diff results recorded for
 * it, and its child nodes. Children are stored twice: in insertion order in a list, and in a map
 * keyed by the last segment of the context. addChildNode keeps both stores in step and sets the
 * child's parent link. Header status comes from the owning DiffResultTree, and toString builds and
 * caches a label from the short context and the element kinds.
 */
using System;
namespace de.melsavan.pleditor.generator.codegen.diff
{
	internal sealed class DiffResultTreeNode : global::java.lang.Object
	{
		/// <summary>
		/// Holds children in the order they were added. If a later child has the same key, both
		/// stay here even though the map entry is replaced.
		/// </summary>
		private global::java.util.List childNodeList;
		/// <summary>
		/// Keyed by getSimpleContext of each child's context. A later child with the same key
		/// overwrites the earlier one, so getChildNode returns the newest.
		/// </summary>
		private global::java.util.Map childNodeMap;
		private string context;
		private global::java.util.List diffResultList;
		private DiffResultTree diffResultTree;
		private global::de.melsavan.pleditor.generator.meta.MetaElement metaElement1;
		private global::de.melsavan.pleditor.generator.meta.MetaElement metaElement2;
		private DiffResultTreeNode parent;
		private string displayText;
		internal void addDiffResult(DiffResult diffResult)
		{
			if (diffResult == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			diffResultList.add(diffResult);
		}
		internal string getContext()
		{
			return context;
		}
		internal DiffResultTreeNode(string context, global::de.melsavan.pleditor.generator.meta.MetaElement metaElement1, global::de.melsavan.pleditor.generator.meta.MetaElement metaElement2, DiffResultTree diffResultTree)
			: base()
		{
			childNodeList = null;
			childNodeMap = null;
			this.context = null;
			diffResultList = null;
			this.diffResultTree = null;
			this.metaElement1 = null;
			this.metaElement2 = null;
			parent = null;
			displayText = null;
			// Only context and tree are required. Either meta element may be null, for example
			// when an element exists on just one side.
			if (context == null || diffResultTree == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			this.context = context;
			this.metaElement1 = metaElement1;
			this.metaElement2 = metaElement2;
			this.diffResultTree = diffResultTree;
			childNodeMap = new global::java.util.HashMap();
			childNodeList = new global::java.util.LinkedList();
			diffResultList = new global::java.util.LinkedList();
		}
		internal void addChildNode(DiffResultTreeNode childNode)
		{
			if (childNode == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			// getChildNode strips the prefix the same way, so a child added as "x___PKT___y" is
			// found with "y" or with any context ending in "___PKT___y".
			string text = getSimpleContext(childNode.getContext());
			childNodeMap.put(text, childNode);
			childNodeList.add(childNode);
			childNode.setParent(this);
		}
		internal global::java.util.List getNodeChildren()
		{
			global::java.util.LinkedList linkedList = new global::java.util.LinkedList();
			global::java.util.Iterator iterator = childNodeList.iterator();
			while (iterator.hasNext())
			{
				DiffResultTreeNode diffResultTreeNode = (DiffResultTreeNode)iterator.next();
				linkedList.add(diffResultTreeNode);
				// Walks the tree pre-order, depth-first, so each child comes before its own
				// descendants. For children A (with child A1) and B, the result is A, A1, B.
				linkedList.addAll(diffResultTreeNode.getNodeChildren());
			}
			return linkedList;
		}
		internal global::java.util.List getDiffResults()
		{
			// Returns a copy, so callers cannot change this node's list; the DiffResult objects
			// themselves are shared.
			return new global::java.util.LinkedList(diffResultList);
		}
		internal DiffResultTreeNode getParent()
		{
			return parent;
		}
		internal global::de.melsavan.pleditor.generator.meta.MetaElement getMetaElement1()
		{
			return metaElement1;
		}
		internal global::de.melsavan.pleditor.generator.meta.MetaElement getMetaElement2()
		{
			return metaElement2;
		}
		internal bool isHeaderNode()
		{
			return diffResultTree.isHeaderNode(this);
		}
		public sealed override string toString()
		{
			// The label is computed once, so a later change in header status is not reflected.
			if (displayText == null)
			{
				global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
				stringBuffer.append(getSimpleContext(getContext()));
				if (!isHeaderNode())
				{
					stringBuffer.append(" (");
					// A node whose elements have different classes shows "name (X => Y)", and one
					// with the same class shows "name (X)", where X and Y are DiffElement short
					// names. If both elements are null, the label is "name ()".
					if (getMetaElement1() != null && getMetaElement2() != null)
					{
						if (getMetaElement1().GetType() != getMetaElement2().GetType())
						{
							stringBuffer.append(DiffElement.getDiffElement(getMetaElement1()).getShortName());
							stringBuffer.append(" => ");
							stringBuffer.append(DiffElement.getDiffElement(getMetaElement2()).getShortName());
						}
						else
						{
							stringBuffer.append(DiffElement.getDiffElement(getMetaElement1()).getShortName());
						}
					}
					else if (getMetaElement1() != null)
					{
						stringBuffer.append(DiffElement.getDiffElement(getMetaElement1()).getShortName());
					}
					else if (getMetaElement2() != null)
					{
						stringBuffer.append(DiffElement.getDiffElement(getMetaElement2()).getShortName());
					}
					stringBuffer.append(")");
				}
				displayText = stringBuffer.toString();
			}
			return displayText;
		}
		private string getSimpleContext(string fullContext)
		{
			string result = fullContext;
			// Uses an ordinal search for the last marker. Text without the marker is returned
			// whole, and "a___PKT___b___PKT___c" yields "c".
			int num = fullContext.LastIndexOf("___PKT___", StringComparison.Ordinal);
			if (num >= 0)
			{
				result = fullContext.Substring(num + "___PKT___".Length);
			}
			return result;
		}
		private void setParent(DiffResultTreeNode parentNode)
		{
			if (parentNode == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			parent = parentNode;
		}
		internal DiffResultTreeNode getChildNode(string childContext)
		{
			string text = getSimpleContext(childContext);
			return (DiffResultTreeNode)childNodeMap.get(text);
		}
		internal global::java.util.List getChildNodes()
		{
			return new global::java.util.LinkedList(childNodeList);
		}
		internal DiffResultTree getDiffResultTree()
		{
			return diffResultTree;
		}
	}
}
