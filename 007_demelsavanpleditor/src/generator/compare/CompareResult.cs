/*
 * Holds the root of a tree of compared nodes and finds the nodes whose values differ. It counts
 * the differing nodes below a given node and steps to the next or previous differing node, in
 * depth-first pre-order, relative to a given node. The recursive searches share one SearchResult,
 * which records whether the given node has been passed and which differing node was found. When no
 * such node is found, both step methods return the root.
 */
using System;

namespace de.melsavan.pleditor.generator.compare
{
	internal class CompareResult : global::java.lang.Object
	{
		private global::de.melsavan.pleditor.generator.compare.ComparedNode rootNode;

		private void searchDifferingChild(global::de.melsavan.pleditor.generator.compare.ComparedNode currentNode, global::java.util.List list)
		{
			// Pre-order walk over all descendants; the node passed in is not counted itself. For
			// example, a root with one differing child that in turn has one differing child gives
			// 2.
			if (currentNode.getChildCount() > 0)
			{
				int num = currentNode.getChildCount();
				for (int i = 0; i < num; i++)
				{
					global::de.melsavan.pleditor.generator.compare.ComparedNode child = currentNode.getChild(i);
					if (child.hasDifferentValues())
					{
						list.add(child);
					}
					searchDifferingChild(child, list);
				}
			}
		}

		private void searchNextDifferingNode(global::de.melsavan.pleditor.generator.compare.ComparedNode currentNode, global::de.melsavan.pleditor.generator.compare.ComparedNode compareNode, global::de.melsavan.pleditor.generator.compare.CompareResult.SearchResult searchResult)
		{
			// If the given node is the root, every other node counts as after it, so the first
			// differing node in the whole tree is returned.
			if (global::java.lang.Object.instancehelper_equals(currentNode, this.rootNode) && global::java.lang.Object.instancehelper_equals(compareNode, this.rootNode))
			{
				searchResult.currentNodeReached = true;
			}
			if (currentNode.getChildCount() > 0)
			{
				int num = currentNode.getChildCount();
				// The loop and the recursion stop as soon as a node is found, so the result is the
				// first differing node after the given one in pre-order.
				for (int i = 0; i < num && searchResult.differingNode == null; i++)
				{
					global::de.melsavan.pleditor.generator.compare.ComparedNode child = currentNode.getChild(i);
					if (global::java.lang.Object.instancehelper_equals(child, compareNode))
					{
						searchResult.currentNodeReached = true;
					}
					else
					{
						if (searchResult.currentNodeReached && child.hasDifferentValues())
						{
							searchResult.differingNode = child;
						}
					}
					if (searchResult.differingNode == null)
					{
						// Also descends into the given node's own children, so a differing child
						// of the current node comes next.
						searchNextDifferingNode(child, compareNode, searchResult);
					}
				}
			}
		}

		private void searchPrevDifferingNode(global::de.melsavan.pleditor.generator.compare.ComparedNode currentNode, global::de.melsavan.pleditor.generator.compare.ComparedNode compareNode, global::de.melsavan.pleditor.generator.compare.CompareResult.SearchResult searchResult)
		{
			if (currentNode.getChildCount() > 0)
			{
				int num = currentNode.getChildCount();
				// Runs until the given node is reached, overwriting differingNode each time, so it
				// ends with the last differing node before the given one. If the given node is
				// never met, for example when it is the root, the whole tree is walked and the
				// last differing node in the tree is returned.
				for (int i = 0; i < num && !searchResult.currentNodeReached; i++)
				{
					global::de.melsavan.pleditor.generator.compare.ComparedNode child = currentNode.getChild(i);
					if (global::java.lang.Object.instancehelper_equals(child, compareNode))
					{
						searchResult.currentNodeReached = true;
					}
					else
					{
						if (child.hasDifferentValues())
						{
							searchResult.differingNode = child;
						}
					}
					if (!(searchResult.currentNodeReached))
					{
						searchPrevDifferingNode(child, compareNode, searchResult);
					}
				}
			}
		}

		public CompareResult(global::de.melsavan.pleditor.generator.compare.ComparedNode rootNode)
		{
			this.rootNode = rootNode;
		}

		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode getRootNode()
		{
			return this.rootNode;
		}

		public virtual int getDifferingCount(global::de.melsavan.pleditor.generator.compare.ComparedNode node)
		{
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			searchDifferingChild(node, arrayList);
			return ((global::java.util.List)arrayList).size();
		}

		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode getNextDifferingNode(global::de.melsavan.pleditor.generator.compare.ComparedNode currentNode)
		{
			global::de.melsavan.pleditor.generator.compare.CompareResult.SearchResult searchResult = new global::de.melsavan.pleditor.generator.compare.CompareResult.SearchResult();
			searchNextDifferingNode(this.rootNode, currentNode, searchResult);
			global::de.melsavan.pleditor.generator.compare.ComparedNode comparedNode = searchResult.differingNode;
			// Null means no differing node follows the given one, so the caller is sent back to
			// the root rather than to the first differing node.
			if (comparedNode == null)
			{
				comparedNode = this.rootNode;
			}
			return comparedNode;
		}

		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode getPrevDifferingNode(global::de.melsavan.pleditor.generator.compare.ComparedNode currentNode)
		{
			global::de.melsavan.pleditor.generator.compare.CompareResult.SearchResult searchResult = new global::de.melsavan.pleditor.generator.compare.CompareResult.SearchResult();
			searchPrevDifferingNode(this.rootNode, currentNode, searchResult);
			global::de.melsavan.pleditor.generator.compare.ComparedNode comparedNode = searchResult.differingNode;
			if (comparedNode == null)
			{
				comparedNode = this.rootNode;
			}
			return comparedNode;
		}

		/// <summary>
		/// State shared by one search across all its recursion levels.
		/// </summary>
		internal class SearchResult : global::java.lang.Object
		{
			internal SearchResult()
			{
				this.differingNode = null;
				this.currentNodeReached = false;
			}

			internal global::de.melsavan.pleditor.generator.compare.ComparedNode differingNode;

			internal bool currentNodeReached;
		}
	}
}
