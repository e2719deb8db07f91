/*
 * Shows a tree inside one column of a table. A JTree kept by the renderer is painted slice by
 * slice as the cell renderer for columns whose class is TreeTableModel, and the table itself runs
 * on an adapter built over the same tree. setModel gives the model to the tree and wraps it for
 * the table, and the constructor replaces the tree's selection model with one built from this
 * table. Mouse events in the tree column are shifted into tree coordinates and dispatched to the
 * tree, so clicks there act on the tree's nodes. Expand and collapse calls go straight to that
 * tree.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.ui.structureditor
{
	[Serializable()]
	internal class TreeTable : global::javax.swing.JTable, global::java.awt.@event.MouseListener, global::java.util.EventListener
	{
		/// <summary>
		/// Look-and-feel border for the focused cell, read once for all instances and drawn by the
		/// renderer around the focused tree cell.
		/// </summary>
		protected internal static global::javax.swing.border.Border focusBorder;
		/// <summary>
		/// Single renderer shared by every tree-column cell; it owns the JTree that getTree
		/// returns.
		/// </summary>
		protected internal global::de.melsavan.pleditor.ui.structureditor.TreeTable.TreeTableCellRenderer tableRenderer;
		private const long serialVersionUID = unchecked(-5029984201048159947L);
		internal static global::java.lang.Class class_TreeTableModel;
		private static global::ikvm.@internal.CallerID callerID;
		/// <summary>
		/// Null means no tree background was set, so getTreeBackground falls back to the table
		/// background.
		/// </summary>
		private global::java.awt.Color treeBackground;
		
		static TreeTable()
		{
			focusBorder = global::javax.swing.UIManager.getBorder("Table.focusCellHighlightBorder");
		}
		
		/// <summary>
		/// The tree gets the raw model before the table's adapter is built around the same model
		/// and tree, so the table rows and tree nodes come from one source.
		/// </summary>
		public virtual void setModel(global::de.melsavan.pleditor.ui.structureditor.TreeTableModel model)
		{
			this.tableRenderer.setModel(model);
			base.setModel(new global::de.melsavan.pleditor.ui.structureditor.TreeTableModelAdapter(model, this.tableRenderer.getTree()));
		}
		
		/// <summary>
		/// Expands only the root path, and does nothing when there is no model or no root.
		/// </summary>
		private void expandRoot()
		{
			global::javax.swing.tree.TreeModel model = this.tableRenderer.getTree().getModel();
			if (model != null && model.getRoot() != null)
			{
				this.tableRenderer.getTree().expandPath(new global::javax.swing.tree.TreePath(model.getRoot()));
			}
		}
		
		/// <summary>
		/// Builds the renderer, and with it the tree, if none exists yet, so this never hands back
		/// a tree from a missing renderer.
		/// </summary>
		public virtual global::javax.swing.JTree getTree()
		{
			if (this.tableRenderer == null)
			{
				this.tableRenderer = new global::de.melsavan.pleditor.ui.structureditor.TreeTable.TreeTableCellRenderer(this, this);
			}
			return this.tableRenderer.getTree();
		}
		
		/// <summary>
		/// Only events over a tree-column cell with a valid row are forwarded; the rest are
		/// dropped.
		/// </summary>
		private void translateMouseEventToTree(global::java.awt.@event.MouseEvent e)
		{
			int column = this.columnAtPoint(e.getPoint());
			if (this.getColumnClass(column) == TreeTable.getTreeTableModelClass(TreeTable.getCallerID()))
			{
				int row = this.rowAtPoint(e.getPoint());
				if (row >= 0)
				{
					int dx = 0;
					int dy = 0;
					// Example: cell at (100, 40), tree row bounds at y 80, click at (130, 45): dx
					// is -100, dy is 40, and the tree receives (30, 85).
					global::java.awt.Rectangle cellRect = this.getCellRect(row, column, false);
					global::java.awt.Rectangle rowBounds = this.getTree().getRowBounds(row);
					if (cellRect != null)
					{
						dx = -cellRect.x;
						if (rowBounds != null)
						{
							dy = rowBounds.y - cellRect.y;
						}
					}
					global::javax.swing.JTree tree = this.getTree();
					// The new event names the tree as its source and keeps the id, time,
					// modifiers, click count and popup flag, so the tree treats it as its own.
					tree.dispatchEvent(new global::java.awt.@event.MouseEvent(this.getTree(), e.getID(), e.getWhen(), e.getModifiers(), e.getX() + dx, e.getY() + dy, e.getClickCount(), e.isPopupTrigger()));
				}
			}
		}
		
		/// <summary>
		/// Looks up the TreeTableModel class by name once and caches it; this class is the
		/// column-class key that picks the tree renderer. A failed lookup is rethrown as
		/// NoClassDefFoundError.
		/// </summary>
		internal static global::java.lang.Class getTreeTableModelClass(global::ikvm.@internal.CallerID caller)
		{
			global::java.lang.Class modelClass = TreeTable.class_TreeTableModel;
			if (modelClass == null)
			{
				try
				{
					modelClass = global::java.lang.Class.forName("de.melsavan.pleditor.ui.structureditor.TreeTableModel", caller);
				}
				catch (global::java.lang.ClassNotFoundException x)
				{
					throw new global::java.lang.NoClassDefFoundError(global::java.lang.Throwable.instancehelper_getMessage(x));
				}
				TreeTable.class_TreeTableModel = modelClass;
			}
			return modelClass;
		}
		
		/// <summary>
		/// The renderer must exist before setModel, which uses it. The default renderer is
		/// registered for the TreeTableModel class, and the table listens to its own mouse events
		/// so it can forward them to the tree.
		/// </summary>
		public TreeTable(global::de.melsavan.pleditor.ui.structureditor.TreeTableModel model)
		{
			this.treeBackground = null;
			this.tableRenderer = new global::de.melsavan.pleditor.ui.structureditor.TreeTable.TreeTableCellRenderer(this, this);
			this.setModel(model);
			this.tableRenderer.getTree().setSelectionModel(new TreeTableSelectionModel(this));
			this.setDefaultRenderer(TreeTable.getTreeTableModelClass(TreeTable.getCallerID()), tableRenderer);
			this.addMouseListener(this);
		}
		
		public virtual void setTreeCellRenderer(global::javax.swing.tree.TreeCellRenderer renderer)
		{
			this.tableRenderer.getTree().setCellRenderer(renderer);
		}
		
		/// <summary>
		/// Returns the explicit tree background, or the table's current background when none was
		/// set.
		/// </summary>
		public virtual global::java.awt.Color getTreeBackground()
		{
			global::java.awt.Color result = this.treeBackground;
			if (result == null)
			{
				result = this.getBackground();
			}
			
			return result;
		}
		
		public virtual void setTreeBackground(global::java.awt.Color renderer)
		{
			this.treeBackground = renderer;
		}
		
		/// <summary>
		/// With zero rows the root is expanded first so that rows appear. The bound is read again
		/// on each pass, so if expanding raises the row count, the new rows are visited too.
		/// </summary>
		public virtual void expandAll()
		{
			if (base.getRowCount() == 0)
			{
				this.expandRoot();
			}
			
			for (int i = 0; i < base.getRowCount(); i++)
			{
				this.tableRenderer.getTree().expandRow(i);
			}
		}
		
		public virtual void expandRow(int row)
		{
			this.tableRenderer.getTree().expandRow(row);
		}
		
		/// <summary>
		/// Runs from the last row up, so collapsing a row, which hides the rows below it, leaves
		/// the smaller indices still to be visited in place.
		/// </summary>
		public virtual void collapseAll()
		{
			for (int i = base.getRowCount() - 1; i >= 0; i--)
			{
				this.tableRenderer.getTree().collapseRow(i);
			}
		}
		
		/// <summary>
		/// Reports -1 while the edited column is the tree column, and the real editing row for any
		/// other column.
		/// </summary>
		public override int getEditingRow()
		{
			global::java.lang.Class columnClass = this.getColumnClass(this.editingColumn);
			global::java.lang.Class class_TreeTableModel = TreeTable.getTreeTableModelClass(TreeTable.getCallerID());
			return (columnClass != class_TreeTableModel) ? this.editingRow : -1;
		}
		
		public virtual void mouseClicked(global::java.awt.@event.MouseEvent e)
		{
			this.translateMouseEventToTree(e);
		}
		
		public virtual void mouseEntered(global::java.awt.@event.MouseEvent e)
		{
		}
		
		public virtual void mouseExited(global::java.awt.@event.MouseEvent e)
		{
		}
		
		public virtual void mousePressed(global::java.awt.@event.MouseEvent e)
		{
			this.translateMouseEventToTree(e);
		}
		
		public virtual void mouseReleased(global::java.awt.@event.MouseEvent e)
		{
			this.translateMouseEventToTree(e);
		}
		
		/// <summary>
		/// Lazily creates the single caller id passed to the class lookup.
		/// </summary>
		internal static global::ikvm.@internal.CallerID getCallerID()
		{
			if (TreeTable.callerID == null)
			{
				TreeTable.callerID = new global::de.melsavan.pleditor.ui.structureditor.TreeTable.TableCallerID();
			}
			return TreeTable.callerID;
		}
		
		protected TreeTable(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		/// <summary>
		/// Minimal one-column model. Its root starts as null, each node is its own value in the
		/// "Tree" column, and nothing can be edited; setValueAt ignores its input.
		/// </summary>
		[Serializable()]
		internal class DefaultTreeTableModel : global::javax.swing.tree.DefaultTreeModel, global::de.melsavan.pleditor.ui.structureditor.TreeTableModel, global::javax.swing.tree.TreeModel
		{
			private const long serialVersionUID = unchecked(-9116870341824229114L);
			private static global::ikvm.@internal.CallerID callerID;
			
			public DefaultTreeTableModel()
				: base(null)
			{
			}
			
			public virtual int getColumnCount()
			{
				return 1;
			}
			
			public virtual string getColumnName(int column)
			{
				return "Tree";
			}
			
			public virtual object getValueAt(object node, int column)
			{
				return node;
			}
			
			/// <summary>
			/// Returns the TreeTableModel class, so the table draws this column with the tree
			/// renderer.
			/// </summary>
			public virtual global::java.lang.Class getColumnClass(int column)
			{
				return global::de.melsavan.pleditor.ui.structureditor.TreeTable.getTreeTableModelClass(DefaultTreeTableModel.getCallerID());
			}
			
			public virtual bool isCellEditable(object node, int column)
			{
				return false;
			}
			
			public virtual void setValueAt(object value, object node, int column)
			{
			}
			
			internal static global::ikvm.@internal.CallerID getCallerID()
			{
				if (DefaultTreeTableModel.callerID == null)
				{
					DefaultTreeTableModel.callerID = new global::de.melsavan.pleditor.ui.structureditor.TreeTable.DefaultTreeTableModel.ModelCallerID();
				}
				return DefaultTreeTableModel.callerID;
			}
			
			protected DefaultTreeTableModel(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}
			
			internal sealed class ModelCallerID : global::ikvm.@internal.CallerID
			{
				internal ModelCallerID()
				{
				}
			}
		}
		
		/// <summary>
		/// Paints one table row by drawing the whole tree offset to that row. It acts as its own
		/// layout manager so that it can place the tree.
		/// </summary>
		[Serializable()]
		internal class TreeTableCellRenderer : global::javax.swing.JComponent, global::javax.swing.table.TableCellRenderer, global::java.awt.LayoutManager
		{
			protected internal int visibleRow;
			protected internal bool hasFocus;
			private global::de.melsavan.pleditor.ui.structureditor.TreeTable treeTable;
			private global::javax.swing.JTree tree;
			private int rowHeight;
			private const long serialVersionUID = unchecked(4420510748504659591L);
			internal global::de.melsavan.pleditor.ui.structureditor.TreeTable owner;
			
			/// <summary>
			/// The first argument becomes owner and the second becomes treeTable, whose row height
			/// sets the starting rowHeight.
			/// </summary>
			public TreeTableCellRenderer(global::de.melsavan.pleditor.ui.structureditor.TreeTable renderer, global::de.melsavan.pleditor.ui.structureditor.TreeTable model)
			{
				this.owner = renderer;
				this.treeTable = model;
				this.tree = new global::javax.swing.JTree();
				this.tree.setShowsRootHandles(true);
				this.rowHeight = model.getRowHeight();
				this.setOpaque(false);
				this.setLayout(this);
				this.@add(tree);
			}
			
			public virtual global::javax.swing.JTree getTree()
			{
				return this.tree;
			}
			
			public virtual void setModel(global::javax.swing.tree.TreeModel treemodel)
			{
				this.tree.setModel(treemodel);
			}
			
			public TreeTableCellRenderer(global::de.melsavan.pleditor.ui.structureditor.TreeTable treeTable, TreeTable model, global::javax.swing.tree.TreeModel treeTab)
				: this(treeTable, model)
			{
				this.setModel(treeTab);
			}
			
			/// <summary>
			/// Ignores the given y and height. Example: 10 model rows, tree row height 40 and
			/// rowHeight 20 give a height of 420, tall enough for the whole tree below its offset.
			/// </summary>
			public override void setBounds(int x, int y, int w, int h)
			{
				base.setBounds(x, 0, w, this.treeTable.getModel().getRowCount() * this.tree.getRowHeight() + this.rowHeight);
			}
			
			public override void paint(global::java.awt.Graphics g)
			{
				// The tree sits at y = rowHeight and its rows are twice the table row height.
				// Example: table row height 20 and visibleRow 3 give 3*40 + 40 - 10 = 150, which
				// lines up the vertical middle of tree row 3, renderer y 150 to 170, with the
				// cell.
				int num = this.visibleRow * this.tree.getRowHeight() + this.tree.getRowHeight() - this.treeTable.getRowHeight() / 2;
				// Translating back after painting restores the graphics origin for the border and
				// the rest of the table.
				g.translate(0, -num);
				base.paint(g);
				g.translate(0, num);
				if (this.hasFocus)
				{
					// The border spans the cell width and the row height minus the vertical
					// intercell spacing.
					global::de.melsavan.pleditor.ui.structureditor.TreeTable.focusBorder.paintBorder(tree, g, 0, 0, this.getWidth(), this.rowHeight - this.treeTable.getIntercellSpacing().height);
				}
			}
			
			/// <summary>
			/// Records the row, focus and row height for paint, then returns the same component for
			/// every cell.
			/// </summary>
			public virtual global::java.awt.Component getTableCellRendererComponent(global::javax.swing.JTable table, object value, bool isSelected, bool cellHasFocus, int row, int column)
			{
				this.visibleRow = row;
				this.hasFocus = cellHasFocus;
				this.rowHeight = table.getRowHeight(row);
				// Doubling the tree row height matches the offset arithmetic in paint and the
				// layout offset of rowHeight.
				this.tree.setRowHeight(this.rowHeight * 2);
                // The tree background follows the table's selection colours, not
                // getTreeBackground.
                tree.setBackground(isSelected ? table.getSelectionBackground() : table.getBackground());
				return this;
			}
			
			public virtual void removeLayoutComponent(global::java.awt.Component com)
			{
			}
			
			/// <summary>
			/// Places the tree one table row below the top, filling the container's width and
			/// height.
			/// </summary>
			public virtual void layoutContainer(global::java.awt.Container container)
			{
                tree.setBounds(0, this.rowHeight, container.getWidth(), container.getHeight());
			}
			
			public virtual void addLayoutComponent(string str, global::java.awt.Component com)
			{
			}
			
			/// <summary>
			/// No minimum or preferred size is reported; the table sets bounds directly through
			/// setBounds.
			/// </summary>
			public virtual global::java.awt.Dimension minimumLayoutSize(global::java.awt.Container container)
			{
				return null;
			}
			
			public virtual global::java.awt.Dimension preferredLayoutSize(global::java.awt.Container container)
			{
				return null;
			}
			
			protected TreeTableCellRenderer(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
			}
		}
		
		/// <summary>
		/// Marker caller id handed to the TreeTableModel class lookup.
		/// </summary>
		private sealed class TableCallerID : global::ikvm.@internal.CallerID
		{
			internal TableCallerID()
			{
			}
		}
	}
}
