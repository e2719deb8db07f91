/*
 * Adapts a tree of ComparedNode objects to a tree-table. Column 0 shows the tree, column 1 shows
 * the Hauptsatz value, and each further column shows one Vergleichssatz. Cells are read through
 * getValueAt. Edits go through setValueAt, which writes only column 1 back into the node and fires
 * a node-changed event when the node reports a change. Whether a cell is editable depends on the
 * hauptsatzProtected flag, set in the constructor or later, and on the node's own state.
 * nodeChanged lets callers force a refresh after changing nodes outside the model.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>
	///  The model that defines the nodes in the model and the columns that
	/// make up our view.
	/// </summary>
	internal class CETreeTableModel : AbstractTreeTableModel
	{
		/// <summary>
		/// Index of the only column that setValueAt writes and isCellEditable can allow.
		/// </summary>
		public const int COLUMN_HAUPTSATZ = 1;
		/// <summary>
		/// Kept so that getColumnCount can read the number of Vergleichssaetze from the root.
		/// </summary>
		private ComparedNode rootNode;
		/// <summary>
		/// When true, isCellEditable returns false for every cell, whatever the node's state.
		/// </summary>
		private bool hauptsatzProtected;
		/// <summary>
		/// Loaded on the first getColumnCount request through loadClass and reused after that.
		/// </summary>
		private static Class class_de_melsavan_pleditor_generator_compare2_ui_TreeTableModel;
		private static Class class_java_lang_String;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CETreeTableModel(ComparedNode comparedNode, bool hauptsatzProtected) : base(comparedNode)
		{
			rootNode = comparedNode;
			this.hauptsatzProtected = hauptsatzProtected;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void nodeChanged(ComparedNode node)
		{
			// Fires a structure change at the parent's path so the node and its siblings are
			// redrawn. A root node has no parent, so its own path is used instead.
			if (node.getParent() != null)
			{
				ComparedNode parent = node.getParent();
				// don't know why this is needed, but else the view won't be refreshed
				this.fireTreeStructureChanged(this, parent.getPath(), null, null);
			}
			else
			{
				// don't know why this is needed, but else the view won't be refreshed
				this.fireTreeStructureChanged(this, node.getPath(), null, null);
			}
		}

		public virtual void setHauptsatzProtected(bool hauptsatzProtected)
		{
			this.hauptsatzProtected = hauptsatzProtected;
		}

		/* Table model methods */

		public override int getColumnCount()
		{
			// One tree column plus one Hauptsatz column plus one per Vergleichssatz. For example,
			// 2 Vergleichssaetze give 4 columns, numbered 0 to 3.
			return 2 + rootNode.getVergleichssaetze().size();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override Class getColumnClass(int column)
		{
			// Column 0 reports the tree-table model type and every other column reports String.
			if (column == 0)
			{
				if (class_de_melsavan_pleditor_generator_compare2_ui_TreeTableModel == null)
				{
					class_de_melsavan_pleditor_generator_compare2_ui_TreeTableModel = loadClass("de.melsavan.pleditor.generator.compare2.ui.TreeTableModel");
				}
				return class_de_melsavan_pleditor_generator_compare2_ui_TreeTableModel;
			}
			else
			{
				if (class_java_lang_String == null)
				{
					class_java_lang_String = loadClass("java.lang.String");
				}
				return class_java_lang_String;
			}
		}

		private static Class loadClass(string className)
		{
			try
			{
				return Class.forName(className);
			}
			catch (ClassNotFoundException e)
			{
				// Turns the checked ClassNotFoundException into an unchecked error carrying the
				// same message.
				throw new NoClassDefFoundError(e.getMessage());
			}
		}

		public override string getColumnName(int column)
		{
			switch (column)
			{
				case 0: return "Feld";
				case 1: return "Wert neu";
				case 2: return "Wert alt";
				// Every column after 2, that is every Vergleichssatz after the first, gets this
				// same name.
				default: return "default";
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object getValueAt(object node, int column)
		{
			ComparedNode compareNode = (ComparedNode)node;

			switch (column)
			{
				// Column 0 returns the model itself rather than a value taken from the node.
				case 0: return this;
				case 1: return compareNode.getDisplayvalueOfHauptsatz();
				// Column n maps to Vergleichssatz n-1, so column 2 reads Vergleichssatz 1 and
				// column 3 reads Vergleichssatz 2.
				default: return compareNode.getDisplayvalueOfVergleichssatz(column - 1);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void setValueAt(object aValue, object node, int column)
		{
			if (column == COLUMN_HAUPTSATZ)
			{
				ComparedNode compareNode = (ComparedNode)node;
				bool changed;
				// The value is either plain text or a ComboBoxValue whose inner value is stored.
				// Any other type fails the cast.
				if (aValue is string)
				{
					changed = compareNode.setHauptsatzValue(aValue, true);
				}
				else
				{
					ComboBoxValue comboBoxValue = (ComboBoxValue)aValue;
					changed = compareNode.setHauptsatzValue(comboBoxValue.getValue(), true);
				}
				if (changed)
				{
					// The index is looked up in the parent's children, so the edited node needs a
					// parent here.
					fireTreeNodesChanged(this, compareNode.getPath(),
						new int[] {compareNode.getParent().getChildren().indexOf(compareNode)},
						new object[] {compareNode});
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object getChild(object node, int index)
		{
			ComparedNode compareNode = (ComparedNode)node;
			return compareNode.getChild(index);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override int getChildCount(object node)
		{
			ComparedNode compareNode = (ComparedNode)node;
			return compareNode.getChildCount();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool isCellEditable(object node, int column)
		{
			bool result = false;

			if (hauptsatzProtected)
			{
				result = false; // es ist ERL editorfrei
			}
			else if (node is ComparedNode)
			{
				ComparedNode compareNode = (ComparedNode)node;
				// Virtual nodes, removed nodes and inner nodes are never editable.
				if (compareNode.isVirtual() || compareNode.isRemoved() || !compareNode.isLeaf())
				{
					result = false; // virtuelle Hauptsaetze oder nicht vorhandend Vergleichssaetze sind nicht editierbar
				}
				else if (!compareNode.hasHauptsatz() && !compareNode.isErsterFreierCompareNode())
				{
					result = false; // es ist Nicht-ERL und kein Hauptsatz oder nicht der 1. freier CompareNode --> Spalte editorfrei
				}
				else
				{
					// Reached only for a leaf that has a Hauptsatz or is the first free node. Even
					// then, only column 1 is editable.
					result = (column == COLUMN_HAUPTSATZ);
				}
			}

			return result;
		}
	}
}
