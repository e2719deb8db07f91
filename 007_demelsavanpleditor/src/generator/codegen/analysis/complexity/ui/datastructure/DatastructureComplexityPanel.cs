/*
 * Builds a tree of ComplexityNode objects from the rule set's root topic area down through every
 * field whose class is itself a topic area, and shows it in a TreeTable through a
 * DatastructureComplexityTreeTableModel. setPlausibilisierung must come first: before it the model
 * is null, getPlausi returns null and expandAll(bool) does nothing. Each recalculation runs the
 * resolver on the rule set, then tells the listeners and repaints the table.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.datastructure
{
	using java = global::java;
	using javax = global::javax;
	using TreeTable = de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable;

	/// <summary>
	/// The complexity editor's tab for the data structure: the topic areas of the rule set as a
	/// tree-table with the data-structure complexity of each (SimpleDatastructureComplexityResolver).
	/// </summary>
	[System.Serializable]
	internal class DatastructureComplexityPanel : javax.swing.JPanel
	{
		private readonly TreeTable table = new TreeTable();
		private DatastructureComplexityTreeTableModel treeTableModel;
		private readonly java.util.List complexityChangeListeners = new java.util.ArrayList();

		public DatastructureComplexityPanel()
			: base(new java.awt.BorderLayout())
		{
			// Mode 0 is single selection, so getSelectedRow names the one selected node.
			table.setSelectionMode(0);
			table.getTree().setRootVisible(false);
			// The tree column's class is the TreeTableModel interface, so this renderer draws the
			// tree in that column; Double columns get the number renderer.
			table.setDefaultRenderer(ikvm.runtime.Util.getClassFromTypeHandle(typeof(treetable.TreeTableModel).TypeHandle), table.getTreeTableCellRenderer());
			table.setDefaultRenderer(ikvm.runtime.Util.getClassFromTypeHandle(typeof(java.lang.Double).TypeHandle), new DoubleCellRenderer());
			table.setTreeCellRenderer(new ComplexityUITreeCellRenderer());
			add(new javax.swing.JScrollPane(table), java.awt.BorderLayout.CENTER);
		}

		internal static TreeTable accessTable(DatastructureComplexityPanel panel) => panel.table;

		public virtual void addPopupMenu(PopupMenu popupMenu) => table.addMouseListener(new DatastructureTablePopupListener(this, popupMenu));

		public virtual void addComplexityChangeListener(ComplexityChangeListener listener)
		{
			// A null listener is dropped, so the notify loop never meets null.
			if (listener != null)
			{
				complexityChangeListeners.add(listener);
			}
		}

		/// <summary>Shows the topic areas of the rule set; the complexities are not editable here.</summary>
		public virtual void setPlausibilisierung(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausi, bool editable)
		{
			if (plausi == null)
			{
				throw new java.lang.IllegalArgumentException("Plausibilisierung muss angegeben werden.");
			}
			// The root holds the rule set itself, which getPlausi later reads back; it has no
			// icon, no code and no editable frequency.
			ComplexityNode root = new ComplexityNode(null, plausi, plausi.getName(), null, null, false);
			addTopic(root, plausi.rootThemenbereich());
			treeTableModel = new DatastructureComplexityTreeTableModel(root);
			table.setModel(treeTableModel);
			table.setTreeCellRenderer(new ComplexityUITreeCellRenderer());
			// The complexities are computed at once, so the first view already shows them and the
			// listeners hear of it.
			doCalculateComplexity();
		}

		// A topic area and, below it, the topic areas its fields are structured by.
		private static void addTopic(ComplexityNode parent, de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich topic)
		{
			ComplexityNode node = new ComplexityNode(parent, topic, topic.getName(), null, null, false);
			java.util.Iterator fields = topic.getFelder();
			while (fields.hasNext())
			{
				// Fields of any other class add no node; each topic-area field adds a subtree, so
				// a topic with two such fields gets two child nodes.
				if (((de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)fields.next()).getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich sub)
				{
					addTopic(node, sub);
				}
			}
		}

		public virtual void doCalculateComplexity()
		{
			de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausi = getPlausi();
			if (plausi != null)
			{
				new de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure.SimpleDatastructureComplexityResolver().resolveComplexity(plausi);
			}
			// Listeners are told even when no rule set is loaded, in the order they registered.
			for (int i = 0; i < complexityChangeListeners.size(); i++)
			{
				((ComplexityChangeListener)complexityChangeListeners.get(i)).complexityChanged();
			}
			table.repaint();
		}

		public virtual de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung getPlausi() =>
			(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)((ComplexityNode)treeTableModel?.getRoot())?.getElement();

		public virtual ComplexityNode getSelectedComplexityNode()
		{
			int row = table.getSelectedRow();
			// The selected row is mapped to its tree path, whose last component is the
			// ComplexityNode of that row.
			return row < 0 ? null : (ComplexityNode)table.getTree().getPathForRow(row).getLastPathComponent();
		}

		public virtual de.melsavan.pleditor.generator.meta.MetaElement getSelectedMetaElement() => getSelectedComplexityNode()?.getElement();

		public virtual void expand()
		{
			int row = table.getSelectedRow();
			if (row >= 0)
			{
				expandAll(table.getTree().getPathForRow(row), true);
			}
		}

		public virtual void expandAll(bool expand)
		{
			if (treeTableModel != null)
			{
				expandAll(new javax.swing.tree.TreePath(treeTableModel.getRoot()), expand);
			}
		}

		private void expandAll(javax.swing.tree.TreePath parent, bool expand)
		{
			ComplexityNode node = (ComplexityNode)parent.getLastPathComponent();
			// Children are handled before their parent, so the whole branch below is expanded or
			// collapsed before the parent path changes.
			for (int i = 0; i < node.getChildCount(); i++)
			{
				expandAll(parent.pathByAddingChild(node.getChild(i)), expand);
			}
			if (expand)
			{
				table.getTree().expandPath(parent);
			}
			else
			{
				table.getTree().collapsePath(parent);
			}
		}
	}
}
