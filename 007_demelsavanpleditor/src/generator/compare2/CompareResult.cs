/*
 * Keeps the root of a tree of compared nodes and answers queries about nodes whose values differ:
 * how many differing descendants a node has, and which differing node comes after or before a
 * given one in depth-first pre-order. The next/prev searches recurse through the tree and share
 * one SearchResult per call, which records whether the current node has been passed and which node
 * was found. The root itself is never reported as differing, and it is also the fallback result
 * when no node qualifies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using Object = @java.lang.Object;
using _Thread = java.lang.Thread;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using Iterator = java.util.Iterator;
using List = java.util.List;

namespace de.melsavan.pleditor.generator.compare2
{
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	
	internal class CompareResult : java.lang.Object
	{
		/// <summary>
		/// Starting point for both navigation searches and the fallback result.
		/// </summary>
		private ComparedNode rootNode;

		[LineNumberTable(new byte[] {52, 98, 137, 103, 132, 104, 136, 136, 232, 57, 232, 74})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void searchDifferingChild(ComparedNode node, List diffList)
		{
			// Pre-order recursion that adds each differing descendant of node, but never node
			// itself.
			if (node.getChildCount() > 0)
			{
				int childCount = node.getChildCount();
				for (int index = 0; index < childCount; index++)
				{
					ComparedNode child = node.getChild(index);
					if (child.hasDifferentValues())
					{
						diffList.add(child);
					}
					// Descends even when the child does not differ, so differing grandchildren
					// under unchanged parents are still collected.
					this.searchDifferingChild(child, diffList);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				75, 188, 167, 140, 199, 132, 136, 169, 103, 162,
				144, 199, 136, 233, 45, 243, 87
			})]
		private void searchNextDifferingNode(ComparedNode node, ComparedNode currentNode, CompareResult.SearchResult result)
		{
			// With the root as the current node every node counts as "after" it, so the first
			// differing node in the tree is found.
			if (java.lang.Object.instancehelper_equals(node, rootNode) && java.lang.Object.instancehelper_equals(currentNode, rootNode))
			{
				result.currentNodeReached = true;
			}
			if (node.getChildCount() > 0)
			{
				int childCount = node.getChildCount();
				for (int num = 0;; num++)
				{
					if (num < childCount)
					{
						// Stops scanning siblings once a deeper call has found the result.
						if (result.differingNode != null)
						{
							break;
						}
						ComparedNode child = node.getChild(num);
						if (java.lang.Object.instancehelper_equals(child, currentNode))
						{
							result.currentNodeReached = true;
						}
						else
						{
							// The current node's own subtree is searched after it, so its
							// differing descendants count as "next".
							if (result.currentNodeReached && child.hasDifferentValues())
							{
								result.differingNode = child;
							}
						}
						if (result.differingNode == null)
						{
							this.searchNextDifferingNode(child, currentNode, result);
						}
					}
					else
					{
						break;
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				160, 78, 140, 199, 132, 136, 169, 103, 162, 136,
				199, 136, 233, 45, 240, 87
			})]
		private void searchPrevDifferingNode(ComparedNode node, ComparedNode currentNode, CompareResult.SearchResult result)
		{
			if (node.getChildCount() > 0)
			{
				int childCount = node.getChildCount();
				// Stops as soon as the current node is seen; the last differing node recorded
				// before that point is the answer.
				for (int num = 0; num < childCount && !result.currentNodeReached; num++)
				{
					ComparedNode child = node.getChild(num);
					if (java.lang.Object.instancehelper_equals(child, currentNode))
					{
						result.currentNodeReached = true;
					}
					else
					{
						if (child.hasDifferentValues())
						{
							// Overwritten by each later differing node, so the one nearest before
							// the current node wins. If the current node is the root or not in the
							// tree, it is never reached and the last differing node of the whole
							// tree is returned.
							result.differingNode = child;
						}

						if (!result.currentNodeReached)
							searchPrevDifferingNode(child, currentNode, result);
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				5, 136, 103
			})]
		public CompareResult(ComparedNode rootNode)
		{
			this.rootNode = rootNode;
		}

		public virtual ComparedNode getRootNode()
		{
			return this.rootNode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				26, 102, 136
			})]
		public virtual int getDifferingCount(ComparedNode node)
		{
			// Example: a child A that differs with its own child B that differs gives a count of
			// 2.
			List diffList = new ArrayList();
			this.searchDifferingChild(node, diffList);
			return diffList.size();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				120, 136, 142, 135, 163, 167
			})]
		public virtual ComparedNode getNextDifferingNode(ComparedNode currentNode)
		{
			CompareResult.SearchResult result = new CompareResult.SearchResult(this, null);
			this.searchNextDifferingNode(this.rootNode, currentNode, result);
			// Falls back to the root, e.g. when the current node is the last differing node or is
			// not in the tree.
			return result.differingNode != null ? result.differingNode : this.rootNode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
			{
				160, 119, 104, 142, 135, 163, 167
			})]
		public virtual ComparedNode getPrevDifferingNode(ComparedNode currentNode)
		{
			CompareResult.SearchResult result = new CompareResult.SearchResult(this, null);
			this.searchPrevDifferingNode(this.rootNode, currentNode, result);
			return result.differingNode != null ? result.differingNode : this.rootNode;
		}

		[InnerClass(null, Modifiers.Private)]
		internal class SearchResult : java.lang.Object
		{
			/// <summary>
			/// Set once by a search; non-null ends further scanning.
			/// </summary>
			internal ComparedNode differingNode;

			/// <summary>
			/// True once the search has passed the current node in pre-order.
			/// </summary>
			internal bool currentNodeReached;

			[Modifiers(Modifiers.Final)]
			internal CompareResult outer;

			[LineNumberTable(new byte[]
				{
					160, 139, 175, 103
				})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private SearchResult(CompareResult owner)
			{
				this.outer = owner;
				this.differingNode = null;
				this.currentNodeReached = false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(253)]
			internal SearchResult(CompareResult owner, CompareResult.SearchResult searchResult)
				: this(owner)
			{
			}
		}
	}
}
