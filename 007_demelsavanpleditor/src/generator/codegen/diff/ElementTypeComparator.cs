/*
 * Orders DiffUITreeNode objects for display. Non-header nodes sort before header nodes, and header
 * nodes are ordered among themselves by their toString text. Non-header nodes are ordered by the
 * sort rank that DiffElement assigns to one of their meta elements, with ties broken by the
 * context string. Every other member forwards to the standard Comparator default methods with this
 * comparator as the base.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using j = java;
using java.util;
using java.util.function;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	using java = global::java;
	[Modifiers(Modifiers.Super, true)]
	internal class ElementTypeComparator : java.lang.Object, Comparator
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(30)]
		public ElementTypeComparator()
		{
		}

		/// <summary>
		/// Expects both arguments to be DiffUITreeNode. Anything else fails at the casts below.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			178,
			130,
			103,
			167,
			108,
			140,
			102,
			102,
			109,
			109,
			107,
			104,
			99,
			101,
			131,
			133,
			109,
			109,
			109,
			141,
			99,
			195,
			104,
			100,
			142,
			103,
			142,
			109,
			100,
			142,
			100,
			142,
			106,
			100,
			142,
			100,
			206,
			135,
			100,
			109,
			109,
			203
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int compare(object o1, object o2)
		{
			DiffUITreeNode diffUITreeNode = (DiffUITreeNode) o1;
			DiffUITreeNode diffUITreeNode2 = (DiffUITreeNode) o2;
			// The header flags are held as 0 or 1, so the tests below compare them with zero.
			int headerNode1 = (diffUITreeNode.getDiffResultTreeNode().isHeaderNode() ? 1 : 0);
			int headerNode2 = (diffUITreeNode2.getDiffResultTreeNode().isHeaderNode() ? 1 : 0);
			if (headerNode1 != 0 || headerNode2 != 0)
			{
				// Two header nodes compare lexically by their tree node's text. For example, "A"
				// against "B" gives a negative result.
				if (headerNode1 != 0 && headerNode2 != 0)
				{
					string name1 = diffUITreeNode.getDiffResultTreeNode().toString();
					string name2 = diffUITreeNode2.getDiffResultTreeNode().toString();
					return global::java.lang.String.instancehelper_compareTo(name1, name2);
				}
				// In a mixed pair the header node always sorts last. A header first argument gives
				// 1, and a header second argument gives -1.
				if (headerNode1 != 0)
				{
					return 1;
				}
				return -1;
			}

			// metaElement and metaElement2 come from the first node, while metaElement3 and
			// metaElement4 come from the second.
			MetaElement metaElement = diffUITreeNode.getDiffResultTreeNode().getMetaElement1();
			MetaElement metaElement2 = diffUITreeNode.getDiffResultTreeNode().getMetaElement2();
			MetaElement metaElement3 = diffUITreeNode2.getDiffResultTreeNode().getMetaElement1();
			MetaElement metaElement4 = diffUITreeNode2.getDiffResultTreeNode().getMetaElement2();
			// A rank stays 0 when the element chosen for it is null.
			int rank1 = 0;
			int rank2 = 0;
			// Normally the first node's first element is ranked against the second node's first
			// element. When exactly one node lacks a first element, that node's second element is
			// used instead. When both lack one, each node's second element is used.
			if (metaElement != null && metaElement3 != null)
			{
				if (metaElement != null)
				{
					rank1 = DiffElement.getDiffElement(metaElement).getSortRank();
				}

				if (metaElement3 != null)
				{
					rank2 = DiffElement.getDiffElement(metaElement3).getSortRank();
				}
			}
			else if (metaElement == null && metaElement3 != null)
			{
				if (metaElement2 != null)
				{
					rank1 = DiffElement.getDiffElement(metaElement2).getSortRank();
				}

				if (metaElement3 != null)
				{
					rank2 = DiffElement.getDiffElement(metaElement3).getSortRank();
				}
			}
			else if (metaElement != null && metaElement3 == null)
			{
				if (metaElement != null)
				{
					rank1 = DiffElement.getDiffElement(metaElement).getSortRank();
				}

				if (metaElement4 != null)
				{
					rank2 = DiffElement.getDiffElement(metaElement4).getSortRank();
				}
			}
			else if (metaElement == null && metaElement3 == null)
			{
				if (metaElement2 != null)
				{
					rank1 = DiffElement.getDiffElement(metaElement2).getSortRank();
				}

				if (metaElement4 != null)
				{
					rank2 = DiffElement.getDiffElement(metaElement4).getSortRank();
				}
			}
			// For example, ranks 3 and 5 give -2, so the first node sorts earlier. Equal ranks
			// fall through to the context comparison.
			int result = rank1 - rank2;
			if (result == 0)
			{
				string context = diffUITreeNode.getDiffResultTreeNode().getContext();
				string context2 = diffUITreeNode2.getDiffResultTreeNode().getContext();
				// The tie-break is a lexical comparison of the two nodes' context strings.
				result = global::java.lang.String.instancehelper_compareTo(context, context2);
			}
			return result;
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparing(Comparator other)
		{
			// The returned comparator applies this comparator first and consults other only when
			// the result is 0.
			return global::java.util.Comparator.__DefaultMethods.thenComparing(this, other);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator reversed()
		{
			return global::java.util.Comparator.__DefaultMethods.reversed(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparing(Function keyExtractor)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparingInt(ToIntFunction keyExtractor)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparingLong(ToLongFunction keyExtractor)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public virtual Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
		{
			return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
		}

		[HideFromJava]
		bool Comparator.equals(object obj)
		{
			// Equality goes through Object.equals, which makes it identity-based unless that
			// method is overridden.
			return global::java.lang.Object.instancehelper_equals(this, obj);
		}
	}
}
