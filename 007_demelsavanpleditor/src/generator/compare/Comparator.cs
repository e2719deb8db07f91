/*
 * Builds a tree of ComparedNode objects that sets two records (satz1, satz2) side by side along
 * the field structure of a plausibilisation meta model, by visiting its Themenbereich, TBFeld and
 * Merkmal elements. build resets the shared state and starts the walk. currentNode acts as a
 * cursor: each visit hangs a new node under it, descends, then restores it. Array fields expand
 * through handleDimension into one node per index combination. displayOption then prunes nodes
 * from the tree, and fields listed in ignoredFields are cut off entirely.
 */
using System;

namespace de.melsavan.pleditor.generator.compare
{
	internal class Comparator : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		/// <summary>
		/// Uses the factory created in build, so it only works after build has run at least once.
		/// </summary>
		public virtual de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl createFeldDeskriptor(string field_name, int[] indizes, de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl vorgaenger)
		{
			return this.fieldDescriptorFactory.getFieldDecriptor(field_name, indizes, vorgaenger);
		}

		private bool ignoreCurrentField()
		{
			// A null or empty list means no field is ignored.
			if (this.ignoredFields != null && !this.ignoredFields.isEmpty())
			{
				global::System.String text = this.currentNode.getFeldDeskriptor().hierarchyAsString();
				// Removes bracketed numeric indices such as "[2]", so one entry in ignoredFields
				// matches every element of an array field.
				text = global::java.lang.String.instancehelper_replaceAll(text, "\\[[0-9]*\\]", "");
				return this.ignoredFields.contains(text);
			}
			return false;
		}

		/// <summary>
		/// Recursively handles one dimension per call, with depth equal to the number of indices
		/// fixed so far. For dimensions {3, -1}, the first call creates elements [0], [1] and [2],
		/// and each of them recurses to create [i,0], [i,1] and so on.
		/// </summary>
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
				int count = dimensions[depth];
				int count1 = count;
				int count2 = count;
				// A negative size marks a variable length, which is read from whichever records
				// are present and takes the larger value. If satz1 holds 2 entries and satz2 holds
				// 4, four nodes are built. If neither record is present the count stays negative
				// and no elements are built.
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
					// The flag is true while further dimensions remain below this element.
					this.currentNode = new global::de.melsavan.pleditor.generator.compare.ComparedNode(parentNode, feld, elementDeskriptor, indizes.Length < dimensions.Length, this.satz1, this.satz2, this);
					// Only a fully indexed element visits the field's class. Shorter index arrays
					// recurse into the next dimension.
					if (indizes.Length == dimensions.Length)
					{
						feld.getKlasse().accept(this);
					}
					else
					{
						handleDimension(vorgaenger, feld, dimensions, indizes);
					}
				}
				this.currentNode = parentNode;
			}
			catch (global::java.lang.NoSuchFieldException ex)
			{
				// Turns the checked lookup failure into an unchecked exception.
				throw new global::java.lang.RuntimeException(ex);
			}
		}

		public Comparator()
		{
			// Starts with an empty list. A null list passed to setIgnoredFields is also accepted,
			// because ignoreCurrentField checks for null.
			this.ignoredFields = new global::java.util.ArrayList();
		}

		public virtual global::java.util.List getIgnoredFields()
		{
			return this.ignoredFields;
		}

		public virtual void setIgnoredFields(global::java.util.List ignoredFields)
		{
			this.ignoredFields = ignoredFields;
		}

		/// <summary>
		/// Synchronized because each call overwrites the fields shared by the visit methods.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual global::de.melsavan.pleditor.generator.compare.ComparedNode build(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface left, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface right, int displayOption)
		{
			this.displayOption = displayOption;
			this.fieldDescriptorFactory = new global::de.melsavan.pleditor.generator.interpreter.TBFieldDescriptorFactory(plausibilisierung);
			this.comparedNode = new global::de.melsavan.pleditor.generator.compare.ComparedNode(null, plausibilisierung.rootThemenbereich(), null, false, this.satz1, this.satz2, this);
			this.currentNode = this.comparedNode;
			this.satz1 = left;
			this.satz2 = right;
			visitElements(plausibilisierung.rootThemenbereich().getFelder());
			return this.comparedNode;
		}

		public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
		{
			// With any filtering option, a Themenbereich node is detached when neither record has
			// it, but its fields are still visited.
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
				// The node is created before the ignore check, because ignoreCurrentField reads
				// the hierarchy from the current node.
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
					// Under filtering, an array field loses its node when every element node was
					// pruned.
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
			// Restores the cursor so that sibling fields attach to the same parent.
			this.currentNode = comparedNode;
		}

		public override void visitMerkmal(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal)
		{
			// Values must be read before the hasValue and hasDifferentValues checks below.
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
		/// Values accepted by build for displayOption. Any value other than 0 enables pruning of
		/// empty Themenbereich nodes and empty array nodes.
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
		/// <summary>
		/// Entries are dotted field hierarchies without indices, compared against the text built in
		/// ignoreCurrentField.
		/// </summary>
		private global::java.util.List ignoredFields;
	}
}
