using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.ui.structureditor.data
{
	/// <summary>
	/// One row of the structure tree-table (NodeBuilder builds them): a meta element with the field
	/// descriptor that addresses its value in the record. A new node joins its parent's children.
	/// Virtual nodes are the inner levels of a dimensioned field; local variables come from the
	/// extra record the builder is given.
	/// </summary>
	internal class Node : java.lang.Object
	{
		private readonly Node parent;
		private readonly java.util.ArrayList children = new java.util.ArrayList();
		private readonly MetaElement element;
		private readonly FeldDeskriptorImpl feldDeskriptor;
		private readonly bool @virtual;
		private readonly SatzInterface satz;
		private readonly bool localVar;

		public Node(Node parent, MetaElement element, FeldDeskriptorImpl feldDeskriptor, bool isVirtual, SatzInterface satz)
			: this(parent, element, feldDeskriptor, isVirtual, satz, false)
		{
		}

		public Node(Node parent, MetaElement element, FeldDeskriptorImpl feldDeskriptor, bool isVirtual, SatzInterface satz, bool localVar)
		{
			this.parent = parent;
			this.element = element;
			this.feldDeskriptor = feldDeskriptor;
			this.@virtual = isVirtual;
			this.satz = satz;
			this.localVar = localVar;
			parent?.children.add(this);
		}

		public virtual Node getParent() => parent;

		public virtual MetaElement getElement() => element;

		public virtual FeldDeskriptorImpl getFeldDeskriptor() => feldDeskriptor;

		public virtual bool isVirtual() => @virtual;

		public virtual bool isLocalVar() => localVar;

		public virtual bool hasChild() => !children.isEmpty();

		public virtual int getChildCount() => children.size();

		public virtual Node getChild(int index) => (Node)children.get(index);

		public virtual int indexOfChild(Node child) => children.indexOf(child);

		/// <summary>The field's text in the record; null where the node has no record, descriptor or value.</summary>
		public virtual string getValue()
		{
			if (satz == null || feldDeskriptor == null || !satz.hatWert(feldDeskriptor))
			{
				return null;
			}
			return satz.getString(feldDeskriptor);
		}

		/// <summary>Writes the text into the record; null or an empty text empties the field.</summary>
		public virtual void setValue(string value)
		{
			if (satz == null || feldDeskriptor == null)
			{
				return;
			}
			if (value == null || value.Length == 0)
			{
				satz.setLeerWert(feldDeskriptor);
			}
			else
			{
				satz.setString(feldDeskriptor, value);
			}
		}

		/// <summary>The tree label: the field with its indices, or the element where there is no field.</summary>
		public override string toString() => feldDeskriptor != null ? feldDeskriptor.ToString() : java.lang.String.valueOf(element);
	}
}
