/*
 * Shows a tree inside a Swing table: a single renderer component wraps a JTree and paints one tree
 * row into each table cell of the tree column, shifting the graphics so the right row lines up.
 * The table and the tree share row indices, so a double click on a row in column 0 expands or
 * collapses the tree row with that same index. setModel hands the tree model to the renderer's
 * JTree and gives the table an adapter over that model and tree. A static cache holds the
 * TreeTableModel class for both getEditingRow and DefaultTreeTableModel.getColumnClass.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using ikvm.extensions;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable
{
	[System.Serializable()]
	internal class TreeTable : global::javax.swing.JTable, global::java.awt.@event.MouseListener, global::java.util.EventListener
	{
		
		private const long serialVersionUID = 3926242008334802669L;

		/// <summary>
		/// Read once in the static constructor and used by the renderer to outline the focused
		/// cell.
		/// </summary>
		private static global::javax.swing.border.Border focusBorder;
		/// <summary>
		/// The renderer that owns the JTree; it must exist before setModel runs, since setModel
		/// reaches the tree through it.
		/// </summary>
		private global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable.TreeTableCellRenderer tableRenderer;
		
		/// <summary>
		/// Starts with a DefaultTreeTableModel, whose root is null, so the tree is empty until a
		/// model with nodes is set.
		/// </summary>
		public TreeTable() : 
				this(new global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable.DefaultTreeTableModel())
		{
		}
		
		public virtual global::javax.swing.JTree getTree()
		{
			return tableRenderer.getTree();
		}
		
		/// <summary>
		/// Filled lazily by Class.forName on first use; shared with DefaultTreeTableModel so the
		/// lookup runs at most once while it stays set.
		/// </summary>
		internal static global::java.lang.Class treeTableModelClass;
		
		public virtual global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable.TreeTableCellRenderer getTreeTableCellRenderer()
		{
			return tableRenderer;
		}
		
		public virtual void  setTreeCellRenderer(global::javax.swing.tree.TreeCellRenderer renderer)
		{
			tableRenderer.getTree().setCellRenderer(renderer);
		}
		
		/// <summary>
		/// Order matters: the tree gets the model first, then the adapter is built from that model
		/// and the renderer's tree.
		/// </summary>
		public virtual void  setModel(global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTableModel model)
		{
			tableRenderer.setModel(model);
            this.setModel(new global::de.melsavan.pleditor.ui.structureditor.TreeTableModelAdapter(model, tableRenderer.getTree()));
		}

		public TreeTable(global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTableModel model) : 
				base()
		{
			// Created before setModel because setModel uses tableRenderer.
			this.tableRenderer = new TreeTable.TreeTableCellRenderer(this, this);
			this.setModel(model);
			// The tree's selection model is built from this table.
			this.tableRenderer.getTree().setSelectionModel(new global::de.melsavan.pleditor.generator.compare.ui.TreeTableSelectionModel(this));
			// Registers the renderer as the default for the runtime class of the passed model
			// object.
			this.setDefaultRenderer(global::ikvm.runtime.Util.getClassFromObject(model), tableRenderer);
			this.addMouseListener(this);
		}

		static TreeTable()
		{
			global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable.focusBorder = global::javax.swing.UIManager.getBorder("Table.focusCellHighlightBorder");
		}
		
		/// <summary>
		/// Returns -1 while the column being edited reports the TreeTableModel class, so an edit in
		/// the tree column never shows up as an editing row; otherwise returns the stored editing
		/// row.
		/// </summary>
		public override int getEditingRow()
		{
			global::java.lang.Class columnClass = this.getColumnClass(this.editingColumn);
			global::java.lang.Class modelClass = treeTableModelClass;
			if (modelClass == null)
			{
				try
				{
					modelClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTableModel");
				}
				catch (global::java.lang.ClassNotFoundException notFound)
				{
					// A missing class surfaces as an Error rather than a checked exception.
					throw new global::java.lang.NoClassDefFoundError(notFound.getMessage());
				}
				treeTableModelClass = modelClass;
			}
			return columnClass != modelClass ? this.editingRow : -1;
		}

		/// <summary>
		/// Only clicks with a count above one do anything; single clicks are left to the table's
		/// own selection handling.
		/// </summary>
		public virtual void  mouseClicked(global::java.awt.@event.MouseEvent e)
		{
			if (e.getClickCount() > 1)
			{
				int row = this.getSelectedRow();
				// Table row n is treated as tree row n, so this only holds while both show the
				// same visible rows.
				if (row >= 0 && this.getSelectedColumn() == 0)
				{
					if (this.tableRenderer.getTree().isExpanded(row))
						this.tableRenderer.getTree().collapseRow(row);
					else
						this.tableRenderer.getTree().expandRow(row);
				}
				// Reselects the clicked row after the tree changes shape.
				this.setRowSelectionInterval(row, row);
			}
		}
		
		public virtual void  mouseEntered(global::java.awt.@event.MouseEvent e)
		{
		}
		
		public virtual void  mouseExited(global::java.awt.@event.MouseEvent e)
		{
		}
		
		public virtual void  mousePressed(global::java.awt.@event.MouseEvent e)
		{
		}
		
		public virtual void  mouseReleased(global::java.awt.@event.MouseEvent e)
		{
		}
		
		internal static global::javax.swing.border.Border getFocusBorder()
		{
			return global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable.focusBorder;
		}

		protected TreeTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Fallback model: a DefaultTreeModel with no root, one column named "Tree" whose value is
		/// the node itself, read-only, and whose setValueAt ignores input.
		/// </summary>
		[global::System.Serializable()]
		internal class DefaultTreeTableModel : global::javax.swing.tree.DefaultTreeModel, global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTableModel, global::javax.swing.tree.TreeModel
		{
			
			public DefaultTreeTableModel() : 
					base(null)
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
			/// Reports the TreeTableModel class for every column, the same class getEditingRow
			/// checks for.
			/// </summary>
			public virtual global::java.lang.Class getColumnClass(int column)
			{
				global::java.lang.Class modelClass = global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable.treeTableModelClass;
				if (modelClass == null)
				{
					try
					{
						modelClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTableModel");
					}
					catch (global::java.lang.ClassNotFoundException notFound)
					{
						throw new global::java.lang.NoClassDefFoundError(notFound.getMessage());
					}
					global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable.treeTableModelClass = modelClass;
				}
				return modelClass;
			}
			
			public virtual bool isCellEditable(object node, int column)
			{
				return false;
			}
			
			public virtual void setValueAt(object value, object node, int column)
			{
			}

			/// <summary>
			/// These explicit TreeModel members each forward to the method of the same name
			/// inherited from DefaultTreeModel.
			/// </summary>
			void global::javax.swing.tree.TreeModel.removeTreeModelListener(global::javax.swing.@event.TreeModelListener listener)
			{
				this.removeTreeModelListener(listener);
			}
			
			void global::javax.swing.tree.TreeModel.addTreeModelListener(global::javax.swing.@event.TreeModelListener listener)
			{
				this.addTreeModelListener(listener);
			}
			
			bool global::javax.swing.tree.TreeModel.isLeaf(object node)
			{
				return this.isLeaf(node);
			}
			
			object global::javax.swing.tree.TreeModel.getRoot()
			{
				return this.getRoot();
			}
			
			int global::javax.swing.tree.TreeModel.getChildCount(object parent)
			{
				return this.getChildCount(parent);
			}
			
			object global::javax.swing.tree.TreeModel.getChild(object parent, int index)
			{
				return this.getChild(parent, index);
			}
			
			void global::javax.swing.tree.TreeModel.valueForPathChanged(global::javax.swing.tree.TreePath path, object newValue)
			{
				this.valueForPathChanged(path, newValue);
			}
			
			int global::javax.swing.tree.TreeModel.getIndexOfChild(object parent, object child)
			{
				return this.getIndexOfChild(parent, child);
			}
			
			protected DefaultTreeTableModel(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
			{
			}
		}
		
		/// <summary>
		/// One instance serves every cell of the tree column: getTableCellRendererComponent stores
		/// the row, focus and height, then paint uses them, so both calls must come in that order
		/// for each cell.
		/// </summary>
		[global::System.Serializable()]
		internal class TreeTableCellRenderer : global::javax.swing.JComponent, global::javax.swing.table.TableCellRenderer, global::java.awt.LayoutManager
		{
			
			/// <summary>
			/// Row being painted, set by getTableCellRendererComponent and read by paint to pick
			/// the vertical offset.
			/// </summary>
			protected internal int visibleRow;
			
			protected internal bool hasFocus;
			
			private global::javax.swing.JTable treeTable;
			
			private global::javax.swing.JTree tree;
			
			/// <summary>
			/// Table row height captured per cell; it sets the tree's row height and its top offset
			/// in layoutContainer.
			/// </summary>
			private int rowHeight;
			
			internal readonly global::de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable.TreeTable owner;
			
			public TreeTableCellRenderer(TreeTable owner, global::javax.swing.JTable table) : 
					base()
			{
				this.owner = owner;
				this.treeTable = table;
				this.tree = new global::javax.swing.JTree();
				this.tree.setShowsRootHandles(true);
				this.rowHeight = table.getRowHeight();
				this.setOpaque(false);
                // The component is its own layout manager, so layoutContainer decides where the
                // tree sits.
                this.setLayout(this);
                this.@add(tree);
			}
			
			public virtual global::javax.swing.JTree getTree()
			{
				return this.tree;
			}
			
			public virtual void  setModel(global::javax.swing.tree.TreeModel model)
			{
				this.tree.setModel(model);
			}
			
			public TreeTableCellRenderer(TreeTable owner, global::javax.swing.JTable table, global::javax.swing.tree.TreeModel model) : 
					this(owner, table)
			{
				this.setModel(model);
			}
			
			/// <summary>
			/// Ignores the requested y and height: y is 0 and height covers every table row at the
			/// tree's row height plus one table row, so the whole tree fits and paint can pick a
			/// slice.
			/// </summary>
			public override void  setBounds(int x, int y, int width, int height)
			{
				base.setBounds(x, 0, width, this.treeTable.getModel().getRowCount() * this.tree.getRowHeight() + this.rowHeight);
			}
			
			public override void  paint(global::java.awt.Graphics g)
			{
				// Example: table row height 16, tree row height 32 (twice as set below) and
				// visibleRow 3 give 3*32+32-8 = 120. Tree row 3 lies at 112..144 after the tree's
				// 16-pixel top offset, so the cell shows 120..136, the middle half of that row.
				int offset = this.visibleRow * this.tree.getRowHeight() + this.tree.getRowHeight() - this.treeTable.getRowHeight() / 2;
				g.translate(0, -offset);
				base.paint(g);
				g.translate(0, offset);
				// The focus outline is drawn only for the focused cell, after the translation is
				// undone so it lands at the cell's top.
				if (!this.hasFocus)
				{
					return ;
				}
			    // Border height is the table row height minus the vertical intercell spacing.
			    TreeTable.getFocusBorder().paintBorder(tree, g, 0, 0, this.getWidth(), this.rowHeight - this.treeTable.getIntercellSpacing().height);
			}
			
			public virtual global::java.awt.Component getTableCellRendererComponent(global::javax.swing.JTable table, object value, bool isSelected, bool cellHasFocus, int row, int column)
			{
				this.visibleRow = row;
				this.hasFocus = cellHasFocus;
				this.rowHeight = table.getRowHeight(row);
				// Tree rows are twice the table row height; paint's offset formula relies on this
				// ratio to center each slice.
				this.tree.setRowHeight(this.rowHeight * 2);
				if (isSelected)
				{
                    tree.setBackground(table.getSelectionBackground());
				}
				else
				{
                    tree.setBackground(table.getBackground());
				}
				// Returns the shared component itself, now set up for this row.
				return this;
			}
			
			/// <summary>
			/// Places the tree one table row below the top and sizes it to the parent.
			/// </summary>
			public virtual void  layoutContainer(global::java.awt.Container parent)
			{
                tree.setBounds(0, this.rowHeight, parent.getWidth(), parent.getHeight());
			}
			
			public virtual void  removeLayoutComponent(global::java.awt.Component component)
			{
			}
			
			public virtual void  addLayoutComponent(string name, global::java.awt.Component component)
			{
			}
			
			public virtual global::java.awt.Dimension minimumLayoutSize(global::java.awt.Container parent)
			{
				return null;
			}
			
			public virtual global::java.awt.Dimension preferredLayoutSize(global::java.awt.Container parent)
			{
				return null;
			}

            protected TreeTableCellRenderer(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}
		}
	}
}
