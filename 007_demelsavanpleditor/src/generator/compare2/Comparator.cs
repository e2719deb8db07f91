using System;

namespace de.melsavan.pleditor.generator.compare2
{
	/// <summary>
	/// Builds the tree of ComparedNodes that compares a main record with any number of reference
	/// records along the topic-area structure of a rule set: one node per field, one node per
	/// list entry below an array field (the array node itself is virtual), and the values read at
	/// every characteristic. Modelled on the two-way compare.Comparator.
	/// </summary>
	internal class Comparator : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		private ComparedNode currentNode;
		private de.melsavan.pleditor.generator.runtime.plausi.SatzInterface hauptsatz;
		private global::java.util.List vergleichssaetze;
		private de.melsavan.pleditor.generator.interpreter.TBFieldDescriptorFactory fieldDescriptorFactory;

		/// <summary>
		/// Valid only after build has created the descriptor factory.
		/// </summary>
		public virtual de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl createFeldDeskriptor(string fieldName, int[] indizes, de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl vorgaenger)
		{
			try
			{
				return this.fieldDescriptorFactory.getFieldDecriptor(fieldName, indizes, vorgaenger);
			}
			catch (global::java.lang.NoSuchFieldException ex)
			{
				throw new global::java.lang.RuntimeException(ex);
			}
		}

		/// <summary>
		/// Synchronized because the traversal keeps its state in instance fields. The root node
		/// stands for the rule set's root topic area.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual ComparedNode build(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung, de.melsavan.pleditor.generator.runtime.plausi.SatzInterface hauptsatz, global::java.util.List vergleichssaetze)
		{
			this.hauptsatz = hauptsatz;
			this.vergleichssaetze = vergleichssaetze;
			this.fieldDescriptorFactory = new de.melsavan.pleditor.generator.interpreter.TBFieldDescriptorFactory(plausibilisierung);
			ComparedNode root = new ComparedNode(null, plausibilisierung.rootThemenbereich(), null, false, hauptsatz, vergleichssaetze, this);
			this.currentNode = root;
			visitElements(plausibilisierung.rootThemenbereich().getFelder());
			return root;
		}

		/// <summary>
		/// Builds the children of a node made later for a new entry of the array field feld (a
		/// record appended in the editor): the entries of the next dimension, or the entry's own
		/// fields once every dimension has an index.
		/// </summary>
		public virtual void buildSubNodes(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld, ComparedNode node)
		{
			ComparedNode saved = this.currentNode;
			this.currentNode = node;
			int[] dimensions = ((de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)feld).dimensions();
			int[] indizes = node.getFeldDeskriptor().getIndizes();
			if (indizes != null && indizes.Length < dimensions.Length)
			{
				handleDimension((de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)node.getFeldDeskriptor().getVorgaenger(), feld, dimensions, indizes);
			}
			else
			{
				feld.getKlasse().accept(this);
			}
			this.currentNode = saved;
		}

		/// <summary>
		/// Makes one node per entry of the next dimension of feld under the current node. A
		/// negative declared size means the length varies per record; then the largest length
		/// among the records that hold the list is used, so entries of any record get nodes.
		/// </summary>
		private void handleDimension(de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl vorgaenger, de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld, int[] dimensions, int[] vorgaengerIndizes)
		{
			int depth = vorgaengerIndizes == null ? 0 : vorgaengerIndizes.Length;
			int count = dimensions[depth];
			if (count < 0)
			{
				de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor = createFeldDeskriptor(feld.getName(), null, vorgaenger);
				count = 0;
				if (this.currentNode.hasHauptsatz())
				{
					count = feldDeskriptor.getLaenge(this.hauptsatz, vorgaengerIndizes);
				}
				for (int nr = 1; nr <= this.vergleichssaetze.size(); nr++)
				{
					if (this.currentNode.hasSatzByVergleichssatzNr(nr))
					{
						int laenge = feldDeskriptor.getLaenge((de.melsavan.pleditor.generator.runtime.plausi.SatzInterface)this.vergleichssaetze.get(nr - 1), vorgaengerIndizes);
						if (laenge > count)
						{
							count = laenge;
						}
					}
				}
			}
			ComparedNode parentNode = this.currentNode;
			for (int index = 0; index < count; index++)
			{
				int[] indizes = new int[depth + 1];
				for (int j = 0; j < depth; j++)
				{
					indizes[j] = vorgaengerIndizes[j];
				}
				indizes[depth] = index;
				de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl elementDeskriptor = createFeldDeskriptor(feld.getName(), indizes, vorgaenger);
				this.currentNode = new ComparedNode(parentNode, feld, elementDeskriptor, indizes.Length < dimensions.Length, this.hauptsatz, this.vergleichssaetze, this);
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

		public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich)
		{
			visitElements(themenbereich.getFelder());
		}

		/// <summary>
		/// An array field gets a virtual node holding one node per entry; other fields get one
		/// node and their type (topic area or characteristic) is visited below it.
		/// </summary>
		public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld)
		{
			ComparedNode parentNode = this.currentNode;
			int[] dimensions = ((de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)feld).dimensions();
			bool isArray = dimensions != null && dimensions.Length > 0;
			de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl vorgaenger = parentNode.isVirtual() ? parentNode.getRealParent().getFeldDeskriptor() : parentNode.getFeldDeskriptor();
			this.currentNode = new ComparedNode(parentNode, feld, createFeldDeskriptor(feld.getName(), null, vorgaenger), isArray, this.hauptsatz, this.vergleichssaetze, this);
			if (isArray)
			{
				handleDimension(vorgaenger, feld, dimensions, null);
			}
			else
			{
				feld.getKlasse().accept(this);
			}
			this.currentNode = parentNode;
		}

		public override void visitMerkmal(de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal)
		{
			this.currentNode.readValues();
		}
	}
}
