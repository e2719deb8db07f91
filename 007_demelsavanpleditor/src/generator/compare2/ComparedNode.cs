/*
 * Builds a tree that lines up one main record (hauptsatz) against a list of comparison records
 * (vergleichssaetze). Each node pairs a meta element with a field descriptor that addresses a
 * field or list entry in those records, and the constructor links the node into its parent's
 * children. Whether an entry exists is decided by walking parent links: hasHauptsatz and
 * hasSatzByVergleichssatzIndex treat a list entry as present only if its parent is present and the
 * list under its base indices is longer than its last index. readValues and readValuesOfTree cache
 * the main record's raw and display values and fill one ComparedCell per comparison record, which
 * hasDifferentValues then compares. Transfer, copy, append, delete and setHauptsatzValue write
 * into the main record through the field descriptor, set the changed flag and can prune nodes
 * whose entry no longer exists in any record.
 */
using System;
using IKVM.Runtime;
using java.util;
using java.lang;
using de.melsavan.pleditor.generator.meta;
using generated = de.melsavan.pleditor.generator.meta.generated;
using runtime = de.melsavan.pleditor.generator.runtime;

namespace de.melsavan.pleditor.generator.compare2
{
	internal class ComparedNode : java.lang.Object
	{
		/// <summary>
		/// Creates field descriptors for copied or appended entries and builds the sub-nodes of
		/// appended entries.
		/// </summary>
		private Comparator comparator;

		/// <summary>
		/// The main record; every write in this class (transfer, copy, append, delete,
		/// setHauptsatzValue) goes into it.
		/// </summary>
		private runtime.plausi.SatzInterface hauptsatz;

		/// <summary>
		/// Unmodifiable copy of the comparison records; position i here matches position i in
		/// vergleichswerte and the index arguments of the private methods.
		/// </summary>
		private List vergleichssaetze;

		/// <summary>
		/// One ComparedCell per comparison record, in the same order; getComparedCell returns
		/// EMPTY_CELL for positions past its end.
		/// </summary>
		private List vergleichswerte;

		/// <summary>
		/// Raw main-record value cached by readValueOfHauptsatz; null while the main record has no
		/// entry for this node.
		/// </summary>
		private string hauptsatzFeldwert;

		/// <summary>
		/// Equals hauptsatzFeldwert unless the feature has a classification group, in which case it
		/// is the matching Kurztext (empty string if no leaf matches).
		/// </summary>
		private string hauptsatzAnzeigewert;

		/// <summary>
		/// Set by edits to the main record; readValueOfHauptsatz resets it to false when the main
		/// record lacks this node.
		/// </summary>
		private bool changed;

		private ComparedNode parent;

		private List children;

		/// <summary>
		/// Either a MetaThemenbereich (the root) or a MetaTBFeld; several methods cast to
		/// MetaTBFeld whenever it is not a MetaThemenbereich.
		/// </summary>
		private MetaElement element;

		/// <summary>
		/// Addresses this node in a record; for list entries the last element of its index array is
		/// this entry's position and the rest are the base indices.
		/// </summary>
		private runtime.FeldDeskriptorImpl feldDeskriptor;

		/// <summary>
		/// Virtual nodes are skipped when collecting the element path in
		/// getPassendenFreienCompareNode, and copyNode takes the predecessor descriptor from the
		/// nearest non-virtual ancestor instead.
		/// </summary>
		private bool @virtual;

		public virtual int getChildCount()
		{
			List list = children;
			return list.size();
		}

		public virtual ComparedNode getChild(int index)
		{
			return (ComparedNode)children.get(index);
		}

		/// <summary>
		/// True as soon as any comparison record differs from the main record; false when there are
		/// no comparison records.
		/// </summary>
		public virtual bool hasDifferentValues()
		{
			for (int i = 0; i < vergleichssaetze.size(); i++)
			{
				bool flag = hasDifferentValues(i);
				if (flag)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The finder throws BreakException at the first matching leaf to stop the traversal early,
		/// so catching it here is the normal success path; with no match the buffer stays empty and
		/// "" is returned.
		/// </summary>
		public static string getClassificationText(generated.MetaAuspraegungsgruppe auspraegungsgruppe, string key)
		{
			StringBuffer displayvalueBuffer = new StringBuffer();
			ComparedNode.DisplayvalueFinder displayvalueFinder = new ComparedNode.DisplayvalueFinder(key, displayvalueBuffer);
			try
			{
				auspraegungsgruppe.accept(displayvalueFinder);
			}
			catch (ComparedNode.BreakException)
			{
			}
			return displayvalueBuffer.toString();
		}

		public virtual void addChild(ComparedNode node)
		{
			children.add(node);
		}

		/// <summary>
		/// Returns the field's class only if it is a MetaCustomMerkmal; the root and every other
		/// field kind give null.
		/// </summary>
		public virtual MetaCustomMerkmal getFeature()
		{
			MetaCustomMerkmal result;
			if (this.element is generated.MetaTBFeld && ((generated.MetaTBFeld)this.element).getKlasse() is MetaCustomMerkmal)
			{
				result = (MetaCustomMerkmal)((generated.MetaTBFeld)this.element).getKlasse();
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Refreshes the cached raw and display values from the main record; getClassifications
		/// decides whether the display value is translated through the classification group.
		/// </summary>
		private void readValueOfHauptsatz()
		{
			bool flag = hasHauptsatz();
			if (flag)
			{
				hauptsatzFeldwert = getFeldDeskriptor().getValueFrom(hauptsatz, true).asString();
				hauptsatzAnzeigewert = hauptsatzFeldwert;
				generated.MetaAuspraegungsgruppe classifications = getClassifications();
				bool flag2 = classifications != null;
				if (flag2)
				{
					hauptsatzAnzeigewert = getClassificationText(classifications, hauptsatzFeldwert);
				}
			}
			else
			{
				// With no main entry both caches are cleared and the changed flag is dropped as
				// well.
				hauptsatzFeldwert = null;
				hauptsatzAnzeigewert = null;
				changed = false;
			}
		}

		private void readValuesOfVergleichssaetze()
		{
			int num = 0;
			while (num < vergleichssaetze.size())
			{
				readValue(num);
				num++;
			}
		}

		private ComparedCell getComparedCell(int index)
		{
			bool flag = vergleichswerte.size() > index;
			ComparedCell result;
			if (flag)
			{
				result = (ComparedCell)vergleichswerte.get(index);
			}
			else
			{
				result = ComparedCell.EMPTY_CELL;
			}
			return result;
		}

		/// <summary>
		/// Root nodes never differ. If the parent exists in only one of the two records, the
		/// difference is reported at the parent, so this node returns false. A structure node
		/// differs when its entry exists in exactly one record. A plain field differs only when
		/// both records have the entry: both values present are compared as strings ("A" vs "B"
		/// gives true, "A" vs "A" false), exactly one value present gives true, neither gives
		/// false.
		/// </summary>
		private bool hasDifferentValues(int index)
		{
			bool result;
			if (this.element is generated.MetaThemenbereich)
			{
				result = false;
			}
			else if (getParent().hasHauptsatz() != getParent().hasSatzByVergleichssatzIndex(index))
			{
				result = false;
			}
			else
			{
				bool flag = hasHauptsatz();
				bool flag2 = hasSatzByVergleichssatzIndex(index);
				generated.MetaTBFeld metaTBFeld = (generated.MetaTBFeld)this.element;
				bool flag3 = metaTBFeld.getKlasse() is generated.MetaThemenbereich;
				if (flag3)
				{
					result = (flag ^ flag2);
				}
				else
				{
					bool flag4 = flag && flag2;
					if (flag4)
					{
						bool flag5 = hasHauptsatzValue();
						bool flag6 = hasValue(index);
						bool flag7 = flag5 && flag6;
						if (flag7)
						{
							bool flag8 = java.lang.String.instancehelper_equals(hauptsatzFeldwert, getComparedCell(index).getValue());
							if (flag8)
							{
								result = false;
							}
							else
							{
								result = true;
							}
						}
						else
						{
							result = (flag5 ^ flag6);
						}
					}
					else
					{
						result = false;
					}
				}
			}
			return result;
		}

		public virtual ComparedNode getParent()
		{
			return this.parent;
		}

		/// <summary>
		/// The root always exists. A structure node with indices exists only if its list is long
		/// enough (see below); a structure node without indices and every plain field simply
		/// inherit the parent's answer.
		/// </summary>
		public virtual bool hasHauptsatz()
		{
			bool result;
			if (this.element is generated.MetaThemenbereich)
			{
				result = true;
			}
			else
			{
				generated.MetaTBFeld metaTBFeld = (generated.MetaTBFeld)this.element;
				if (metaTBFeld.getKlasse() is generated.MetaThemenbereich)
				{
					bool flag = getFeldDeskriptor().getIndizes() != null;
					if (flag)
					{
						int[] basisIndizes = getBasisIndizes(getFeldDeskriptor().getIndizes());
						// The entry exists only if the parent exists and the list under the base
						// indices is longer than the entry's last index.
						result = ((!getParent().hasHauptsatz() || getFeldDeskriptor().getLaenge(hauptsatz, basisIndizes) <= getFeldDeskriptor().getIndizes()[getFeldDeskriptor().getIndizes().Length - 1]) ? false : true);
					}
					else
					{
						result = getParent().hasHauptsatz();
					}
				}
				else
				{
					result = getParent().hasHauptsatz();
				}
			}
			return result;
		}

		/// <summary>
		/// Same rule as hasHauptsatz, applied to the comparison record at index; here an empty
		/// index array is also treated like a missing one and defers to the parent.
		/// </summary>
		private bool hasSatzByVergleichssatzIndex(int index)
		{
			bool result;
			if (this.element is generated.MetaThemenbereich)
			{
				result = true;
			}
			else
			{
				generated.MetaTBFeld metaTBFeld = (generated.MetaTBFeld)this.element;
				bool flag = metaTBFeld.getKlasse() is generated.MetaThemenbereich;
				if (flag)
				{
					bool flag2 = getFeldDeskriptor().getIndizes() != null && getFeldDeskriptor().getIndizes().Length != 0;
					if (flag2)
					{
						int[] basisIndizes = getBasisIndizes(getFeldDeskriptor().getIndizes());
						// Example: indices [2,1] give base [2]; a list of length 3 under that base
						// contains entry 1, a list of length 1 does not.
						bool flag3 = getParent().hasSatzByVergleichssatzIndex(index) && getFeldDeskriptor().getLaenge((runtime.plausi.SatzInterface)vergleichssaetze.get(index), basisIndizes) > getFeldDeskriptor().getIndizes()[getFeldDeskriptor().getIndizes().Length - 1];
						bool result2;
						if (flag3)
						{
							result2 = true;
						}
						else
						{
							result2 = false;
						}
						result = result2;
					}
					else
					{
						result = getParent().hasSatzByVergleichssatzIndex(index);
					}
				}
				else
				{
					result = getParent().hasSatzByVergleichssatzIndex(index);
				}
			}
			return result;
		}

		/// <summary>
		/// An empty string counts as no value, just like null.
		/// </summary>
		public virtual bool hasHauptsatzValue()
		{
			bool result;
			if (this.hauptsatzFeldwert != null && java.lang.String.instancehelper_length(this.hauptsatzFeldwert) > 0)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		private bool hasValue(int index)
		{
			return getComparedCell(index).hasValue();
		}

		public virtual bool hasChild(ComparedNode node)
		{
			return this.children.contains(node);
		}

		public virtual MetaElement getElement()
		{
			return this.element;
		}

		public virtual runtime.FeldDeskriptorImpl getFeldDeskriptor()
		{
			return this.feldDeskriptor;
		}

		/// <summary>
		/// Drops the last index: [2,1] becomes [2]. Null or single-element arrays yield null, so a
		/// top-level list is measured without base indices.
		/// </summary>
		private int[] getBasisIndizes(int[] indizes)
		{
			int[] result = null;
			bool flag = indizes != null && indizes.Length > 1;
			if (flag)
			{
				result = new int[indizes.Length - 1];

				ByteCodeHelper.arraycopy_primitive_4(indizes, 0, result, 0, indizes.Length - 1);
			}
			return result;
		}

		/// <summary>
		/// Depth is incremented on the way up and the array is sized at the null past the root,
		/// then filled on the way back. Example: C under B under A: (C,0)→(B,1)→(A,2)→(null,3)
		/// allocates 3 slots; A goes to 3-3=0, B to 1, C to 2. A null node at depth 0 yields null.
		/// </summary>
		protected internal virtual ComparedNode[] getPathToRoot(ComparedNode aNode, int depth)
		{
			ComparedNode[] array;
			if (aNode == null)
			{
				bool flag = depth == 0;
				if (flag)
				{
					array = null;
				}
				else
				{
					array = new ComparedNode[depth];
				}
			}
			else
			{
				array = this.getPathToRoot(aNode.getParent(), ++depth);
				array[array.Length - depth] = aNode;
			}
			return array;
		}

		/// <summary>
		/// Climbs from the node's parent to the nearest ancestor present in the main record,
		/// recording the elements of the starting parent and of every non-virtual ancestor passed
		/// on the way; num counts them. The list runs from nearest to farthest, and the descending
		/// overload consumes it from the far end.
		/// </summary>
		private ComparedNode getPassendenFreienCompareNode(ComparedNode node)
		{
			int num = 1;
			ArrayList arrayList = new ArrayList();
			ComparedNode comparedNode = node.getParent();
			arrayList.add(comparedNode.getElement());
			while (!comparedNode.hasHauptsatz())
			{
				comparedNode = comparedNode.getParent();
				bool flag = comparedNode.isVirtual();
				if (!flag)
				{
					arrayList.add(comparedNode.getElement());
					num++;
				}
			}
			return getPassendenFreienCompareNode(comparedNode, num, arrayList);
		}

		/// <summary>
		/// Recursively copies the comparison tree vergleichsknoten, for comparison record index,
		/// into this node's main record, pairing children by position. doChange decides whether
		/// nodes get flagged as changed.
		/// </summary>
		private void doTransferValueToHauptsatz(ComparedNode vergleichsknoten, int index, bool doChange)
		{
			int num = doChange ? 1 : 0;
			int childCount = getChildCount();
			bool flag = getElement() is generated.MetaThemenbereich;
			if (flag)
			{
				for (int i = 0; i < childCount; i++)
				{
					getChild(i).doTransferValueToHauptsatz(vergleichsknoten.getChild(i), index, num != 0);
				}
			}
			else
			{
				// Virtual nodes only pass the call on, and they remove themselves once they are
				// left without children.
				bool @virtual = isVirtual();
				if (@virtual)
				{
					for (int i = 0; i < childCount; i++)
					{
						getChild(i).doTransferValueToHauptsatz(vergleichsknoten.getChild(i), index, num != 0);
					}
					bool flag2 = getChildCount() == 0;
					if (flag2)
					{
						removeFromParent();
					}
				}
				else
				{
					generated.MetaTBFeld metaTBFeld = (generated.MetaTBFeld)this.getElement();
					bool flag3 = metaTBFeld.getKlasse() is generated.MetaThemenbereich;
					// Structure node: if the comparison record has the entry, the children are
					// transferred. The changed flag goes on the structure node itself only when
					// its main entry did not exist beforehand; otherwise the children carry it.
					if (flag3)
					{
						bool flag4 = vergleichsknoten.hasSatzByVergleichssatzIndex(index);
						if (flag4)
						{
							// Checked before the children write, so it reflects whether the main
							// entry existed at the start of the transfer.
							bool flag5 = hasHauptsatz();
							for (int i = 0; i < childCount; i++)
							{
								getChild(i).doTransferValueToHauptsatz(vergleichsknoten.getChild(i), index, num != 0 && flag5);
							}
							bool flag6 = num != 0 && !flag5;
							if (flag6)
							{
								setChanged(true);
							}
						}
						else
						{
							// The comparison record lacks the entry, so an existing main entry is
							// invalidated. The node is pruned if no comparison record has it
							// either, and only the structure node keeps the changed flag.
							bool flag7 = hasHauptsatz();
							bool flag8 = flag7;
							if (flag8)
							{
								getFeldDeskriptor().setValueWith(this.hauptsatz, runtime.InvalidValue.instance());
								bool flag9 = !hasSatzSomeVergleichssatz();
								if (flag9)
								{
									removeFromParent();
								}
								bool flag10 = num != 0;
								if (flag10)
								{
									setChanged(true);
									for (int i = 0; i < childCount; i++)
									{
										getChild(i).setChanged(false);
									}
								}
							}
						}
					}
					else
					{
						bool flag11 = vergleichsknoten.hasSatzByVergleichssatzIndex(index);
						if (flag11)
						{
							// The write is skipped only when transferring a node onto itself whose
							// main entry exists and already equals the comparison value.
							bool flag12 = this != vergleichsknoten || !hasHauptsatz() || vergleichsknoten.hasDifferentValues(index);
							if (flag12)
							{
								string value = vergleichsknoten.getComparedCell(index).getValue();
								getFeldDeskriptor().setValueWith(this.hauptsatz, runtime.ValueFactory.instance().valueFor(value), true);
								bool flag13 = num != 0;
								if (flag13)
								{
									setChanged(true);
								}
							}
						}
						else
						{
							bool flag14 = hasHauptsatz();
							if (flag14)
							{
								getFeldDeskriptor().setValueWith(this.hauptsatz, runtime.InvalidValue.instance());
								readValueOfHauptsatz();
								bool flag15 = num != 0;
								if (flag15)
								{
									setChanged(true);
								}
							}
						}
						readValueOfHauptsatz();
					}
				}
			}
		}

		/// <summary>
		/// True for a field whose class is a MetaThemenbereich, that is a nested structure or list
		/// entry; false for the root and for plain fields.
		/// </summary>
		public virtual bool isStrukturknoten()
		{
			bool result;
			if (this.getElement() is generated.MetaTBFeld && ((generated.MetaTBFeld)this.getElement()).getKlasse() is generated.MetaThemenbereich)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public virtual bool hasSatzSomeVergleichssatz()
		{
			for (int i = 0; i < vergleichssaetze.size(); i++)
			{
				bool flag = hasSatzByVergleichssatzIndex(i);
				if (flag)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Before detaching, records for each sibling the value of its last index plus one; the
		/// inner loop overwrites array[i] each time, so [2,5] stores 6. After removal each
		/// remaining child at position k gets a one-element index array holding the value recorded
		/// for position k minus one. Siblings are touched only when this node's descriptor has
		/// indices.
		/// </summary>
		public virtual void removeFromParent()
		{
			bool flag = this.getParent() != null;
			if (flag)
			{
				ComparedNode parent = this.getParent();
				int[] array = new int[parent.getChildCount()];
				bool flag2 = this.getFeldDeskriptor().getIndizes() != null;
				if (flag2)
				{
					for (int i = 0; i < parent.getChildCount(); i++)
					{
						int[] indizes = parent.getChild(i).getFeldDeskriptor().getIndizes();
						bool flag3 = indizes != null;
						if (flag3)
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
				bool flag4 = this.getFeldDeskriptor().getIndizes() != null;
				if (flag4)
				{
					int[] value = new int[1];
					for (int k = 0; k < parent.getChildCount(); k++)
					{
						value[0] = array[k] - 1;
						bool flag5 = value != null;
						if (flag5)
						{
							parent.getChild(k).getFeldDeskriptor().setIndizes(value);
						}
					}
				}
			}
		}

		public virtual void setChanged(bool isChanged)
		{
			bool flag = isChanged;
			this.changed = flag;
		}

		/// <summary>
		/// Features (MetaMerkmal) re-read their main value, and structure nodes present in no
		/// record detach themselves. The call then recurses into the children.
		/// </summary>
		public virtual void readValuesOfTree()
		{
			bool flag = this.getElement() is generated.MetaTBFeld && ((generated.MetaTBFeld)this.getElement()).getKlasse() is generated.MetaMerkmal;
			if (flag)
			{
				readValueOfHauptsatz();
			}
			else
			{
				bool flag2 = this.getElement() is generated.MetaTBFeld && ((generated.MetaTBFeld)this.getElement()).getKlasse() is generated.MetaThemenbereich && !hasHauptsatz() && !hasSatzSomeVergleichssatz();
				if (flag2)
				{
					removeFromParent();
				}
			}
			int childCount = getChildCount();
			for (int i = 0; i < childCount; i++)
			{
				ComparedNode child = this.getChild(i);
				child.readValuesOfTree();
				// A child that removed itself has shrunk the list, so the index and count step
				// back to avoid skipping the next child.
				if (child.isRemoved())
				{
					i--;
					childCount--;
				}
			}
		}

		public virtual bool isVirtual()
		{
			return this.@virtual;
		}

		/// <summary>
		/// Looks among node's children for one absent from the main record whose element equals
		/// messages[depth-1]. A virtual match is searched with the same depth; otherwise depth 1
		/// ends the search and higher depths descend with depth-1. Example: messages [B, A], depth
		/// 2: a free child with element A, then under it a free child with element B. If nothing
		/// matches, the last child examined is returned only when it is absent from the main
		/// record.
		/// </summary>
		private ComparedNode getPassendenFreienCompareNode(ComparedNode node, int depth, List messages)
		{
			ComparedNode result = null;
			MetaElement searchedElement = (MetaElement)messages.get(depth - 1);
			for (int i = 0; i < node.getChildCount(); i++)
			{
				result = node.getChild(i);
				bool flag;
				if (!result.hasHauptsatz())
				{
					MetaElement element = result.getElement();
					flag = (element == searchedElement);
				}
				else
				{
					flag = false;
				}
				bool flag2 = flag;
				if (flag2)
				{
					bool flag3 = result.isVirtual();
					if (flag3)
					{
						return this.getPassendenFreienCompareNode(result, depth, messages);
					}
					bool flag4 = depth == 1;
					if (flag4)
					{
						break;
					}
					return this.getPassendenFreienCompareNode(result, depth - 1, messages);
				}
			}
			bool flag5 = result.hasHauptsatz();
			ComparedNode result2;
			if (flag5)
			{
				result2 = null;
			}
			else
			{
				result2 = result;
			}
			return result2;
		}

		private ComparedNode copyValueByIndex(int index)
		{
			// The new index array keeps the base indices and sets the last one to the larger of
			// the main and comparison list lengths. Example: indices [0,3], main length 2,
			// comparison length 5 give [0,5].
			int[] array = getFeldDeskriptor().getIndizes();
			int[] array2 = new int[array.Length];
			ByteCodeHelper.arraycopy_primitive_4(array, 0, array2, 0, array.Length - 1);
			int laenge = this.getLaenge(hauptsatz);
			int laenge2 = this.getLaenge((runtime.plausi.SatzInterface)this.getVergleichssaetze().get(index));
			int num = (laenge > laenge2) ? laenge : laenge2;
			array2[array.Length - 1] = num;
			runtime.FeldDeskriptorImpl feldDeskriptor = this.comparator.createFeldDeskriptor(this.getFeldDeskriptor().getFeldNameTB(), array2, (runtime.FeldDeskriptorImpl)this.getFeldDeskriptor().getVorgaenger());
			// An existing free node matching this path is filled by transfer; only if none exists
			// is a new sibling created, marked changed, and given copies of the children present
			// in the comparison record.
			ComparedNode passendenFreienCompareNode = this.getPassendenFreienCompareNode(this);
			bool flag = passendenFreienCompareNode != null;
			ComparedNode result;
			if (flag)
			{
				passendenFreienCompareNode.doTransferValueToHauptsatz(this, index, true);
				result = passendenFreienCompareNode;
			}
			else
			{
				ComparedNode comparedNode = new ComparedNode(this.getParent(), this.element, feldDeskriptor, this.isVirtual(), hauptsatz, this.vergleichssaetze, this.comparator);
				comparedNode.setChanged(true);
				bool flag2 = this.getChildCount() > 0;
				if (flag2)
				{
					int num2 = this.getChildCount();
					for (int i = 0; i < num2; i++)
					{
						ComparedNode child = this.getChild(i);
						this.copyNode(index, child, comparedNode);
					}
				}
				result = comparedNode;
			}
			return result;
		}

		/// <summary>
		/// Returns 0 when the parent is missing from the given record, since the list cannot exist there.
		/// </summary>
		private int getLaenge(runtime.plausi.SatzInterface vergleichssatz)
		{
			int result = 0;
			// A record identical to hauptsatz is checked against the main record; any other record
			// is located by indexOf in the comparison list.
			bool flag = (vergleichssatz == hauptsatz) ? getParent().hasHauptsatz() : getParent().hasSatzByVergleichssatzIndex(this.getVergleichssaetze().indexOf(vergleichssatz));
			if (flag)
			{
				int[] basisIndizes = this.getBasisIndizes(getFeldDeskriptor().getIndizes());
				result = this.getFeldDeskriptor().getLaenge(vergleichssatz, basisIndizes);
			}
			return result;
		}

		/// <summary>
		/// Pushes the descriptor chain from fd up to its outermost predecessor, then pops it so
		/// navigation starts at the top. Example: A←B←C with fd=C pushes C,B,A and descends A, then
		/// B, then C.
		/// </summary>
		protected internal virtual runtime.plausi.SatzInterface getSubSatz(runtime.plausi.SatzInterface satz, runtime.plausi.FeldDeskriptorInterface fd)
		{
			Stack stack = new Stack();
			for (runtime.plausi.FeldDeskriptorInterface vorgaenger = fd; vorgaenger != null; vorgaenger = vorgaenger.getVorgaenger())
			{
				stack.push(vorgaenger);
			}
			runtime.plausi.SatzInterface satzInterface = satz;
			while (!stack.empty())
			{
				runtime.plausi.FeldDeskriptorInterface fd2 = (runtime.plausi.FeldDeskriptorInterface)stack.pop();
				satzInterface = satzInterface.getSubSatz(fd2);
			}
			return satzInterface;
		}

		/// <summary>
		/// Copies the comparison list into an unmodifiable list and creates one cell per record; a
		/// non-null parent gets this node appended to its children.
		/// </summary>
		public ComparedNode(ComparedNode parent, MetaElement element, runtime.FeldDeskriptorImpl fd, bool isVirtual, runtime.plausi.SatzInterface hauptsatz, List vergleichssaetze, Comparator comparator)
		{
			this.@virtual = isVirtual;
			this.vergleichssaetze = Collections.unmodifiableList(new ArrayList(vergleichssaetze));
			this.vergleichswerte = new ArrayList();
			bool flag = this.vergleichssaetze != null;
			if (flag)
			{
				Iterator iterator = this.vergleichssaetze.iterator();
				while (iterator.hasNext())
				{
					this.vergleichswerte.add(new ComparedCell((runtime.plausi.SatzInterface)iterator.next()));
				}
			}
			this.parent = parent;
			this.children = new ArrayList();
			this.element = element;
			this.feldDeskriptor = fd;
			this.hauptsatz = hauptsatz;
			this.comparator = comparator;
			this.hauptsatzFeldwert = null;
			this.hauptsatzAnzeigewert = null;
			this.changed = false;
			bool flag2 = this.parent != null;
			if (flag2)
			{
				this.parent.addChild(this);
			}
		}

		/// <summary>
		/// Skips virtual ancestors; returns null for the root.
		/// </summary>
		public virtual ComparedNode getRealParent()
		{
			ComparedNode result;
			if (this.getParent() != null && this.getParent().isVirtual())
			{
				result = this.getParent().getRealParent();
			}
			else
			{
				result = this.getParent();
			}
			return result;
		}

		/// <summary>
		/// Recreates child under parent only when the comparison record at index has the child's
		/// entry, reusing a copy of its indices. Custom-feature leaves write their comparison value
		/// into the main record and re-read it. Other MetaTBFeld nodes with children recurse; other
		/// leaves get a node but no value.
		/// </summary>
		private void copyNode(int index, ComparedNode child, ComparedNode parent)
		{
			bool flag = child.hasSatzByVergleichssatzIndex(index);
			if (flag)
			{
				int[] indizes = child.getFeldDeskriptor().getIndizes();
				int[] array = null;
				bool flag2 = indizes != null && indizes.Length > 0;
				if (flag2)
				{
					array = new int[indizes.Length];
					ByteCodeHelper.arraycopy_primitive_4(indizes, 0, array, 0, indizes.Length);
				}
				runtime.FeldDeskriptorImpl vorgaenger;
				if (parent.isVirtual())
				{
					vorgaenger = parent.getRealParent().getFeldDeskriptor();
				}
				else
				{
					vorgaenger = parent.getFeldDeskriptor();
				}
				runtime.FeldDeskriptorImpl feldDeskriptor = this.comparator.createFeldDeskriptor(child.getFeldDeskriptor().getFeldNameTB(), array, vorgaenger);
				ComparedNode comparedNode = new ComparedNode(parent, child.getElement(), feldDeskriptor, child.isVirtual(), hauptsatz, this.vergleichssaetze, this.comparator);
				bool flag3 = child.getElement() is generated.MetaTBFeld;
				if (flag3)
				{
					bool flag4 = ((generated.MetaTBFeld)child.getElement()).getKlasse() is MetaCustomMerkmal && child.getChildCount() == 0;
					if (flag4)
					{
						runtime.Value valueFrom = child.getFeldDeskriptor().getValueFrom((runtime.plausi.SatzInterface)this.vergleichssaetze.get(index));
						comparedNode.getFeldDeskriptor().setValueWith(hauptsatz, valueFrom);
						comparedNode.readValueOfHauptsatz();
					}
					else
					{
						bool flag5 = child.getChildCount() > 0;
						if (flag5)
						{
							int num = child.getChildCount();
							for (int i = 0; i < num; i++)
							{
								ComparedNode child2 = child.getChild(i);
								this.copyNode(index, child2, comparedNode);
							}
						}
					}
				}
			}
		}

		public virtual void removeChild(ComparedNode node)
		{
			this.children.remove(node);
		}

		public virtual generated.MetaAuspraegungsgruppe getClassifications()
		{
			MetaCustomMerkmal feature = this.getFeature();
			generated.MetaAuspraegungsgruppe result;
			if (feature != null)
			{
				result = feature.getKlasseWertebereich();
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Without an entry in that comparison record the cell is not touched and keeps whatever it
		/// held before.
		/// </summary>
		private void readValue(int index)
		{
			bool flag = hasSatzByVergleichssatzIndex(index);
			if (flag)
			{
				generated.MetaAuspraegungsgruppe classifications = this.getClassifications();
				this.getComparedCell(index).readValue(getFeldDeskriptor(), classifications);
			}
		}

		public virtual List getVergleichssaetze()
		{
			return this.vergleichssaetze;
		}

		public ComparedNode(ComparedNode parent, MetaElement element, runtime.FeldDeskriptorImpl fd, bool isVirtual, runtime.plausi.SatzInterface hauptsatz, runtime.plausi.SatzInterface vergleichssatz, Comparator comparator)
		{
			this.vergleichssaetze = new ArrayList(1);
			this.vergleichssaetze.add(vergleichssatz);
			this.vergleichssaetze = Collections.unmodifiableList(new ArrayList(this.vergleichssaetze));
			this.vergleichswerte = new ArrayList(1);
			this.vergleichswerte.add(new ComparedCell(vergleichssatz));
			this.parent = parent;
			this.children = new ArrayList();
			this.element = element;
			this.feldDeskriptor = fd;
			this.@virtual = isVirtual;
			this.hauptsatz = hauptsatz;
			this.comparator = comparator;
			this.hauptsatzFeldwert = null;
			this.hauptsatzAnzeigewert = null;
			this.changed = false;
			bool flag = this.parent != null;
			if (flag)
			{
				this.parent.addChild(this);
			}
		}

		public virtual List getChildren()
		{
			return this.children;
		}

		public virtual void setChildren(List list)
		{
			this.children = list;
		}

		public virtual void setFeldDeskriptor(runtime.FeldDeskriptorImpl feldDeskriptor)
		{
			this.feldDeskriptor = feldDeskriptor;
		}

		public virtual void readValues()
		{
			this.readValueOfHauptsatz();
			this.readValuesOfVergleichssaetze();
		}

		public virtual string getDisplayvalueOfHauptsatz()
		{
			return this.hauptsatzAnzeigewert;
		}

		/// <summary>
		/// nummer is 1-based; numbers past the list give EMPTY_CELL's display value.
		/// </summary>
		public virtual string getDisplayvalueOfVergleichssatz(int nummer)
		{
			ComparedCell comparedCell = this.getComparedCell(nummer - 1);
			return comparedCell.getDisplayValue();
		}

		public virtual bool hasValueSomeVergleichssatz()
		{
			for (int i = 0; i < vergleichssaetze.size(); i++)
			{
				bool flag = this.hasValue(i);
				if (flag)
				{
					return true;
				}
			}
			return false;
		}

		public virtual bool isChanged()
		{
			return this.changed;
		}

		/// <summary>
		/// A node counts as removed once its parent no longer lists it; the root never does.
		/// </summary>
		public virtual bool isRemoved()
		{
			bool result;
			if (this.getParent() != null && !this.getParent().hasChild(this))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public virtual bool isLeaf()
		{
			bool result;
			if (this.getChildCount() == 0)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public virtual bool isRootKnoten()
		{
			return this.getElement() is generated.MetaThemenbereich;
		}

		/// <summary>
		/// nr is 1-based.
		/// </summary>
		public virtual bool hasSatzByVergleichssatzNr(int nr)
		{
			return this.hasSatzByVergleichssatzIndex(nr - 1);
		}

		/// <summary>
		/// Largest list length under the given indices across comparison records in which this node
		/// exists; 0 if there are none.
		/// </summary>
		public virtual int getMaxLengthOfSet(int[] stack)
		{
			Iterator iterator = vergleichssaetze.iterator();
			int num = 0;
			int num2 = 0;
			int result;
			while (iterator.hasNext())
			{
				runtime.plausi.SatzInterface satz = (runtime.plausi.SatzInterface)iterator.next();
				bool flag = this.hasSatzByVergleichssatzIndex(num2);
				if (flag)
				{
					int laenge = getFeldDeskriptor().getLaenge(satz, stack);
					bool flag2 = laenge > num;
					if (flag2)
					{
						num = laenge;
					}
				}
				num2++;
			}
			result = num;
			return result;
		}

		/// <summary>
		/// Root: its name. Field: its Bezeichnung, or its name when the Bezeichnung is null or
		/// empty, followed by the indices shown 1-based, e.g. [0,2] gives "Label [1][3]".
		/// </summary>
		public override string toString()
		{
			string result;
			bool flag = element is generated.MetaThemenbereich;
			if (flag)
			{
				result = ((generated.MetaThemenbereich)this.element).getName();
			}
			else
			{
				StringBuffer stringBuffer = new StringBuffer();
				generated.MetaTBFeld metaTBFeld = (generated.MetaTBFeld)this.element;
				bool flag2 = metaTBFeld.getBezeichnung() != null && java.lang.String.instancehelper_length(metaTBFeld.getBezeichnung()) > 0;
				if (flag2)
				{
					stringBuffer.append(metaTBFeld.getBezeichnung());
				}
				else
				{
					stringBuffer.append(metaTBFeld.getName());
				}
				bool flag3 = this.feldDeskriptor.getIndizes() != null && this.feldDeskriptor.getIndizes().Length > 0;
				if (flag3)
				{
					stringBuffer.append(' ');
					for (int i = 0; i < this.feldDeskriptor.getIndizes().Length; i++)
					{
						stringBuffer.append('[');
						stringBuffer.append(this.feldDeskriptor.getIndizes()[i] + 1);
						stringBuffer.append(']');
					}
				}
				result = stringBuffer.toString();
			}
			return result;
		}

		public virtual ComparedNode[] getPath()
		{
			return this.getPathToRoot(this, 0);
		}

		/// <summary>
		/// index is 1-based. If the main record lacks this entry, the values go into the matching
		/// free node, if there is one; otherwise the node transfers onto itself.
		/// </summary>
		public virtual void transferValue(int index)
		{
			bool flag = !this.hasHauptsatz();
			if (flag)
			{
				ComparedNode passendenFreienCompareNode = this.getPassendenFreienCompareNode(this);
				bool flag2 = passendenFreienCompareNode != null;
				if (flag2)
				{
					bool flag3 = !passendenFreienCompareNode.hasHauptsatz();
					if (flag3)
					{
						passendenFreienCompareNode.doTransferValueToHauptsatz(this, index - 1, true);
					}
				}
			}
			else
			{
				this.doTransferValueToHauptsatz(this, index - 1, true);
			}
		}

		/// <summary>
		/// Invalidates this structure node's main entry, detaches it if no comparison record has
		/// it, and flags only this node as changed. The parent's tree is then re-read so caches and
		/// pruning reflect the deletion.
		/// </summary>
		public virtual void deleteThisStrukturknoten()
		{
			bool flag = this.isStrukturknoten();
			if (flag)
			{
				ComparedNode parent = this.parent;
				this.getFeldDeskriptor().setValueWith(this.hauptsatz, runtime.InvalidValue.instance());
				bool flag2 = !this.hasSatzSomeVergleichssatz();
				if (flag2)
				{
					this.removeFromParent();
				}
				this.setChanged(true);
				int childCount = this.getChildCount();
				for (int i = 0; i < childCount; i++)
				{
					this.getChild(i).setChanged(false);
				}
				parent.readValuesOfTree();
			}
		}

		/// <summary>
		/// True when this node is absent from the main record and its own parent is the node the
		/// free-node search returns.
		/// </summary>
		public virtual bool isErsterFreierCompareNode()
		{
			bool result;
			if (this.hasHauptsatz())
			{
				result = false;
			}
			else
			{
				ComparedNode passendenFreienCompareNode = this.getPassendenFreienCompareNode(this);
				bool flag = this.parent == passendenFreienCompareNode;
				if (flag)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		public virtual ComparedNode copyValue(int nummer)
		{
			return this.copyValueByIndex(nummer - 1);
		}

		/// <summary>
		/// Called on a list node; the new entry's position is the main list length. If the children
		/// already cover exactly that many entries, a new child is created and its sub-nodes are
		/// built; otherwise the existing child at that position is reused. Example: length 2 with 2
		/// children gives a new child at [2]; length 2 with 3 children reuses child 2.
		/// </summary>
		public virtual ComparedNode appendSatz()
		{
			int laenge = this.getLaenge(hauptsatz);
			int[] dimensions = new int[]
			{
				laenge
			};
			runtime.FeldDeskriptorImpl feldDeskriptor = this.comparator.createFeldDeskriptor(this.getFeldDeskriptor().getFeldNameTB(), dimensions, (runtime.FeldDeskriptorImpl)this.getFeldDeskriptor().getVorgaenger());
			this.getSubSatz(hauptsatz, feldDeskriptor);
			bool flag = laenge == this.children.size();
			ComparedNode comparedNode;
			if (flag)
			{
				comparedNode = new ComparedNode(this, this.element, feldDeskriptor, this.isVirtual(), hauptsatz, this.vergleichssaetze, this.comparator);
				this.comparator.buildSubNodes((generated.MetaTBFeld)this.element, comparedNode);
			}
			else
			{
				comparedNode = this.getChild(laenge);
			}
			comparedNode.setChanged(true);
			return comparedNode;
		}

		public virtual runtime.plausi.SatzInterface getHauptsatz()
		{
			return this.hauptsatz;
		}

		/// <summary>
		/// True only when the underlying descriptor is a FeldDeskriptorExt whose last dimension is
		/// negative.
		/// </summary>
		public virtual bool isNDimensional()
		{
			int num = 0;
			bool flag = this.getFeldDeskriptor() != null;
			if (flag)
			{
				int[] array = null;
				runtime.FeldDeskriptor feldDeskriptor = this.getFeldDeskriptor().getFeldDeskriptor();
				bool flag2 = feldDeskriptor != null && feldDeskriptor is runtime.FeldDeskriptorExt;
				if (flag2)
				{
					array = ((runtime.FeldDeskriptorExt)feldDeskriptor).getDimension();
				}
				bool flag3 = array != null && array.Length > 0;
				if (flag3)
				{
					bool flag4 = array[array.Length - 1] < 0;
					if (flag4)
					{
						num = 1;
					}
				}
			}
			return num != 0;
		}

		/// <summary>
		/// null and "" become InvalidValue, other strings go through ValueFactory, Values are used
		/// as given, and any other type throws. The new string form is compared with the cached raw
		/// value (null equals null). Only on a difference is it written, flagged as changed if
		/// doTransfer, and re-read. Example: cached "5" with new "5" writes nothing and returns
		/// false.
		/// </summary>
		public virtual bool setHauptsatzValue(object obj, bool doTransfer)
		{
			int num = doTransfer ? 1 : 0;
			runtime.Value newValue;
			bool result;
			if (obj == null)
			{
				newValue = runtime.InvalidValue.instance();
			}
			else if (obj is string)
			{
				string text = (string)obj;
				bool flag = java.lang.String.instancehelper_length(text) > 0;
				if (flag)
				{
					newValue = runtime.ValueFactory.instance().valueFor(text);
				}
				else
				{
					newValue = runtime.InvalidValue.instance();
				}
			}
			else
			{
				bool flag2 = obj is runtime.Value;
				if (flag2)
				{
					newValue = (runtime.Value)obj;
				}
				else
				{
					throw new RuntimeException(new StringBuffer().append("Ungültiges Format beim Setzten des neuen Werts. ").append(java.lang.Object.instancehelper_getClass(obj)).toString());
				}
			}
			string text2 = newValue.asString();
			bool flag3;
			if ((this.hauptsatzFeldwert == null && text2 == null) || (this.hauptsatzFeldwert != null && text2 != null && java.lang.String.instancehelper_equals(this.hauptsatzFeldwert, text2)))
			{
				flag3 = true;
			}
			else
			{
				flag3 = false;
			}
			bool flag4 = flag3;
			if (!flag4)
			{
				this.getFeldDeskriptor().setValueWith(this.hauptsatz, newValue, true);
				bool flag5 = num != 0;
				if (flag5)
				{
					this.setChanged(true);
				}
				this.readValueOfHauptsatz();
			}
			// Returns true exactly when a write happened.
			result = (flag4 ^ true);
			return result;
		}

		/// <summary>
		/// Null for the root.
		/// </summary>
		public virtual generated.MetaTBFeld getMetaTBFeld()
		{
			generated.MetaTBFeld result = null;
			bool flag = this.element is generated.MetaTBFeld;
			if (flag)
			{
				result = (generated.MetaTBFeld)this.element;
			}
			return result;
		}

		/// <summary>
		/// Searches the classification tree for the leaf whose Fachschluessel is the key and
		/// appends that leaf's Kurztext; nodes with children are only descended into.
		/// </summary>
		private class DisplayvalueFinder : de.melsavan.pleditor.generator.codegen.support.Traverser
		{
			internal string key;

			internal StringBuffer displayvalueBuffer;

			internal DisplayvalueFinder(string key, StringBuffer displayvalueBuffer)
			{
				this.key = key;
				this.displayvalueBuffer = displayvalueBuffer;
			}

			public override void visitPLAuspraegung(generated.MetaPLAuspraegung auspraegung)
			{
				if (auspraegung.sizeOfAuspraegungen() > 0)
				{
					this.visitElements(auspraegung.getAuspraegungen());
				}
				else if (java.lang.String.instancehelper_equals(auspraegung.getFachschluessel(), this.key))
				{
					this.displayvalueBuffer.append(auspraegung.getKurztext());
					// Only the first matching leaf's text is appended, because the throw ends the
					// whole traversal.
					throw new ComparedNode.BreakException(null);
				}
			}
		}

		/// <summary>
		/// Used only as a control-flow signal from DisplayvalueFinder to getClassificationText; it
		/// carries no message.
		/// </summary>
		[Serializable]
		internal class BreakException : RuntimeException
		{
			private const long serialVersionUID = 1L;

			internal BreakException(ComparedNode.BreakException unused) : this()
			{
			}

			private BreakException()
			{
			}

			protected BreakException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}
		}
	}
}
