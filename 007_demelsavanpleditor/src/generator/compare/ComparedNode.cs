/*
 * Builds and edits a tree that lines up one field structure across two records, satz1 and satz2,
 * so their values can be shown side by side and made equal. Each node pairs a meta element with a
 * field descriptor; the constructor links it into its parent's child list, and readValues pulls
 * each record's value as a string and, for features with a value range, swaps in a short text for
 * display. hasSatz1 and hasSatz2 decide whether a node exists in a record by asking the parent
 * first and, for repeated groups, checking the repetition length. changeValue1 and changeValue2
 * push one record's data into the other down a subtree, overwriting, invalidating or pruning
 * nodes, while copyValue1 and copyValue2 append a new repeated entry after the longer repetition
 * and copy leaf feature values into it. The changed flag marks nodes touched by these operations.
 */
using System;

namespace de.melsavan.pleditor.generator.compare
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synchronized, true)]
	internal class ComparedNode : global::java.lang.Object
	{
		/// <summary>
		/// Creates the field descriptors for nodes built by copyValue and copyNode, and is handed
		/// on unchanged to each node they construct.
		/// </summary>
		private Comparator comparator;

		/// <summary>
		/// The two records being compared; nodes built by copyValue and copyNode receive this
		/// node's pair, and methods ending in 1 work on satz1 while their twins ending in 2 work on
		/// satz2.
		/// </summary>
		private global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz1;

		private global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz2;

		/// <summary>
		/// Raw string read from satz1 by readValue1; null on a fresh node and left as it was when
		/// the node is absent from satz1. hasDifferentValues and doChangeValue2 use this raw text,
		/// not the display text.
		/// </summary>
		private string value1;

		private string value2;

		/// <summary>
		/// Text returned by getValue1: the raw value, or the classification short text when the
		/// field's feature has a value range.
		/// </summary>
		private string value1Display;

		private string value2Display;

		/// <summary>
		/// Set by the change and copy operations when shouldViewChanged is true; reset only by the
		/// constructor or by setChanged(false).
		/// </summary>
		private bool changed;

		/// <summary>
		/// Null for the root. hasSatz1, hasSatz2 and hasDifferentValues dereference it for any
		/// non-MetaThemenbereich element, so a parentless node must hold a MetaThemenbereich for
		/// those calls to work.
		/// </summary>
		private ComparedNode parent;

		/// <summary>
		/// Children in creation order, since the constructor appends each new node;
		/// removeFromParent renumbers siblings by their position in this list.
		/// </summary>
		private global::java.util.List children;

		/// <summary>
		/// Either a MetaThemenbereich or a MetaTBFeld: wherever it is not the former, the code
		/// casts it to MetaTBFeld, so any other element type throws an InvalidCastException.
		/// </summary>
		private global::de.melsavan.pleditor.generator.meta.MetaElement element;

		private global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor;

		/// <summary>
		/// Grouping node: getRealParent skips such nodes, copyNode chains descriptors to the
		/// nearest non-virtual ancestor beneath them, and the change operations remove a virtual
		/// node left with no children.
		/// </summary>
		private bool @virtual;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 119, 109 })]
		public virtual void addChild(global::de.melsavan.pleditor.generator.compare.ComparedNode b)
		{
			// Adds without checking for duplicates; the constructor already calls this, so calling
			// it again for a new node lists that node twice.
			children.add(b);
		}

		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode getParent()
		{
			return parent;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(188)]
		public virtual bool hasChild(global::de.melsavan.pleditor.generator.compare.ComparedNode b)
		{
			// Matches by equals, which this class does not override, so only the same instance is
			// found.
			return children.contains(b);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 110, 109, 151, 118, 162, 130 })]
		public virtual global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal getFeature()
		{
			global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal result;
			// A feature exists only for a MetaTBFeld whose class is a MetaCustomMerkmal; groups
			// and MetaThemenbereich nodes return null, which makes getClassifications return null
			// too.
			if (element is global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld && ((global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)element).getKlasse() is global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)
			{
				result = (global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)((global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)element).getKlasse();
			}
			else
			{
				result = null;
			}
			return result;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 75, 136, 125, 140, 103, 131, 99, 38, 202 })]
		private void readValue1()
		{
			// Nothing is read when the node is absent from satz1, so value1 and value1Display keep
			// their earlier contents.
			if (hasSatz1())
			{
				// The display starts as the raw text and is replaced below only when a value range
				// exists.
				value1 = getFeldDeskriptor().getValueFrom(satz1, true).asString();
				value1Display = value1;
				global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe classifications = getClassifications();
				// Only fields whose feature has a value range get a translated display, looked up
				// anew on each read.
				if (classifications != null)
				{
					value1Display = getClassificationText(classifications, value1);
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 91, 136, 125, 140, 103, 131, 99, 38, 202 })]
		private void readValue2()
		{
			// Same steps as readValue1 for satz2; an absent node keeps its old value2 and
			// value2Display.
			if (hasSatz2())
			{
				value2 = getFeldDeskriptor().getValueFrom(satz2, true).asString();
				value2Display = value2;
				global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe classifications = getClassifications();
				if (classifications != null)
				{
					value2Display = getClassificationText(classifications, value2);
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 6, 141, 98, 165, 108, 144, 237, 69, 114, 109, 63, 0, 135, 162, 140, 162, 172 })]
		public virtual bool hasSatz1()
		{
			int result;
			// A MetaThemenbereich node is present in every record.
			if (element is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				result = 1;
			}
			else
			{
				global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld metaTBFeld = (global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)element;
				// A repeated group exists only if the parent exists and satz1 holds more entries
				// than the first index. Example: indices {2} give null basis indices and need
				// getLaenge(satz1, null) of at least 3; indices {1,4} use basis {1} and compare
				// that length with 1.
				if (metaTBFeld.getKlasse() is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
				{
					if (getFeldDeskriptor().getIndizes() != null)
					{
						int[] basisIndizes = getBasisIndizes(getFeldDeskriptor().getIndizes());
						result = ((!getParent().hasSatz1() || getFeldDeskriptor().getLaenge(satz1, basisIndizes) <= getFeldDeskriptor().getIndizes()[0]) ? 0 : 1);
					}
					else
					{
						result = (getParent().hasSatz1() ? 1 : 0);
					}
				}
				else
				{
					// Plain fields and groups without indices inherit presence from the parent, so
					// absence in a record spreads to the whole subtree; each call recurses once
					// per ancestor.
					result = (getParent().hasSatz1() ? 1 : 0);
				}
			}
			return result != 0;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 47, 141, 98, 165, 108, 144, 237, 70, 114, 109, 63, 0, 135, 162, 140, 162, 172 })]
		public virtual bool hasSatz2()
		{
			int result;
			// Same rules as hasSatz1, applied to satz2 and the parent's hasSatz2.
			if (element is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				result = 1;
			}
			else
			{
				global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld metaTBFeld = (global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)element;
				if (metaTBFeld.getKlasse() is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
				{
					if (getFeldDeskriptor().getIndizes() != null)
					{
						int[] basisIndizes = getBasisIndizes(getFeldDeskriptor().getIndizes());
						result = ((!getParent().hasSatz2() || getFeldDeskriptor().getLaenge(satz2, basisIndizes) <= getFeldDeskriptor().getIndizes()[0]) ? 0 : 1);
					}
					else
					{
						result = (getParent().hasSatz2() ? 1 : 0);
					}
				}
				else
				{
					result = (getParent().hasSatz2() ? 1 : 0);
				}
			}
			return result != 0;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(467)]
		public virtual bool hasValue1()
		{
			// Null and empty both count as no value, so hasDifferentValues treats an empty string
			// and a missing value alike.
			if (value1 != null && value1.Length > 0)
			{
				return true;
			}
			return false;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(476)]
		public virtual bool hasValue2()
		{
			if (value2 != null && value2.Length > 0)
			{
				return true;
			}
			return false;
		}

		public virtual global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl getFeldDeskriptor()
		{
			return feldDeskriptor;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 44, 130, 136, 138, 173 })]
		private int[] getBasisIndizes(int[] indizes)
		{
			// Drops the last index to address the enclosing repetition: {1,4} becomes {1}; a
			// single index, an empty array or null gives null, which getLaenge then receives as
			// basis.
			int[] array = null;
			if (indizes != null && indizes.Length > 1)
			{
				array = new int[indizes.Length - 1];
				global::System.Array.Copy(indizes, 0, array, 0, indizes.Length - 1);
			}
			return array;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 176, 131, 99, 130, 103, 162, 101, 110, 135 })]
		protected internal virtual global::de.melsavan.pleditor.generator.compare.ComparedNode[] getPathToRoot(global::de.melsavan.pleditor.generator.compare.ComparedNode acn, int i)
		{
			// Recurses upward first, counting depth in i, allocates the array once the walk passes
			// the root, and on the way back each node fills slot Length - i. Example: C under B
			// under root A, called as (C, 0): three slots, A goes to 3-3=0, B to 3-2=1, C to
			// 3-1=2, giving [A, B, C].
			if (acn == null)
			{
				// Only a direct call with a null node and i = 0 returns null; deeper calls always
				// get an array.
				if (i == 0)
				{
					return null;
				}
				return new global::de.melsavan.pleditor.generator.compare.ComparedNode[i];
			}
			i++;
			global::de.melsavan.pleditor.generator.compare.ComparedNode[] pathToRoot = getPathToRoot(acn.getParent(), i);
			pathToRoot[pathToRoot.Length - i] = acn;
			return pathToRoot;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			158, 139, 162, 173, 137, 15, 200, 165, 136, 137,
			15, 200, 139, 134, 165, 154, 136, 103, 137, 24,
			200, 140, 135, 165, 139, 118, 102, 134, 199, 165,
			136, 144, 127, 2, 131, 167, 162, 136, 118, 131,
			231, 69, 200
		})]
		private void doChangeValue1(bool shouldViewChanged)
		{
			// Makes satz1 match satz2 for this subtree. shouldViewChanged decides whether touched
			// nodes get the changed flag.
			int num = (shouldViewChanged ? 1 : 0);
			if (getElement() is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				// Children are visited from last to first because a child may call
				// removeFromParent, which deletes it from this list; counting down keeps the
				// positions still to visit valid.
				for (int num2 = getChildCount(); num2 > 0; num2--)
				{
					getChild(num2 - 1).doChangeValue1(num != 0);
				}
			}
			else if (isVirtual())
			{
				for (int num3 = getChildCount(); num3 > 0; num3--)
				{
					getChild(num3 - 1).doChangeValue1(num != 0);
				}
				// A virtual node whose children were all removed drops out as well.
				if (getChildCount() == 0)
				{
					removeFromParent();
				}
			}
			else if (((global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)getElement()).getKlasse() is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				// Group present in satz2: its children are updated recursively, but flagged only
				// if the group already existed in satz1; a group missing from satz1 is flagged on
				// itself instead.
				if (hasSatz2())
				{
					int num4 = (hasSatz1() ? 1 : 0);
					for (int num5 = getChildCount(); num5 > 0; num5--)
					{
						getChild(num5 - 1).doChangeValue1(num != 0 && num4 != 0);
					}
					if (num != 0 && num4 == 0)
					{
						setChanged(true);
					}
				}
				else if (hasSatz1())
				{
					// Group present only in satz1: it is set to the InvalidValue instance there
					// and pruned from the tree, which renumbers the siblings after it.
					getFeldDeskriptor().setValueWith(satz1, global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance());
					removeFromParent();
					if (num != 0)
					{
						setChanged(true);
					}
				}
			}
			else
			{
				if (hasSatz2())
				{
					// Plain field in satz2: value2 is written into satz1 only when satz1 lacks the
					// field or the values differ, so equal values are neither written nor flagged.
					if (!hasSatz1() || hasDifferentValues())
					{
						getFeldDeskriptor().setValueWith(satz1, global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(value2));
						if (num != 0)
						{
							setChanged(true);
						}
					}
				}
				else if (hasSatz1())
				{
					// A field present only in satz1 is overwritten with the InvalidValue instance.
					getFeldDeskriptor().setValueWith(satz1, global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance());
					if (num != 0)
					{
						setChanged(true);
					}
				}
				// Refreshes value1 and its display after the write; readValue1 still skips a node
				// absent from satz1.
				readValue1();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			158, 117, 98, 173, 137, 15, 200, 165, 136, 137,
			15, 200, 139, 134, 165, 154, 136, 103, 137, 24,
			200, 140, 135, 165, 139, 118, 102, 134, 199, 162,
			136, 127, 2, 131, 135, 162, 136, 118, 131, 231,
			69, 200
		})]
		private void doChangeValue2(bool shouldViewChanged)
		{
			// Makes satz2 match satz1 for this subtree, with the same branches and reverse child
			// order as doChangeValue1.
			int num = (shouldViewChanged ? 1 : 0);
			if (getElement() is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				for (int num2 = getChildCount(); num2 > 0; num2--)
				{
					getChild(num2 - 1).doChangeValue2(num != 0);
				}
			}
			else if (isVirtual())
			{
				for (int num3 = getChildCount(); num3 > 0; num3--)
				{
					getChild(num3 - 1).doChangeValue2(num != 0);
				}
				if (getChildCount() == 0)
				{
					removeFromParent();
				}
			}
			else if (((global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)getElement()).getKlasse() is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				if (hasSatz1())
				{
					// Children are flagged only if the group already existed in satz2; a group
					// missing from satz2 is flagged on itself instead.
					int num4 = (hasSatz2() ? 1 : 0);
					for (int num5 = getChildCount(); num5 > 0; num5--)
					{
						getChild(num5 - 1).doChangeValue2(num != 0 && num4 != 0);
					}
					if (num != 0 && num4 == 0)
					{
						setChanged(true);
					}
				}
				else if (hasSatz2())
				{
					// Group present only in satz2 is invalidated there and pruned, renumbering
					// later siblings.
					getFeldDeskriptor().setValueWith(satz2, global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance());
					removeFromParent();
					if (num != 0)
					{
						setChanged(true);
					}
				}
			}
			else
			{
				// Plain field present in satz1: value1 is written into satz2 without a
				// hasDifferentValues check, so equal values are also written and flagged.
				if (hasSatz1())
				{
					getFeldDeskriptor().setValueWith(satz2, global::de.melsavan.pleditor.generator.runtime.ValueFactory.instance().valueFor(value1));
					if (num != 0)
					{
						setChanged(true);
					}
				}
				else if (hasSatz2())
				{
					getFeldDeskriptor().setValueWith(satz2, global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance());
					if (num != 0)
					{
						setChanged(true);
					}
				}
				readValue2();
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			158, 151, 162, 108, 136, 205, 109, 142, 144, 102,
			107, 97, 240, 61, 231, 69, 108, 98, 102, 102,
			102, 230, 59, 231, 73, 168, 137, 133, 202, 235,
			58, 240, 74
		})]
		private global::de.melsavan.pleditor.generator.compare.ComparedNode copyValue(bool shouldViewChanged)
		{
			// Here shouldViewChanged picks the copy direction for copyNode: true copies from satz2
			// into satz1, false from satz1 into satz2.
			int num = (shouldViewChanged ? 1 : 0);
			// Expects at least one index: a null array fails at Length and an empty one gives
			// Array.Copy a negative length.
			int[] indizes = getFeldDeskriptor().getIndizes();
			int[] array = new int[indizes.Length];
			global::System.Array.Copy(indizes, 0, array, 0, indizes.Length - 1);
			// The new last index is the larger repetition length, the first position free in both
			// records. Example: indices {0,3} with getLaenge 4 in satz1 and 6 in satz2 yield
			// {0,6}.
			int l = getLaenge(satz1);
			int l2 = getLaenge(satz2);
			array[indizes.Length - 1] = ((l > l2) ? l : l2);
			// The new descriptor keeps this node's field name and predecessor descriptor; only the
			// indices differ.
			global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor = comparator.createFeldDeskriptor(getFeldDeskriptor().getFeldNameTB(), array, (global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)getFeldDeskriptor().getVorgaenger());
			// Constructing with this node's parent appends the new node to the end of the parent's
			// child list.
			global::de.melsavan.pleditor.generator.compare.ComparedNode comparedNode = new global::de.melsavan.pleditor.generator.compare.ComparedNode(getParent(), element, feldDeskriptor, isVirtual(), satz1, satz2, comparator);
			comparedNode.setChanged(true);
			// Each child subtree present in the source record is rebuilt under the new node; leaf
			// feature values are copied inside copyNode.
			if (getChildCount() > 0)
			{
				for (int i = 0; i < getChildCount(); i++)
				{
					global::de.melsavan.pleditor.generator.compare.ComparedNode child = getChild(i);
					copyNode(child, comparedNode, num != 0);
				}
			}
			return comparedNode;
		}

		public virtual bool isVirtual()
		{
			return @virtual;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 162, 109, 141, 108, 162, 167 })]
		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode getRealParent()
		{
			global::de.melsavan.pleditor.generator.compare.ComparedNode result;
			// Walks up past virtual nodes; expects a non-virtual ancestor to exist, since a null
			// parent would be dereferenced otherwise.
			if (getParent().isVirtual())
			{
				result = getParent().getRealParent();
			}
			else
			{
				result = getParent();
			}
			return result;
		}

		public virtual global::de.melsavan.pleditor.generator.meta.MetaElement getElement()
		{
			return element;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 120, 67, 232, 72, 103, 107, 103, 103, 103,
			104, 104, 104, 103, 103, 103, 103, 103, 136, 142
		})]
		public ComparedNode(global::de.melsavan.pleditor.generator.compare.ComparedNode parent, global::de.melsavan.pleditor.generator.meta.MetaElement element, global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor, bool isVirtual, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz1, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz2, global::de.melsavan.pleditor.generator.compare.Comparator comparator)
		{
			// Links itself into the parent's child list right away, so callers must not add it
			// again. Values stay null until readValues, readValue1 or readValue2 runs.
			this.parent = parent;
			children = new global::java.util.ArrayList();
			this.element = element;
			this.feldDeskriptor = feldDeskriptor;
			@virtual = isVirtual;
			this.satz1 = satz1;
			this.satz2 = satz2;
			this.comparator = comparator;
			value1 = null;
			value2 = null;
			value1Display = null;
			value2Display = null;
			changed = false;
			if (this.parent != null)
			{
				this.parent.addChild(this);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 98, 98, 108 })]
		public virtual int getChildCount()
		{
			return children.size();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(160)]
		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode getChild(int i)
		{
			// The cast holds as long as the list contains only ComparedNode objects, including any
			// list passed to setChildren.
			return (global::de.melsavan.pleditor.generator.compare.ComparedNode)children.get(i);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			158, 237, 162, 131, 103, 162, 167, 166, 108, 130,
			136, 136, 235, 70, 136, 109, 162, 168, 102, 107,
			97, 226, 61, 231, 69, 103, 98, 102, 102, 102,
			230, 59, 231, 74, 144, 122, 171, 131, 115, 116,
			103, 165, 115, 116, 135, 162, 137, 133, 138, 235,
			60, 240, 74
		})]
		private void copyNode(global::de.melsavan.pleditor.generator.compare.ComparedNode child, global::de.melsavan.pleditor.generator.compare.ComparedNode nChangeParent, bool shouldViewChanged)
		{
			// Rebuilds child's subtree under nChangeParent: shouldViewChanged true reads from
			// satz2 and writes satz1, false reads from satz1 and writes satz2.
			int num = (shouldViewChanged ? 1 : 0);
			// A child absent from the source record is skipped together with its whole subtree.
			int num2 = ((num != 0) ? (child.hasSatz2() ? 1 : 0) : (child.hasSatz1() ? 1 : 0));
			if (num2 != 0)
			{
				int[] indizes = child.getFeldDeskriptor().getIndizes();
				int[] array = null;
				// The indices are copied so the new descriptor gets its own array; null or empty
				// indices become null.
				if (indizes != null && indizes.Length > 0)
				{
					array = new int[indizes.Length];
					global::System.Array.Copy(indizes, 0, array, 0, indizes.Length);
				}
				global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptorImpl;
				// Under a virtual parent the nearest non-virtual ancestor's descriptor becomes the
				// predecessor, the same skipping getRealParent does.
				if (nChangeParent.isVirtual())
				{
					global::de.melsavan.pleditor.generator.compare.ComparedNode realParent = nChangeParent.getRealParent();
					feldDeskriptorImpl = realParent.getFeldDeskriptor();
				}
				else
				{
					feldDeskriptorImpl = nChangeParent.getFeldDeskriptor();
				}
				global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor = comparator.createFeldDeskriptor(child.getFeldDeskriptor().getFeldNameTB(), array, feldDeskriptorImpl);
				global::de.melsavan.pleditor.generator.compare.ComparedNode comparedNode = new global::de.melsavan.pleditor.generator.compare.ComparedNode(nChangeParent, child.getElement(), feldDeskriptor, child.isVirtual(), satz1, satz2, comparator);
				// Only MetaTBFeld children get content; any other child leaves just the new empty
				// node.
				if (child.getElement() is global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)
				{
					// Leaf feature: the value is read through the old child's descriptor from the
					// source record, written through the new node's descriptor into the target
					// record, and then the new node's display is refreshed.
					if (((global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)child.getElement()).getKlasse() is global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal && child.getChildCount() == 0)
					{
						if (num != 0)
						{
							global::de.melsavan.pleditor.generator.runtime.Value valueFrom = child.getFeldDeskriptor().getValueFrom(satz2);
							comparedNode.getFeldDeskriptor().setValueWith(satz1, valueFrom);
							comparedNode.readValue1();
						}
						else
						{
							global::de.melsavan.pleditor.generator.runtime.Value valueFrom2 = child.getFeldDeskriptor().getValueFrom(satz1);
							comparedNode.getFeldDeskriptor().setValueWith(satz2, valueFrom2);
							comparedNode.readValue2();
						}
					}
					else if (child.getChildCount() > 0)
					{
						// Fields with children recurse, copying nested groups level by level; a
						// feature field that has children takes this branch and its own value is
						// not copied.
						for (int i = 0; i < child.getChildCount(); i++)
						{
							global::de.melsavan.pleditor.generator.compare.ComparedNode child2 = child.getChild(i);
							copyNode(child2, comparedNode, num != 0);
						}
					}
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 64, 109 })]
		public virtual void removeChild(global::de.melsavan.pleditor.generator.compare.ComparedNode child)
		{
			// Removes by identity; the removed node keeps its parent reference, which is how
			// isRemoved recognises it.
			children.remove(child);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 129, 103, 131, 103, 162, 130 })]
		public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe getClassifications()
		{
			global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe result;
			// getFeature is called twice here; both calls return the same feature for an unchanged
			// element.
			if (getFeature() != null)
			{
				result = getFeature().getKlasseWertebereich();
			}
			else
			{
				result = null;
			}
			return result;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 202, 102, 233, 81, 114, 98, 129 })]
		public virtual string getClassificationText(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe a, string code)
		{
			// The traverser writes the short text for code into sb; a BreakException thrown during
			// the walk is swallowed, so the text gathered so far is returned. If nothing was
			// appended, the display becomes an empty string rather than the raw code.
			global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
			try
			{
				a.accept(new KurztextLookupTraverser(this, code, sb));
			}
			catch (global::de.melsavan.pleditor.generator.compare.ComparedNode.BreakException)
			{
			}
			return sb.toString();
		}

		/// <summary>
		/// Returns 0 when the field has no indices or the parent is missing from the given record.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 58, 130, 250, 69, 146, 174 })]
		private int getLaenge(global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz)
		{
			// satz is matched by reference: anything other than satz1 is treated as satz2 for the
			// parent check. copyValue uses this to size a new entry.
			int result = 0;
			if (getFeldDeskriptor().getIndizes() != null && ((satz == satz1) ? getParent().hasSatz1() : getParent().hasSatz2()))
			{
				int[] basisIndizes = getBasisIndizes(getFeldDeskriptor().getIndizes());
				result = getFeldDeskriptor().getLaenge(satz, basisIndizes);
			}
			return result;
		}

		public virtual void setChanged(bool b)
		{
			changed = b;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			162, 208, 139, 103, 108, 144, 135, 114, 131, 116,
			133, 25, 236, 58, 240, 77, 103, 141, 104, 133,
			106, 132, 244, 59, 240, 74
		})]
		public virtual void removeFromParent()
		{
			// A node without a parent is left untouched.
			if (getParent() != null)
			{
				global::de.melsavan.pleditor.generator.compare.ComparedNode parent = getParent();
				// Before removing, stores for each sibling by position its last index plus one,
				// since the inner loop overwrites array[i] per dimension; siblings without indices
				// keep 0.
				int[] array = new int[parent.getChildCount()];
				if (getFeldDeskriptor().getIndizes() != null)
				{
					for (int i = 0; i < parent.getChildCount(); i++)
					{
						int[] indizes = parent.getChild(i).getFeldDeskriptor().getIndizes();
						if (indizes != null)
						{
							int num = parent.getChild(i).getFeldDeskriptor().getIndizes().Length;
							for (int j = 0; j < num; j++)
							{
								array[i] = parent.getChild(i).getFeldDeskriptor().getIndizes()[j] + 1;
							}
						}
					}
				}
				parent.removeChild(this);
				// After removal, the child now at position k gets a one-element index taken from
				// the sibling that stood at k before, so siblings after the removed node shift
				// down by one. Example: indices {0},{1},{2} store [1,2,3]; removing {1} leaves two
				// children set to {0} and {1}.
				if (getFeldDeskriptor().getIndizes() != null)
				{
					int[] indizes2 = new int[1];
					for (int k = 0; k < parent.getChildCount(); k++)
					{
						indizes2[0] = array[k] - 1;
						if (indizes2 != null)
						{
							parent.getChild(k).getFeldDeskriptor().setIndizes(indizes2);
						}
					}
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 184, 141, 98, 165, 184, 98, 165, 103, 103,
			108, 141, 100, 162, 134, 104, 104, 136, 120, 162,
			134, 162, 226, 70
		})]
		public virtual bool hasDifferentValues()
		{
			// MetaThemenbereich nodes never differ, and neither does a node whose parent exists in
			// only one record, so a difference is reported only at the highest level where it
			// appears.
			int result;
			if (element is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				result = 0;
			}
			else if (getParent().hasSatz1() != getParent().hasSatz2())
			{
				result = 0;
			}
			else
			{
				int num = (hasSatz1() ? 1 : 0);
				int num2 = (hasSatz2() ? 1 : 0);
				global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld metaTBFeld = (global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)element;
				if (metaTBFeld.getKlasse() is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
				{
					// A group differs when it exists in exactly one record.
					result = num ^ num2;
				}
				else if (num != 0 && num2 != 0)
				{
					// A plain field present in both compares raw values: two non-empty values
					// compare as strings, otherwise it differs only when exactly one is empty.
					// Example: "A" vs "" differs, "" vs null does not. Without a prior readValues
					// both values are null and no difference shows.
					int num3 = (hasValue1() ? 1 : 0);
					int num4 = (hasValue2() ? 1 : 0);
					if (num3 != 0 && num4 != 0)
					{
						int num5;
						if (value1.Equals(value2))
						{
							num5 = 0;
						}
						else
						{
							num5 = 1;
						}
						result = num5;
					}
					else
					{
						result = num3 ^ num4;
					}
				}
				else
				{
					// A plain field's presence follows its parent, so this branch is reached when
					// the field exists in neither record.
					result = 0;
				}
			}
			return result != 0;
		}

		public virtual global::java.util.List getChildren()
		{
			return children;
		}

		public virtual void setChildren(global::java.util.List children)
		{
			// Replaces the list outright; nodes constructed later append to the new list, and
			// nodes in the old list keep their parent reference.
			this.children = children;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(197)]
		public virtual bool isRemoved()
		{
			// A node counts as removed when its parent no longer lists it, so a parentless node
			// never counts as removed.
			if (getParent() != null && !getParent().hasChild(this))
			{
				return true;
			}
			return false;
		}

		public virtual void setFeldDeskriptor(global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor)
		{
			this.feldDeskriptor = feldDeskriptor;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 146, 102, 104 })]
		public virtual void readValues()
		{
			// Needed after construction, and after record changes, before getValue1, getValue2,
			// hasValue1, hasValue2 or hasDifferentValues reflect current data.
			readValue1();
			readValue2();
		}

		public virtual string getValue1()
		{
			// Returns the display text, not the raw value used for comparisons.
			return value1Display;
		}

		public virtual string getValue2()
		{
			return value2Display;
		}

		public virtual bool isChanged()
		{
			return changed;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 117, 141, 113, 165, 102, 108, 150, 109, 162,
			141, 109, 143, 105, 132, 105, 118, 233, 60, 243,
			71, 135
		})]
		public override string toString()
		{
			string result;
			// A MetaThemenbereich node is labelled by its name; a field by its Bezeichnung, or its
			// name when that is empty.
			if (element is global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
			{
				result = ((global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)element).getName();
			}
			else
			{
				global::java.lang.StringBuffer stringBuilder = new global::java.lang.StringBuffer();
				global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld metaTBFeld = (global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)element;
				if (metaTBFeld.getBezeichnung() != null && metaTBFeld.getBezeichnung().Length > 0)
				{
					stringBuilder.append(metaTBFeld.getBezeichnung());
				}
				else
				{
					stringBuilder.append(metaTBFeld.getName());
				}
				// Indices are shown 1-based, one bracket pair each. Example: indices {0,2} give
				// "Name [1][3]".
				if (feldDeskriptor.getIndizes() != null && feldDeskriptor.getIndizes().Length > 0)
				{
					stringBuilder.append(' ');
					for (int i = 0; i < feldDeskriptor.getIndizes().Length; i++)
					{
						stringBuilder.append('[');
						stringBuilder.append(feldDeskriptor.getIndizes()[i] + 1);
						stringBuilder.append(']');
					}
				}
				result = stringBuilder.toString();
			}
			return result;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(526)]
		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode[] getPath()
		{
			// Root-first array of the nodes from the root down to this one.
			return getPathToRoot(this, 0);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 235, 105 })]
		public virtual void changeValue1()
		{
			// Makes satz1 equal to satz2 below this node and flags what it changes.
			doChangeValue1(true);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 243, 105 })]
		public virtual void changeValue2()
		{
			// Makes satz2 equal to satz1 below this node and flags what it changes.
			doChangeValue2(true);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException" })]
		[global::IKVM.Attributes.LineNumberTable(623)]
		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode copyValue1()
		{
			// New entry filled in satz1 from satz2's values.
			return copyValue(true);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException" })]
		[global::IKVM.Attributes.LineNumberTable(632)]
		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode copyValue2()
		{
			// New entry filled in satz2 from satz1's values.
			return copyValue(false);
		}

		public virtual global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface getSatz1()
		{
			return satz1;
		}

		public virtual global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface getSatz2()
		{
			return satz2;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 163, 11, 130, 136, 130, 140, 139, 172, 145, 194 })]
		public virtual bool isNDimensional()
		{
			// True only when the wrapped descriptor is a FeldDeskriptorExt whose dimension array
			// is non-empty and ends in a negative number; a missing descriptor or any other type
			// gives false.
			int result = 0;
			if (getFeldDeskriptor() != null)
			{
				int[] array = null;
				global::de.melsavan.pleditor.generator.runtime.FeldDeskriptor feldDeskriptor = getFeldDeskriptor().getFeldDeskriptor();
				if (feldDeskriptor != null && feldDeskriptor is global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorExt)
				{
					array = ((global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorExt)feldDeskriptor).getDimension();
				}
				if (array != null && array.Length > 0 && array[array.Length - 1] < 0)
				{
					result = 1;
				}
			}
			return result != 0;
		}

		/// <summary>
		/// Unchecked exception that getClassificationText catches, keeping whatever text was
		/// gathered before it was thrown.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private)]
		internal class BreakException : global::java.lang.RuntimeException
		{
			internal readonly global::de.melsavan.pleditor.generator.compare.ComparedNode outer;

			/// <summary>
			/// Delegates to the private constructor; the second argument is ignored.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(597)]
			internal BreakException(global::de.melsavan.pleditor.generator.compare.ComparedNode outer, global::de.melsavan.pleditor.generator.compare.ComparedNode.BreakException unused)
				: this(outer)
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(597)]
			private BreakException(global::de.melsavan.pleditor.generator.compare.ComparedNode outer)
			{
				this.outer = outer;
			}

			[global::IKVM.Attributes.HideFromJava]
			protected BreakException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
			{
			}
		}
	}
}
