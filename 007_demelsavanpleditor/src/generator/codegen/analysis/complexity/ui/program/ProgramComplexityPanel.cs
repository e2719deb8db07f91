/*
 * Shows the complexity breakdown of one MetaCustomPlausibilisierung as a tree table and lets
 * callers react when the complexity is recalculated. setPlausibilisierung builds a node tree,
 * wraps it in a ProgramComplexityTreeTableModel and runs a first calculation. Frequency edits in
 * the model notify a ProgramComplexityTreeModelListener that holds this panel.
 * doCalculateComplexity resolves the complexity again, informs the registered
 * ComplexityChangeListeners and repaints. Until setPlausibilisierung has run there is no model, so
 * getPlausi returns null and a recalculation only notifies listeners.
 */
using de.melsavan.pleditor.generator.codegen.analysis.complexity.program;
using de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable;
using de.melsavan.pleditor.generator.meta;
using ikvm.@internal;
using java.awt;
using java.awt.@event;
using java.lang;
using java.util;
using javax.swing;
using javax.swing.table;
using javax.swing.tree;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program
{
	using java = global::java;
	[System.Serializable]
	internal class ProgramComplexityPanel : JPanel
	{
		private const long serialVersionUID = 2405409406531500869L;

		/// <summary>
		/// Tree table holding the tree column plus the value columns; popup listeners reach it
		/// through accessTable.
		/// </summary>
		private TreeTable table;
		
		/// <summary>
		/// Null until setPlausibilisierung is called; getPlausi reads the analysed element from its
		/// root.
		/// </summary>
		private ProgramComplexityTreeTableModel treeTableModel;
		
		private JScrollPane scrollPane;
		
		/// <summary>
		/// Notified in registration order by fireComplexityChanged.
		/// </summary>
		private List complexityChangeListeners;
		
		/// <summary>
		/// Class objects are loaded on first use and then cached in these static fields, shared by
		/// all panels.
		/// </summary>
		internal static Class treeTableModelClass;
		
		internal static Class doubleClass;
		
		private static CallerID callerId;
		
		public ProgramComplexityPanel() : base(new BorderLayout())
		{
			this.table = new TreeTable();
            // Swing client property that ends a pending cell edit when the table loses focus, so a
            // typed frequency still reaches the model.
            table.putClientProperty("terminateEditOnFocusLost", Boolean.TRUE);
			(this.table).setSelectionMode(0);
			(this.table).getTree().getSelectionModel().setSelectionMode(1);
			(this.table).getTree().setRootVisible(false);
			(this.table).setGridColor(SystemColor.control);
			(this.table).setRowHeight(19);
			(this.table).getTableHeader().setReorderingAllowed(false);
			// Column 0 of the model reports the model class as its type, so this class is the key
			// for the tree renderer below.
			Class modelClass = ProgramComplexityPanel.treeTableModelClass;
			if (modelClass == null)
			{
				try
				{
					modelClass = Class.forName(
					    "de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program.ProgramComplexityTreeTableModel",
					    ProgramComplexityPanel.getCallerId());
				}
				catch (ClassNotFoundException classNotFoundException)
				{
					throw new NoClassDefFoundError(classNotFoundException.getMessage());
				}
				ProgramComplexityPanel.treeTableModelClass = modelClass;
			}

			TableCellRenderer renderer = this.table.getTreeTableCellRenderer();
			this.table.setDefaultRenderer(modelClass, renderer);
			// Columns 1 and 2 report Double, so they share the DoubleCellRenderer registered
			// below.
			Class valueClass = ProgramComplexityPanel.doubleClass;
			if (valueClass == null)
			{
				try
				{
					valueClass = Class.forName(
					    "java.lang.Double",
					    ProgramComplexityPanel.getCallerId());
				}
				catch (ClassNotFoundException classNotFoundException)
				{
					throw new NoClassDefFoundError(classNotFoundException.getMessage());
				}
				ProgramComplexityPanel.doubleClass = valueClass;
			}

			this.table.setDefaultRenderer(valueClass, new DoubleCellRenderer());
			(this.table).setTreeCellRenderer(new ComplexityUITreeCellRenderer());
			this.scrollPane = new JScrollPane(table);
            scrollPane.setBorder(BorderFactory.createEmptyBorder());
            (this.scrollPane).getViewport().setBackground(table.getBackground());
			base.add(scrollPane, "Center");
			this.complexityChangeListeners = new ArrayList();
		}
		
		/// <summary>
		/// Each call adds another mouse listener; calling it twice shows menus from both listeners.
		/// </summary>
		public virtual void addPopupMenu(PopupMenu popupMenu)
		{
			ProgramComplexityPopupMouseListener mouseListener =
			    new ProgramComplexityPopupMouseListener(this, popupMenu);

            table.addMouseListener(mouseListener);
		}
		
		/// <summary>
		/// Null is ignored; duplicates are kept, so a listener added twice is notified twice.
		/// </summary>
		public virtual void addComplexityChangeListener(ComplexityChangeListener complexityChangeListener)
		{
			if (complexityChangeListener != null)
			{
				this.complexityChangeListeners.add(complexityChangeListener);
				return;
			}

			return;
		}
		
		/// <summary>
		/// Replaces any previous model with one built from scratch, then calculates at once so
		/// listeners see up-to-date values; a null argument throws before anything changes.
		/// </summary>
		public virtual void setPlausibilisierung(MetaCustomPlausibilisierung plausi, bool editable)
		{
			int _editable = editable ? 1 : 0;
			if (plausi == null)
			{
				throw new IllegalArgumentException("Plausibilisierung muss angegeben werden.");
			}

			ProgramComplexityNodeBuilder programComplexityNodeBuilder = new ProgramComplexityNodeBuilder();
			ProgramComplexityNode programComplexityNode = programComplexityNodeBuilder.build(plausi);
			this.treeTableModel = new ProgramComplexityTreeTableModel(programComplexityNode, _editable != 0);
			// Registered before setModel so frequency edits made through the table are picked up
			// by the panel.
			this.treeTableModel.addTreeModelListener(new ProgramComplexityTreeModelListener(this));
			this.table.setModel(treeTableModel);
			this.table.setTreeCellRenderer(new ComplexityUITreeCellRenderer());
			this.doCalculateComplexity();
			return;
		}

		/// <summary>
		/// Maps the selected table row to its tree path; returns null when no row is selected (-1).
		/// </summary>
		public virtual ComplexityNode getSelectedComplexityNode()
		{
			ComplexityNode result = null;
			int selectedRow = this.table.getSelectedRow();
			if (selectedRow >= 0)
			{
				TreePath pathForRow = this.table.getTree().getPathForRow(selectedRow);
				result = (ComplexityNode) pathForRow.getLastPathComponent();
			}

			return result;
		}
		
		/// <summary>
		/// Screen position of the top-left corner of column 1 in the selected row, or null without
		/// a selection. Example: table on screen at (100, 200), cell at (150, 38) gives (250, 238).
		/// </summary>
		public virtual Point getDetailsLocation()
		{
			Point result = null;
			int selectedRow = this.table.getSelectedRow();
			if (selectedRow != -1)
			{
				Rectangle cellRect = this.table.getCellRect(selectedRow, 1, true);
				Point locationOnScreen = table.getLocationOnScreen();
				Point point = new Point(cellRect.x, cellRect.y);
				result = new Point(locationOnScreen.x + point.x, locationOnScreen.y + point.y);
			}

			return result;
		}
		
		/// <summary>
		/// Listeners are notified and the table repainted even when no plausibility is loaded.
		/// </summary>
		public virtual void doCalculateComplexity()
		{
			MetaCustomPlausibilisierung plausi = this.getPlausi();
			if (plausi != null)
			{
				ProgramComplexityResolver programComplexityResolver = new ProgramComplexityResolver();
				programComplexityResolver.resolveComplexity(plausi, null);
			}

			this.fireComplexityChanged();
            table.repaint();
		}
		
		/// <summary>
		/// Expands the selected node and every node below it; nothing happens without a selection.
		/// </summary>
		public void expand()
		{
			int selectedRow = this.table.getSelectedRow();
			if (selectedRow >= 0)
			{
				TreePath pathForRow = this.table.getTree().getPathForRow(selectedRow);
				this.expandAll(pathForRow, true);
			}
		}
		
		/// <summary>
		/// Requires a model to be set, since it starts from the tree's root.
		/// </summary>
		public void expandAll(bool expand)
		{
			int _expand = expand ? 1 : 0;
			ComplexityNode root = (ComplexityNode) this.table.getTree().getModel().getRoot();
			this.expandAll(new TreePath(root), _expand != 0);
		}
		
		public virtual MetaCustomPlausibilisierung getPlausi()
		{
			MetaCustomPlausibilisierung metaCustomPlausibilisierung = null;
			if (this.treeTableModel != null)
			{
				ComplexityNode complexityNode = (ComplexityNode) this.treeTableModel.getRoot();
				if (complexityNode != null)
				{
					metaCustomPlausibilisierung = (MetaCustomPlausibilisierung) complexityNode.getElement();
				}
			}

			return metaCustomPlausibilisierung;
		}
		
		/// <summary>
		/// Static accessor giving other classes, such as the popup mouse listener, the panel's
		/// table.
		/// </summary>
		internal static TreeTable accessTable(ProgramComplexityPanel panel)
		{
			return panel.table;
		}
		
		private void fireComplexityChanged()
		{
			for (int i = 0; i < this.complexityChangeListeners.size(); i++)
			{
				((ComplexityChangeListener) this.complexityChangeListeners.get(i)).complexityChanged();
			}
		}
		
		/// <summary>
		/// Recurses into all children before expanding or collapsing the node itself, so every
		/// descendant path of the subtree is visited.
		/// </summary>
		public void expandAll(TreePath parent, bool expanded)
		{
			int _expanded = expanded ? 1 : 0;
			ComplexityNode complexityNode = (ComplexityNode) parent.getLastPathComponent();
			if (complexityNode.getChildCount() >= 0)
			{
				for (int i = 0; i < complexityNode.getChildCount(); i++)
				{
					ComplexityNode child = complexityNode.getChild(i);
					TreePath path = parent.pathByAddingChild(child);
					this.expandAll(path, _expanded != 0);
				}
			}

			if (_expanded != 0)
			{
				this.table.getTree().expandPath(parent);
				return;
			}

			this.table.getTree().collapsePath(parent);
		}
		
		public virtual void removeComplexityChangeListener(ComplexityChangeListener complexityChangeListener)
		{
			if (complexityChangeListener != null)
			{
				this.complexityChangeListeners.remove(complexityChangeListener);
				return;
			}

			return;
		}
		
		/// <summary>
		/// Created on first request and reused by every Class.forName call in this class.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (ProgramComplexityPanel.callerId == null)
			{
				ProgramComplexityPanel.callerId = new ProgramComplexityPanel.PanelCallerId();
			}

			return ProgramComplexityPanel.callerId;
		}
		
		private sealed class PanelCallerId : CallerID
		{
			internal PanelCallerId()
			{
			}
		}
	}
}
