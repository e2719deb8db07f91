namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>
	/// One node of the complexity tree: a meta element (or a grouping node without one), its
	/// display name and icon, the PL text it stands for and whether its frequency may be edited.
	/// A new node adds itself to its parent's children.
	/// </summary>
	internal class ComplexityNode : global::java.lang.Object
	{
		private ComplexityNode parent;
		private meta.MetaElement element;
		private string name;
		private javax.swing.Icon icon;
		private string kode;
		private bool frequencyEnabled;
		private bool rootTB;
		private global::java.util.List children = new global::java.util.ArrayList();

		public ComplexityNode(ComplexityNode parent, meta.MetaElement element, string name, javax.swing.Icon icon, string kode, bool frequencyEnabled)
		{
			this.parent = parent;
			this.element = element;
			this.name = name;
			this.icon = icon;
			this.kode = kode;
			this.frequencyEnabled = frequencyEnabled;
			if (parent != null)
			{
				parent.children.add(this);
			}
		}

		public static void ClassInit()
		{
		}

		public virtual ComplexityNode getParent() { return parent; }
		public virtual meta.MetaElement getElement() { return element; }
		public virtual string getName() { return name; }
		public virtual javax.swing.Icon getIcon() { return icon; }
		public virtual bool isFrequencyEnabled() { return frequencyEnabled; }
		public virtual global::java.util.List getChildren() { return children; }
		public virtual int getChildCount() { return children.size(); }
		public virtual ComplexityNode getChild(int index) { return (ComplexityNode)children.get(index); }
		public virtual bool isLeaf() { return children.size() == 0; }

		/// <summary>
		/// The PL text of the node: the code given at creation, else the specification of a
		/// check, characteristic or flow element; null for other nodes.
		/// </summary>
		public virtual string getPLSpezification()
		{
			if (kode != null)
			{
				return kode;
			}
			if (element is meta.MetaCustomPruefung)
			{
				return ((meta.MetaCustomPruefung)element).getPLSpezifikation();
			}
			if (element is meta.MetaCustomMerkmal)
			{
				return ((meta.MetaCustomMerkmal)element).getPLSpezifikation();
			}
			if (element is meta.generated.MetaPLAblauf)
			{
				return ((meta.generated.MetaPLAblauf)element).getSpezifikation();
			}
			return null;
		}

		/// <summary>Set for the node of the rule set's root topic area (drawn bold).</summary>
		public virtual bool isRootTB() { return rootTB; }

		public virtual void setRootTB(bool rootTB) { this.rootTB = rootTB; }

		public override string toString()
		{
			return name;
		}
	}
}
