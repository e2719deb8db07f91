/*
 * Builds a JTable whose tree-model column is drawn by a JTree held in a nested renderer component,
 * with comparison colouring and per-row cell editors. The constructor creates the renderer before
 * setting the model, because the model setter hands the model to the renderer's tree and wraps
 * both in an adapter that becomes the table model. For every tree cell the renderer paints the
 * whole tree shifted, so only the band for that row shows through the cell. Mouse presses,
 * releases and clicks in the tree column are moved into tree coordinates and sent to the tree.
 * Editors are built fresh on each request: a combo box for nodes with classifications and a text
 * field otherwise.
 */
using System;

namespace de.melsavan.pleditor.generator.compare2.ui
{
    /// <summary>
	/// A simple tree table component, using a JTree as a renderer
	/// for the cells in a particular column in the JTable.
	/// </summary>
    [global::System.Serializable()]
    internal class TreeTable : global::javax.swing.JTable, global::java.awt.@event.MouseListener
    {
        
        /// <summary>
        /// Border drawn around a focused tree cell, read once from the look and feel key for the
        /// table's focus highlight.
        /// </summary>
        protected internal static global::javax.swing.border.Border focusBorder;
        
        /// <summary>
        /// Renderer that owns the JTree; setModel, the expand and collapse methods and the mouse
        /// translation all reach the tree through it.
        /// </summary>
        protected internal global::de.melsavan.pleditor.generator.compare2.ui.TreeTable.TreeTableCellRenderer tableRenderer;
        
        private global::de.melsavan.pleditor.generator.compare2.ui.CompareEditor compareEditor;
        
        /// <summary>
        /// Null means getTreeBackground falls back to the table's own background.
        /// </summary>
        private global::java.awt.Color treeBackground;
        
        private const long serialVersionUID = -5029984201048159947L;
        
        /// <summary>
        /// Cached Class for TreeTableModel; the renderer is registered under it, and comparisons
        /// with getColumnClass use it to find the tree column.
        /// </summary>
        private static global::java.lang.Class treeTableModelClass;
        
        static TreeTable() {
            focusBorder = global::javax.swing.UIManager.getBorder("Table.focusCellHighlightBorder");
        }
        
        public TreeTable(global::de.melsavan.pleditor.generator.compare2.ui.TreeTableModel treeTableModel, global::de.melsavan.pleditor.generator.compare2.ui.CompareEditor cpreEditor) {
            {
                this.treeBackground = null;
                this.compareEditor = cpreEditor;
                // Must precede setModel, which calls tableRenderer.setModel and would otherwise
                // find no renderer.
                tableRenderer = new global::de.melsavan.pleditor.generator.compare2.ui.TreeTable.TreeTableCellRenderer(this, this);
                this.setModel(treeTableModel);
                // Tree selection goes through a model built on this table.
                tableRenderer.getTree().setSelectionModel(new global::de.melsavan.pleditor.generator.compare.ui.TreeTableSelectionModel(this));
                this.setDefaultRenderer(getTreeTableModelClass(), tableRenderer);
                this.addMouseListener(this);
            }
        }
        
        /// <summary>
        /// Looks the class up through the IKVM runtime on first use and then returns the same
        /// cached instance.
        /// </summary>
        private static global::java.lang.Class getTreeTableModelClass() {
            if (treeTableModelClass == null) {
                treeTableModelClass = global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::de.melsavan.pleditor.generator.compare2.ui.TreeTableModel).TypeHandle);
            }
            return treeTableModelClass;
        }
        
        /// <summary>
        /// Returns null for null input; otherwise the list starts with an InvalidValue entry paired
        /// with an empty string, followed by whatever the collector adds while classifications
        /// accepts it as a visitor.
        /// </summary>
        public static global::java.util.List getComboBoxValues(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe classifications) {
            if (classifications != null) {
                global::java.util.ArrayList values = new global::java.util.ArrayList();
                values.add(new global::de.melsavan.pleditor.generator.compare2.ui.ComboBoxValue(global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance(), ""));
                global::de.melsavan.pleditor.generator.compare2.ui.ComboBoxValueCollector collector = new global::de.melsavan.pleditor.generator.compare2.ui.ComboBoxValueCollector(values);
                classifications.accept(collector);
                return values;
            }
            return null;
        }
        
        public virtual void setTreeCellRenderer(global::javax.swing.tree.TreeCellRenderer treeCellRenderer1) {
            tableRenderer.getTree().setCellRenderer(treeCellRenderer1);
        }
        
        /// <summary>
        /// Creates the renderer on demand when tableRenderer is still null, so a tree is returned
        /// either way.
        /// </summary>
        public virtual global::javax.swing.JTree getTree() {
            if (tableRenderer == null) {
                tableRenderer = new global::de.melsavan.pleditor.generator.compare2.ui.TreeTable.TreeTableCellRenderer(this, this);
            }
            return tableRenderer.getTree();
        }
        
        public virtual void setTreeBackground(global::java.awt.Color treeBgColor) {
            this.treeBackground = treeBgColor;
        }

        /// <summary>
        /// Example: with no tree background set and a white table background, white is returned.
        /// </summary>
        public virtual global::java.awt.Color getTreeBackground() {
            global::java.awt.Color color = this.treeBackground;
            if (color == null) {
                color = this.getBackground();
            }
            return color;
        }
        
        /// <summary>
        /// The tree gets the raw model, and the table gets an adapter built from that model and the
        /// tree.
        /// </summary>
        public virtual void setModel(global::de.melsavan.pleditor.generator.compare2.ui.TreeTableModel model) {
            tableRenderer.setModel(model);
            this.setModel(new global::de.melsavan.pleditor.ui.structureditor.TreeTableModelAdapter(model, tableRenderer.getTree()));
        }
        
        private void expandRoot() {
            global::javax.swing.tree.TreeModel model = tableRenderer.getTree().getModel();
            // Both the model and its root must exist before a root path can be built.
            if (model != null && model.getRoot() != null) {
                tableRenderer.getTree().expandPath(new global::javax.swing.tree.TreePath(model.getRoot()));
            }
        }
        
        private void translateMouseEventToTree(global::java.awt.@event.MouseEvent mouseEvent) {
            int column = this.columnAtPoint(mouseEvent.getPoint());
            // Only events over the tree column are forwarded; other columns keep normal table
            // handling.
            if (this.getColumnClass(column) == getTreeTableModelClass()) {
                int row = this.rowAtPoint(mouseEvent.getPoint());
                if (row >= 0) {
                    int dx = 0;
                    int dy = 0;
                    global::java.awt.Rectangle cellRect = this.getCellRect(row, column, false);
                    global::java.awt.Rectangle rowBounds = this.getTree().getRowBounds(row);
                    // dx moves x so the cell's left edge becomes 0, and dy swaps the cell's table
                    // y for the tree row's y. Example: cell at y 48, tree row bounds at y 96,
                    // click at y 55 gives 55 + 48 = 103 on the tree. With no cell rectangle the
                    // event is forwarded unshifted.
                    if (cellRect != null) {
                        dx = -cellRect.x;
                        if (rowBounds != null) {
                            dy = rowBounds.y - cellRect.y;
                        }
                    }
                    this.getTree().dispatchEvent(new global::java.awt.@event.MouseEvent(this.getTree(), mouseEvent.getID(), mouseEvent.getWhen(), mouseEvent.getModifiers(), mouseEvent.getX() + dx, mouseEvent.getY() + dy, mouseEvent.getClickCount(), mouseEvent.isPopupTrigger()));
                }
            }
        }
        
        public virtual void expandAll() {
            // An empty table has no rows to loop over, so the root is expanded first to make rows
            // appear.
            if (this.getRowCount() == 0) {
                this.expandRoot();
            }
            // getRowCount is read again each pass, so children inserted by expanding row i are
            // visited and expanded too.
            for (int i = 0; i < this.getRowCount(); i++) {
                tableRenderer.getTree().expandRow(i);
            }
        }
        
        public virtual void expandRow(int row) {
            tableRenderer.getTree().expandRow(row);
        }
        
        public virtual void collapseAll() {
            // Goes from the last row upward so each collapse does not shift the indices of rows
            // still to be visited.
            for (int i = this.getRowCount() - 1; i >= 0; i--) {
                tableRenderer.getTree().collapseRow(i);
            }
        }
        
        public override int getEditingRow() {
            global::java.lang.Class c = this.getColumnClass(editingColumn);
            // Reports no editing row while the column being edited is the tree column.
            return c != getTreeTableModelClass()?this.editingRow:-1;
        }
        
        public virtual void mouseClicked(global::java.awt.@event.MouseEvent mouseEvent) {
            this.translateMouseEventToTree(mouseEvent);
        }
        
        public virtual void mouseEntered(global::java.awt.@event.MouseEvent mouseEvent) {
        }
        
        public virtual void mouseExited(global::java.awt.@event.MouseEvent mouseEvent) {
        }
        
        public virtual void mousePressed(global::java.awt.@event.MouseEvent mouseEvent) {
            this.translateMouseEventToTree(mouseEvent);
        }

        public virtual void mouseReleased(global::java.awt.@event.MouseEvent mouseEvent) {
            this.translateMouseEventToTree(mouseEvent);
        }
        
        public override global::javax.swing.table.TableCellEditor getCellEditor(int p0, int p1) {
            // p0 is the row; the node comes from the tree path at that row, and p1 is not used.
            global::de.melsavan.pleditor.generator.compare2.ComparedNode c = (global::de.melsavan.pleditor.generator.compare2.ComparedNode)this.getTree().getPathForRow(p0).getLastPathComponent();
            global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe cLASSIFICATIONS = c.getClassifications();
            // A node with classifications gets a combo box whose first entry is the empty
            // InvalidValue item.
            if (cLASSIFICATIONS != null) {
                global::java.util.List _combBoxValues = global::de.melsavan.pleditor.generator.compare2.ui.TreeTable.getComboBoxValues(cLASSIFICATIONS);
                global::de.melsavan.pleditor.generator.compare2.ui.TreeTableComboBox jcombobox = new global::de.melsavan.pleditor.generator.compare2.ui.TreeTableComboBox(this, _combBoxValues.toArray());
                global::javax.swing.DefaultCellEditor comboCellEditor = new global::javax.swing.DefaultCellEditor(jcombobox);
                // Editing starts on a double click, as for the text editor below.
                comboCellEditor.setClickCountToStart(2);
                return comboCellEditor;
            }
            global::javax.swing.JTextField jtextfield = new global::javax.swing.JTextField();
            // The text field's document is built from the node's MetaTBFeld.
            jtextfield.setDocument(new global::de.melsavan.pleditor.generator.compare2.ui.PLPlainDocument(c
            .getMetaTBFeld()));
            global::javax.swing.DefaultCellEditor defaultcelleditor = new global::javax.swing.DefaultCellEditor(jtextfield);
            defaultcelleditor.setClickCountToStart(2);
            return defaultcelleditor;
        }
        
        /// <summary>
        /// Serialization constructor that hands the data to the base class.
        /// </summary>
        protected TreeTable(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) : 
                base(p0, p1) {
        }

        /// <summary>
        /// Component that acts as the table cell renderer for the tree column and as its own layout
        /// manager, holding a single JTree.
        /// </summary>
        [global::System.Serializable()]
        internal class TreeTableCellRenderer : global::javax.swing.JComponent, global::javax.swing.table.TableCellRenderer, global::java.awt.LayoutManager
        {
            
            /// <summary>
            /// Last table/tree row asked to renderer.
            /// </summary>
            protected internal int visibleRow;
            
            /// <summary>
            /// Is the value currently focused?
            /// </summary>
            protected internal bool hasFocus;
            
            private const long serialVersionUID = 4420510748504659591L;
            
            /// <summary>
            /// Table whose row count and row height drive sizing and painting; in TreeTable's use
            /// it is the same object as outer.
            /// </summary>
            private global::de.melsavan.pleditor.generator.compare2.ui.TreeTable treeTable;
            
            /// <summary>
            /// The tree that will be used to draw.
            /// </summary>
            private global::javax.swing.JTree tree;
            
            /// <summary>
            /// Table row height from the last render call; the tree is placed this far down and its
            /// rows are twice this tall.
            /// </summary>
            private int rowHeight;
            
            /// <summary>
            /// Enclosing table, used to reach its compareEditor for change and difference colours.
            /// </summary>
            internal readonly global::de.melsavan.pleditor.generator.compare2.ui.TreeTable outer;
            
            public TreeTableCellRenderer(TreeTable p0, TreeTable treeTable) {
                {
                    this.outer = p0;
                    this.treeTable = treeTable;
                    tree = new global::javax.swing.JTree();
                    tree.setShowsRootHandles(true);
                    this.rowHeight = treeTable.getRowHeight();
                    setOpaque(false);
                    // Serves as its own layout manager, so layoutContainer decides where the tree
                    // sits.
                    this.setLayout(this);
                    this.add(tree);
                }
            }
            
            /// <summary>
            /// Sets the tree's model.
            /// </summary>
            public virtual void setModel(global::javax.swing.tree.TreeModel model) {
                tree.setModel(model);
            }
            
            public virtual global::javax.swing.JTree getTree() {
                return tree;
            }
            
            public override void setBounds(int x, int y, int w, int h) {
                // The requested y and height are ignored: y is 0 and the height covers every tree
                // row plus one table row height, enough for the tree placed at y rowHeight.
                base.setBounds(x, 0, w, this.treeTable.getModel().getRowCount()
                 * tree.getRowHeight() + rowHeight);
            }
            
            public override void paint(global::java.awt.Graphics g) {
                // Example with table row height 16 and tree row height 32, row 3: delta = 96 + 32
                // - 8 = 120. Row 3 starts at 96 + 16 = 112 in this component, so after the shift
                // it spans -8 to 24 and the 16-pixel cell shows its middle half.
                int delta = this.visibleRow * tree.getRowHeight() + tree.getRowHeight()
                 - this.treeTable.getRowHeight() / 2;
                g.translate(0, -delta);
                base.paint(g);
                // The shift is undone before the focus border is drawn, so the border is painted
                // at the cell's own origin.
                g.translate(0, delta);
                if (this.hasFocus) {
                    global::de.melsavan.pleditor.generator.compare2.ui.TreeTable.focusBorder
                    .paintBorder(tree, g, 0, 0, this.getWidth()
                     , rowHeight - this.treeTable.getIntercellSpacing().height
                    );
                }
            }
            
            public virtual global::java.awt.Component getTableCellRendererComponent(global::javax.swing.JTable table, object value, bool isSelected, bool hasFocus, int row, int column) {
                // Row and focus are stored here for the later paint call.
                this.visibleRow = row;
                this.hasFocus = hasFocus;
                rowHeight = table.getRowHeight(row);
                // Tree rows are twice the table row height, which the offsets in paint depend on.
                tree.setRowHeight(rowHeight * 2);
                if (isSelected) {
                    tree.setBackground(table.getSelectionBackground());
                } else {
                    // Assumes every tree row is a ComparedNode and the table is a TreeTable.
                    global::de.melsavan.pleditor.generator.compare2.ComparedNode node = (global::de.melsavan.pleditor.generator.compare2.ComparedNode)((global::de.melsavan.pleditor.generator.compare2.ui.TreeTable)table).getTree().getPathForRow(row).getLastPathComponent();
                    // Changed takes precedence over different values; a node with neither uses the
                    // tree background.
                    if (node.isChanged()) {
                        tree.setBackground(this.outer.compareEditor.getColorForChanges());
                    } else if (node.hasDifferentValues()) {
                        tree.setBackground(this.outer.compareEditor.getColorForDifferences());
                    } else {
                        tree.setBackground(((global::de.melsavan.pleditor.generator.compare2.ui.TreeTable)table).getTreeBackground());
                    }
                }
                return this;
            }

            public virtual void addLayoutComponent(string string1, global::java.awt.Component component) {
            }
            
            public virtual void removeLayoutComponent(global::java.awt.Component c) {
            }
            
            /// <summary>
            /// Null sizes are returned here; bounds come from setBounds and layoutContainer.
            /// </summary>
            public virtual global::java.awt.Dimension minimumLayoutSize(global::java.awt.Container container) {
                return null;
            }
            
            public virtual global::java.awt.Dimension preferredLayoutSize(global::java.awt.Container container) {
                return null;
            }
            
            public virtual void layoutContainer(global::java.awt.Container container) {
                // The tree starts one table row down and gets the container's full width and
                // height.
                tree.setBounds(0, rowHeight, container.getWidth(), 
                container.getHeight());
            }
            
            /// <summary>
            /// Serialization constructor that hands the data to the base component.
            /// </summary>
            protected TreeTableCellRenderer(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1) : 
                    base(p0, p1) {
            }
        }
	}
}
