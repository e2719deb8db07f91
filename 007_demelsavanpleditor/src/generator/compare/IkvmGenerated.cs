using System;

namespace de.melsavan.pleditor.generator.compare
{
	internal class Comparator : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		/// <summary>
		/// Valid only after build has created the descriptor factory.
		/// </summary>
		public virtual de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl createFeldDeskriptor(string field_name, int[] indizes, de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl vorgaenger)
		{
			return this.fieldDescriptorFactory.getFieldDecriptor(field_name, indizes, vorgaenger);
		}

		private bool ignoreCurrentField()
		{
			if (this.ignoredFields != null && !this.ignoredFields.isEmpty())
			{
				global::System.String text = this.currentNode.getFeldDeskriptor().hierarchyAsString();
				// Bracketed indices are stripped, so one entry without indices covers every
				// element: "a[2]" matches "a".
				text = global::java.lang.String.instancehelper_replaceAll(text, "\\[[0-9]*\\]", "");
				return this.ignoredFields.contains(text);
			}
			return false;
		}

		private void handleDimension(de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl vorgaenger, de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld, int[] dimensions, int[] vorgaengerIndizes)
		{
			try
			{
				global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor = this.fieldDescriptorFactory.getFieldDecriptor(feld.getName(), null, vorgaenger);
				int depth = 0;
				if (vorgaengerIndizes != null)
				{
					depth = vorgaengerIndizes.Length;
				}
				// dimensions holds one size per array dimension. depth is how many indices the
				// predecessor has already fixed, so this picks the size of the next dimension.
				int count = dimensions[depth];
				int count1 = count;
				int count2 = count;
				// A negative size means the length varies per record. The larger of the two
				// records' lengths is used, so elements present in only one record still get
				// nodes: lengths 3 and 5 give 5 nodes. If neither record is present, both stay
				// negative and no nodes are made.
				if (count < 0)
				{
					if (this.currentNode.hasSatz1())
					{
						count1 = feldDeskriptor.getLaenge(this.satz1, vorgaengerIndizes);
					}
					if (this.currentNode.hasSatz2())
					{
						count2 = feldDeskriptor.getLaenge(this.satz2, vorgaengerIndizes);
					}
					if (count1 >= count2)
					{
						count = count1;
					}
					else
					{
						count = count2;
					}
				}
				global::de.melsavan.pleditor.generator.compare.ComparedNode parentNode = this.currentNode;
				for (int index = 0; index < count; index++)
				{
					// The index array copies the predecessor's indices and appends the current
					// one: {2} with index 0 gives {2, 0}.
					int[] indizes = new int[depth + 1];
					if (depth > 0)
					{
						for (int j = 0; j < vorgaengerIndizes.Length; j++)
						{
							indizes[j] = vorgaengerIndizes[j];
						}
					}
					indizes[indizes.Length - 1] = index;
					global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl elementDeskriptor = this.fieldDescriptorFactory.getFieldDecriptor(feld.getName(), indizes, vorgaenger);
					this.currentNode = new global::de.melsavan.pleditor.generator.compare.ComparedNode(parentNode, feld, elementDeskriptor, indizes.Length < dimensions.Length, this.satz1, this.satz2, this);
					// Recursion continues until every dimension has an index, and only then is the
					// element's type visited. Nodes above the last dimension are flagged as having
					// children.
					if (indizes.Length == dimensions.Length)
					{
						feld.getKlasse().accept(this);
					}
					else
					{
						handleDimension(vorgaenger, feld, dimensions, indizes);
					}
				}
				// Restore the node that was current on entry, so later siblings attach to it.
				this.currentNode = parentNode;
			}
			catch (global::java.lang.NoSuchFieldException ex)
			{
				throw new global::java.lang.RuntimeException(ex);
			}
		}

		public Comparator()
		{
			this.ignoredFields = new global::java.util.ArrayList();
		}

		public virtual global::java.util.List getIgnoredFields()
		{
			return this.ignoredFields;
		}

		/// <summary>
		/// A null or empty list disables ignoring.
		/// </summary>
		public virtual void setIgnoredFields(global::java.util.List ignoredFields)
		{
			this.ignoredFields = ignoredFields;
		}

		/// <summary>
		/// Synchronized because the traversal keeps its state in instance fields, so one Comparator
		/// must not build two trees at once.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode build(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface left, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface right, int displayOption)
		{
			this.displayOption = displayOption;
			this.fieldDescriptorFactory = new global::de.melsavan.pleditor.generator.interpreter.TBFieldDescriptorFactory((global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung)plausibilisierung);
			this.comparedNode = new global::de.melsavan.pleditor.generator.compare.ComparedNode(null, plausibilisierung.rootThemenbereich(), null, false, this.satz1, this.satz2, this);
			this.currentNode = this.comparedNode;
			this.satz1 = left;
			this.satz2 = right;
			visitElements(plausibilisierung.rootThemenbereich().getFelder());
			return this.comparedNode;
		}

		public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
		{
			// In the filtered modes, an area present in neither record is detached, but its fields
			// are still visited.
			if (this.displayOption != 0 && !this.currentNode.hasSatz1() && !this.currentNode.hasSatz2())
			{
				this.currentNode.removeFromParent();
			}
			visitElements(themenbereich.getFelder());
		}

		public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
		{
			global::de.melsavan.pleditor.generator.compare.ComparedNode comparedNode = this.currentNode;
			int[] array = ((global::de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)feld).dimensions();
			try
			{
				// The node is created before the ignore check because ignoreCurrentField reads the
				// current node's descriptor. An ignored field's node is removed again below.
				this.currentNode = new global::de.melsavan.pleditor.generator.compare.ComparedNode(this.currentNode, feld, this.fieldDescriptorFactory.getFieldDecriptor(feld.getName(), null, this.currentNode.getFeldDeskriptor()), array != null && array.Length > 0, this.satz1, this.satz2, this);
			}
			catch (global::java.lang.NoSuchFieldException ex)
			{
				throw new global::java.lang.RuntimeException(ex);
			}
			if (!(this.ignoreCurrentField()))
			{
				if (array != null && array.Length > 0)
				{
					handleDimension(comparedNode.getFeldDeskriptor(), feld, array, null);
					// In the filtered modes, an array field whose elements were all filtered out
					// is dropped as well.
					if (this.displayOption != 0 && this.currentNode.getChildCount() == 0)
					{
						this.currentNode.removeFromParent();
					}
				}
				else
				{
					feld.getKlasse().accept(this);
				}
			}
			else
			{
				this.currentNode.removeFromParent();
			}
			// Restore the parent so the next field of the same area attaches to it.
			this.currentNode = comparedNode;
		}

		/// <summary>
		/// Leaf comparison. Mode 2 drops leaves empty in both records, mode 1 drops leaves with
		/// equal values, and mode 0 keeps every leaf.
		/// </summary>
		public override void visitMerkmal(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal)
		{
			this.currentNode.readValues();
			if (this.displayOption == 2)
			{
				if (!this.currentNode.hasValue1() && !this.currentNode.hasValue2())
				{
					this.currentNode.removeFromParent();
				}
			}
			else if (this.displayOption == 1 && !this.currentNode.hasDifferentValues())
			{
				this.currentNode.removeFromParent();
			}
		}

		/// <summary>
		/// Display options passed to build; 0 keeps every node.
		/// </summary>
		public const int WITH_DIFFERENCE_ONLY = 1;
		public const int WITH_VALUE_ONLY = 2;
		public const int ALL_FIELDS = 0;
		private int displayOption;
		private de.melsavan.pleditor.generator.compare.ComparedNode comparedNode;
		private de.melsavan.pleditor.generator.compare.ComparedNode currentNode;
		private de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz1;
		private de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz2;
		private de.melsavan.pleditor.generator.interpreter.TBFieldDescriptorFactory fieldDescriptorFactory;
		private global::java.util.List ignoredFields;
	}
	
	internal class CompareResult : global::java.lang.Object
	{
		private global::de.melsavan.pleditor.generator.compare.ComparedNode rootNode;

		/// <summary>
		/// Pre-order walk collecting every descendant with differing values, at any depth. The
		/// start node itself is not counted.
		/// </summary>
		private void searchDifferingChild(global::de.melsavan.pleditor.generator.compare.ComparedNode currentNode, global::java.util.List list)
		{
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

		/// <summary>
		/// Pre-order walk returning the first differing node after compareNode; compareNode itself
		/// is never returned. If compareNode is the root, the walk counts as already started, so
		/// the first differing node in the tree is found.
		/// </summary>
		private void searchNextDifferingNode(global::de.melsavan.pleditor.generator.compare.ComparedNode currentNode, global::de.melsavan.pleditor.generator.compare.ComparedNode compareNode, global::de.melsavan.pleditor.generator.compare.CompareResult.SearchResult searchResult)
		{
			if (global::java.lang.Object.instancehelper_equals(currentNode, this.rootNode) && global::java.lang.Object.instancehelper_equals(compareNode, this.rootNode))
			{
				searchResult.currentNodeReached = true;
			}
			if (currentNode.getChildCount() > 0)
			{
				int num = currentNode.getChildCount();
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
						searchNextDifferingNode(child, compareNode, searchResult);
					}
				}
			}
		}

		/// <summary>
		/// Pre-order walk that keeps the last differing node seen before compareNode and stops
		/// there, so compareNode's children are not searched. If compareNode is the root it never
		/// matches a child, so the last differing node of the whole tree is returned.
		/// </summary>
		private void searchPrevDifferingNode(global::de.melsavan.pleditor.generator.compare.ComparedNode currentNode, global::de.melsavan.pleditor.generator.compare.ComparedNode compareNode, global::de.melsavan.pleditor.generator.compare.CompareResult.SearchResult searchResult)
		{
			if (currentNode.getChildCount() > 0)
			{
				int num = currentNode.getChildCount();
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
			// When no later differing node exists, fall back to the root; a next call from the
			// root finds the first differing node.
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
			// When nothing differs before currentNode, return the root; a previous call from the
			// root yields the last differing node.
			if (comparedNode == null)
			{
				comparedNode = this.rootNode;
			}
			return comparedNode;
		}

		/// <summary>
		/// Shared state for the recursive searches: whether compareNode has been passed, and the
		/// node found so far.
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
	
	internal class SatzInterfaceCompare : global::java.lang.Object
	{
		public const int WITH_DIFFERENCE_ONLY = 1;
		public const int WITH_VALUE_ONLY = 2;
		public const int ALL_FIELDS = 0;
		private int displayOption;
		private global::java.util.List ignoredFields;

		public SatzInterfaceCompare()
		{
			this.ignoredFields = new global::java.util.ArrayList();
			this.displayOption = 0;
		}

		public virtual void setDisplayOption(int displayOption)
		{
			this.displayOption = displayOption;
		}

		public virtual int getDisplayOption()
		{
			return this.displayOption;
		}

		public virtual global::java.util.List getIgnoredFields()
		{
			return this.ignoredFields;
		}

		public virtual void setIgnoredFields(global::java.util.List ignoredFields)
		{
			this.ignoredFields = ignoredFields;
		}

		public virtual global::de.melsavan.pleditor.generator.compare.CompareResult compare(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz1, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz2)
		{
			global::de.melsavan.pleditor.generator.compare.Comparator comparator = new global::de.melsavan.pleditor.generator.compare.Comparator();
			// An empty list is not passed on, so the Comparator keeps its own empty list.
			if (this.ignoredFields != null && !this.ignoredFields.isEmpty())
			{
				comparator.setIgnoredFields(this.ignoredFields);
			}
			global::de.melsavan.pleditor.generator.compare.ComparedNode rootNode = comparator.build(plausibilisierung, satz1, satz2, this.displayOption);
			if (rootNode != null)
			{
				return new global::de.melsavan.pleditor.generator.compare.CompareResult(rootNode);
			}
			return null;
		}
	}
}

namespace de.melsavan.pleditor.generator.compare.ui
{
	internal class TreeTableSelectionModel : javax.swing.tree.DefaultTreeSelectionModel
	{
		internal TreeTableSelectionModel(global::javax.swing.JTable treeTable)
		{
			// The inherited list selection model is handed to the tree table, so table rows and
			// tree paths share one selection.
			treeTable.setSelectionModel(this.listSelectionModel);
		}
	}
}
