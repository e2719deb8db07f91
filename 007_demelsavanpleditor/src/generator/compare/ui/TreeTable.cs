/*
 * Joins a JTable and a JTree so that the column typed as TreeTableModel shows an expandable
 * hierarchy while the other columns show per-node data. One TreeTableCellRenderer owns the JTree.
 * The table registers it as the renderer for the TreeTableModel column class, and for each row it
 * paints only that row's slice of the whole tree by shifting the graphics origin. The same model
 * is given to the JTree directly and to the table through a TreeTableModelAdapter that also
 * receives the JTree. Mouse events on the tree column are re-targeted to the JTree so clicks reach
 * it, and non-selected cell backgrounds come from the CompareEditor's change and difference
 * colours.
 */
namespace de.melsavan.pleditor.generator.compare.ui {
    [System.Serializable]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    [IKVM.Attributes.ImplementsAttribute(new string[] {
            "java.awt.event.MouseListener"})]
    internal class TreeTable : javax.swing.JTable, java.awt.@event.MouseListener, java.util.EventListener {
        // Read from the look-and-feel defaults once, when the class is first loaded. It is drawn
        // around the tree cell that has focus.
        protected internal static javax.swing.border.Border focusBorder;
        
        // Holds the one JTree shown in the tree column. Every tree operation in this class goes
        // through it, so it must exist before setModel, expandAll or any mouse translation runs.
        protected internal TreeTable.TreeTableCellRenderer tableRenderer;
        
        // Supplies the highlight colours. The renderer reaches it through the static
        // getCompareEditor accessor.
        private CompareEditor compareEditor;

        // Null means no separate tree colour is set, and getTreeBackground then falls back to the
        // table's own background.
        private java.awt.Color treeBackground;

        private const long serialVersionUID = -5029984201048159947L;
        
        // A lazily loaded cache, shared with DefaultTreeTableModel.getColumnClass. It is compared
        // by reference against column classes to find the tree column.
        internal static java.lang.Class treeTableModelClass;
        
        private static ikvm.@internal.CallerID callerId;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                52,
                108,
                97,
                97,
                16,
                167})]
        public virtual void setModel(TreeTableModel b) {
            // The tree gets the model first. The adapter is then built around the same model and
            // the renderer's tree, so the renderer must already exist when this runs.
            this.tableRenderer.setModel(b);
            this.setModel(new de.melsavan.pleditor.ui.structureditor.TreeTableModelAdapter(b, this.tableRenderer.getTree()));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                160,
                64,
                113,
                107,
                157})]
        private void expandRoot() {
            // Expands only the root path. With no model or no root this does nothing, so an empty
            // tree is left as it is.
            javax.swing.tree.TreeModel treeModel = this.tableRenderer.getTree().getModel();
            if ((treeModel != null) && (treeModel.getRoot() != null)) {
                this.tableRenderer.getTree().expandPath(new javax.swing.tree.TreePath(treeModel.getRoot()));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                92,
                104,
                109})]
        public virtual javax.swing.JTree getTree() {
            // Builds the renderer on demand if none exists yet, so callers always get a non-null
            // tree.
            if ((this.tableRenderer == null)) {
                this.tableRenderer = new TreeTable.TreeTableCellRenderer(this, this);
            }
            return this.tableRenderer.getTree();
        }
        
        // Returns the cached TreeTableModel Class, loading it on first use. A failed lookup is
        // rethrown as NoClassDefFoundError.
        private static java.lang.Class getTreeTableModelClass() {
            if ((treeTableModelClass == null)) {
                try {
                    treeTableModelClass = java.lang.Class.forName("de.melsavan.pleditor.generator.compare.ui.TreeTableModel", getCallerId());
                }
                catch (java.lang.ClassNotFoundException ex) {
                    throw new java.lang.NoClassDefFoundError(ex.getMessage());
                }
            }
            return treeTableModelClass;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                160,
                90,
                109,
                159,
                66,
                142,
                136,
                99,
                131,
                108,
                111,
                132,
                106,
                132,
                209,
                102,
                101,
                102,
                102,
                102,
                102,
                105,
                105,
                102,
                230,
                56,
                37,
                229,
                76})]
        private void translateMouseEventToTree(java.awt.@event.MouseEvent b) {
            // Only the column whose class is exactly the TreeTableModel class is handled. Clicks
            // on other columns, or below the last row where rowAtPoint gives -1, are not
            // forwarded.
            int c = this.columnAtPoint(b.getPoint());
            java.lang.Class columnClass = this.getColumnClass(c);
            if ((columnClass == getTreeTableModelClass())) {
                int d = this.rowAtPoint(b.getPoint());
                if ((d >= 0)) {
                    int offsetX = 0;
                    int offsetY = 0;
                    // The event is moved from table coordinates to tree coordinates. X loses the
                    // cell's left edge, and Y is shifted by the gap between the tree row's top and
                    // the table cell's top. For example, with cellRect at (0, 32) and tree row
                    // bounds at y 64, a click at (10, 38) is sent to the tree as (10, 70). If the
                    // row has no bounds in the tree, only X is shifted.
                    java.awt.Rectangle cellRect = this.getCellRect(d, c, false);
                    java.awt.Rectangle rowBounds = this.getTree().getRowBounds(d);
                    if ((cellRect != null)) {
                        offsetX = -cellRect.x;
                        if ((rowBounds != null)) {
                            offsetY = (rowBounds.y - cellRect.y);
                        }
                    }
                    // A new event is built with the tree as its source and the original id, time,
                    // modifiers, click count and popup flag, then dispatched straight to the tree,
                    // which is not a child of the table.
                    this.getTree().dispatchEvent(new java.awt.@event.MouseEvent(this.getTree(), b.getID(), b.getWhen(), b.getModifiers(), (b.getX() + offsetX), (b.getY() + offsetY), b.getClickCount(), b.isPopupTrigger()));
                }
            }
        }
        
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159,
                127,
                133,
                239,
                76})]
        static TreeTable() {
            // Taken from the look and feel active at class load. It is not refreshed if the look
            // and feel changes later.
            focusBorder = javax.swing.UIManager.getBorder("Table.focusCellHighlightBorder");
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                28,
                232,
                58,
                231,
                71,
                167,
                109,
                167,
                107,
                38,
                229,
                73,
                159,
                59,
                103})]
        public TreeTable(TreeTableModel b, CompareEditor c) {
            // Order matters here. The renderer has to exist before setModel, because setModel
            // wraps the renderer's tree. The selection model is installed after the model is in
            // place. The renderer is then registered for the TreeTableModel class, which is the
            // class the model reports for its tree column.
            this.treeBackground = null;
            this.compareEditor = c;
            this.tableRenderer = new TreeTable.TreeTableCellRenderer(this, this);
            this.setModel(b);
            // Gives the tree a selection model that is built from this table.
            this.tableRenderer.getTree().setSelectionModel(new TreeTableSelectionModel(this));
            this.setDefaultRenderer(getTreeTableModelClass(), this.tableRenderer);
            // The table listens to its own mouse events so it can forward them to the tree.
            this.addMouseListener(this);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                60,
                115})]
        public virtual void setTreeCellRenderer(javax.swing.tree.TreeCellRenderer b) {
            this.tableRenderer.getTree().setCellRenderer(b);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                71,
                103,
                99,
                135})]
        public virtual java.awt.Color getTreeBackground() {
            // Returns the explicit tree colour when one is set, and otherwise the table background
            // as it is at the moment of the call.
            java.awt.Color backgroundColor = this.treeBackground;
            if ((backgroundColor == null)) {
                backgroundColor = this.getBackground();
            }
            return backgroundColor;
        }
        
        // Passing null brings back the fallback to the table background.
        public virtual void setTreeBackground(java.awt.Color backgroundColor) {
            this.treeBackground = backgroundColor;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                102,
                104,
                134,
                100,
                49,
                173})]
        public virtual void expandAll() {
            // With no rows, only the root is expanded first, which may make rows appear.
            if ((this.getRowCount() == 0)) {
                this.expandRoot();
            }
            // getRowCount is read again on every pass instead of being cached, so the loop bound
            // follows any rows the table gains while it runs.
            for (int i = 0; (i < this.getRowCount()); i = (i + 1)) {
                this.tableRenderer.getTree().expandRow(i);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                111,
                115})]
        public virtual void expandRow(int b) {
            // Forwards to the tree. The index is a tree row, expanded through the renderer's
            // JTree.
            this.tableRenderer.getTree().expandRow(b);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                119,
                107,
                49,
                168})]
        public virtual void collapseAll() {
            // Rows are collapsed from the bottom up. Collapsing a row only removes rows below it,
            // so the indices still to be visited stay valid.
            for (int i = (this.getRowCount() - 1); (i >= 0); i = (i + -1)) {
                this.tableRenderer.getTree().collapseRow(i);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                160,
                79,
                127,
                64,
                99,
                6})]
        public override int getEditingRow() {
            // The tree column reports -1, so the table treats it as not being edited. Any other
            // column reports the real editing row.
            java.lang.Class columnClass = this.getColumnClass(this.editingColumn);
            return ((columnClass != getTreeTableModelClass()) ? this.editingRow : -1);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                160,
                131,
                105})]
        public virtual void mouseClicked(java.awt.@event.MouseEvent b) {
            // Clicks, presses and releases are all forwarded so the tree sees the full sequence it
            // needs for toggling and selection. Enter and exit events are ignored.
            this.translateMouseEventToTree(b);
        }
        
        public virtual void mouseEntered(java.awt.@event.MouseEvent b) {
        }
        
        public virtual void mouseExited(java.awt.@event.MouseEvent b) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                160,
                156,
                105})]
        public virtual void mousePressed(java.awt.@event.MouseEvent b) {
            this.translateMouseEventToTree(b);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                160,
                165,
                105})]
        public virtual void mouseReleased(java.awt.@event.MouseEvent b) {
            this.translateMouseEventToTree(b);
        }
        
        [IKVM.Attributes.LineNumberTable(66)]
        internal static CompareEditor getCompareEditor(TreeTable b) {
            // Static accessor that lets the nested renderer read the private compareEditor of the
            // table it was built for.
            return b.compareEditor;
        }
        
        internal static ikvm.@internal.CallerID getCallerId() {
            if ((callerId == null)) {
                // Created on the first call and reused for the Class.forName lookups in this
                // class.
                callerId = new TreeTable.CallerIdImpl();
            }
            return callerId;
        }
        
        [IKVM.Attributes.HideFromJava()]
        protected TreeTable(System.Runtime.Serialization.SerializationInfo b, System.Runtime.Serialization.StreamingContext c) : 
                base(b, c) {
        }
        
        [System.Serializable()]
        [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Private)]
        [IKVM.Attributes.ImplementsAttribute(new string[] {
                "de.melsavan.pleditor.generator.compare.ui.TreeTableModel"})]
        internal class DefaultTreeTableModel : javax.swing.tree.DefaultTreeModel, TreeTableModel, javax.swing.tree.TreeModel {
            private const long serialVersionUID = -9116870341824229114L;
            
            private static ikvm.@internal.CallerID callerId;
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] {
                    161,
                    57,
                    105})]
            public DefaultTreeTableModel() : 
                    base(null) {
            }
            
            public virtual int getColumnCount() {
                return 1;
            }
            
            public virtual string getColumnName(int b) {
                return "Tree";
            }
            
            public virtual object getValueAt(object b, int c) {
                // The node object itself is the cell value, and the tree renderer draws it.
                return b;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(466)]
            public virtual java.lang.Class getColumnClass(int b) {
                // Uses the same static cache as the enclosing table, so a class loaded here is the
                // one the table compares against.
                if ((TreeTable.treeTableModelClass == null)) {
                    try {
                        TreeTable.treeTableModelClass = java.lang.Class.forName("de.melsavan.pleditor.generator.compare.ui.TreeTableModel", getCallerId());
                    }
                    catch (java.lang.ClassNotFoundException ex) {
                        throw new java.lang.NoClassDefFoundError(ex.getMessage());
                    }
                }
                return TreeTable.treeTableModelClass;
            }
            
            public virtual bool isCellEditable(object b, int c) {
                return false;
            }
            
            public virtual void setValueAt(object b, object c, int d) {
            }
            
            internal static ikvm.@internal.CallerID getCallerId() {
                if ((callerId == null)) {
                    callerId = new TreeTable.DefaultTreeTableModel.ModelCallerIdImpl();
                }
                return callerId;
            }

            [IKVM.Attributes.HideFromJava()]
            void javax.swing.tree.TreeModel.removeTreeModelListener(javax.swing.@event.TreeModelListener b) {
                this.removeTreeModelListener(b);
            }
            
            [IKVM.Attributes.HideFromJava()]
            void javax.swing.tree.TreeModel.addTreeModelListener(javax.swing.@event.TreeModelListener b) {
                this.addTreeModelListener(b);
            }
            
            [IKVM.Attributes.HideFromJava()]
            bool javax.swing.tree.TreeModel.isLeaf(object b) {
                return this.isLeaf(b);
            }
            
            [IKVM.Attributes.HideFromJava()]
            object javax.swing.tree.TreeModel.getRoot() {
                return this.getRoot();
            }
            
            [IKVM.Attributes.HideFromJava()]
            int javax.swing.tree.TreeModel.getChildCount(object b) {
                return this.getChildCount(b);
            }
            
            [IKVM.Attributes.HideFromJava()]
            object javax.swing.tree.TreeModel.getChild(object b, int c) {
                return this.getChild(b, c);
            }
            
            [IKVM.Attributes.HideFromJava()]
            void javax.swing.tree.TreeModel.valueForPathChanged(javax.swing.tree.TreePath b, object c) {
                this.valueForPathChanged(b, c);
            }
            
            [IKVM.Attributes.HideFromJava()]
            int javax.swing.tree.TreeModel.getIndexOfChild(object b, object c) {
                return this.getIndexOfChild(b, c);
            }
            
            [IKVM.Attributes.HideFromJava()]
            protected DefaultTreeTableModel(System.Runtime.Serialization.SerializationInfo b, System.Runtime.Serialization.StreamingContext c) : 
                    base(b, c) {
            }

            internal sealed class ModelCallerIdImpl : ikvm.@internal.CallerID {
                
                internal ModelCallerIdImpl() {
                }
            }
        }
        
        [System.Serializable()]
        [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private)]
        [IKVM.Attributes.ImplementsAttribute(new string[] {
                "javax.swing.table.TableCellRenderer",
                "java.awt.LayoutManager"})]
        internal class TreeTableCellRenderer : javax.swing.JComponent, javax.swing.table.TableCellRenderer, java.awt.LayoutManager {
            // The table row being painted. It is set by getTableCellRendererComponent and read by
            // paint to choose the slice.
            protected internal int visibleRow;
            
            protected internal bool hasFocus;
            
            private const long serialVersionUID = 4420510748504659591L;
            
            private TreeTable treeTable;
            
            private javax.swing.JTree tree;
            
            // The height of the table row being rendered. It starts at the table's row height and
            // is refreshed on each render call. The tree's row height is kept at twice this value.
            private int rowHeight;
            
            // The table whose CompareEditor supplies colours, while treeTable supplies row heights
            // and the row count. The enclosing table passes itself for both.
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final)]
            internal TreeTable outerTable;
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] {
                    160,
                    182,
                    39,
                    136,
                    103,
                    107,
                    108,
                    140,
                    103,
                    103,
                    109})]
            public TreeTableCellRenderer(TreeTable b, TreeTable c) {
                this.outerTable = b;
                this.treeTable = c;
                // A new JTree with root handles shown. The renderer is transparent and lays out
                // its single child itself.
                this.tree = new javax.swing.JTree();
                this.tree.setShowsRootHandles(true);
                this.rowHeight = c.getRowHeight();
                this.setOpaque(false);
                this.setLayout(this);
                this.add(this.tree);
            }
            
            public virtual javax.swing.JTree getTree() {
                return this.tree;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] {
                    160,
                    201,
                    110})]
            public virtual void setModel(javax.swing.tree.TreeModel b) {
                this.tree.setModel(b);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] {
                    160,
                    195,
                    106,
                    105})]
            public TreeTableCellRenderer(TreeTable b, TreeTable c, javax.swing.tree.TreeModel d) : 
                    this(b, c) {
                this.setModel(d);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] {
                    160,
                    211,
                    116,
                    51,
                    135})]
            public override void setBounds(int b, int c, int d, int f) {
                // X and width are taken as given, but Y is forced to 0. The height is set to cover
                // every row at the tree's row height plus one extra table row, the offset that
                // layoutContainer leaves above the tree.
                base.setBounds(b, 0, d, ((this.treeTable.getModel().getRowCount() * this.tree.getRowHeight()) + this.rowHeight));
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] {
                    160,
                    217,
                    114,
                    43,
                    97,
                    45,
                    162,
                    105,
                    103,
                    136,
                    136,
                    116,
                    55,
                    167})]
            public override void paint(java.awt.Graphics b) {
                // Shifts the drawing up so that the current row's tree row is centred in the cell.
                // For example, with a table row height of 16 and a tree row height of 32, row 3
                // gives an offset of 3*32+32-8 = 120. The tree sits 16 px down, so its row 3 is
                // centred at 16+96+16 = 128, which is also 120 plus half the cell height.
                int offset = (((this.visibleRow * this.tree.getRowHeight()) + this.tree.getRowHeight()) - (this.treeTable.getRowHeight() / 2));
                b.translate(0, -offset);
                base.paint(b);
                // The translation is undone before the border is drawn, so the focus border sits
                // at the cell's own origin.
                b.translate(0, offset);
                if (this.hasFocus) {
                    // Drawn over the whole cell width, with the row height reduced by the table's
                    // vertical intercell spacing.
                    TreeTable.focusBorder.paintBorder(this.tree, b, 0, 0, this.getWidth(), (this.rowHeight - this.treeTable.getIntercellSpacing().height));
                }
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] {
                    159,
                    54,
                    165,
                    104,
                    135,
                    110,
                    147,
                    131,
                    113,
                    165,
                    157,
                    136,
                    123,
                    98,
                    136,
                    123,
                    162,
                    214})]
            public virtual java.awt.Component getTableCellRendererComponent(javax.swing.JTable b, object c, bool d, bool e, int f, int g) {
                bool focused = e;
                bool selected = d;
                this.visibleRow = f;
                this.hasFocus = focused;
                // Each call uses the height of the row being rendered, and the tree rows are set
                // to twice that height, which the offset in paint relies on.
                this.rowHeight = b.getRowHeight(f);
                this.tree.setRowHeight(this.rowHeight * 2);
                // A selected row always uses the selection colour. Otherwise the node for this
                // table row is looked up through the tree's path. A changed node wins over one
                // with different values, and a node with neither falls back to getTreeBackground.
                if (selected) {
                    this.tree.setBackground(b.getSelectionBackground());
                }
                else {
                    // Assumes the table passed in is a TreeTable and that the row has a tree path
                    // whose last component is a ComparedNode.
                    de.melsavan.pleditor.generator.compare.ComparedNode compNode = ((de.melsavan.pleditor.generator.compare.ComparedNode)(((global::de.melsavan.pleditor.generator.compare.ui.TreeTable)(b)).getTree().getPathForRow(f).getLastPathComponent()));
                    if (compNode.isChanged()) {
                        this.tree.setBackground(de.melsavan.pleditor.generator.compare.ui.TreeTable.getCompareEditor(this.outerTable).getColorForChanges());
                    }
                    else {
                        if (compNode.hasDifferentValues()) {
                            this.tree.setBackground(de.melsavan.pleditor.generator.compare.ui.TreeTable.getCompareEditor(this.outerTable).getColorForDifferences());
                        }
                        else {
                            this.tree.setBackground(((global::de.melsavan.pleditor.generator.compare.ui.TreeTable)(b)).getTreeBackground());
                        }
                    }
                }
                // The same component is returned for every cell, with its state overwritten each
                // time, so it is only valid until the next call.
                return this;
            }
            
            public virtual void removeLayoutComponent(java.awt.Component b) {
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] {
                    161,
                    25,
                    115,
                    38,
                    135})]
            public virtual void layoutContainer(java.awt.Container b) {
                // The tree starts one table row height below the top of the container, which
                // leaves room for the offset that paint subtracts.
                this.tree.setBounds(0, this.rowHeight, b.getWidth(), b.getHeight());
            }
            
            public virtual void addLayoutComponent(string b, java.awt.Component c) {
            }
            
            public virtual java.awt.Dimension minimumLayoutSize(java.awt.Container b) {
                // Gives no minimum or preferred size. The renderer relies on the size that
                // setBounds forces.
                return null;
            }
            
            public virtual java.awt.Dimension preferredLayoutSize(java.awt.Container b) {
                return null;
            }
            
            [IKVM.Attributes.HideFromJava()]
            protected TreeTableCellRenderer(System.Runtime.Serialization.SerializationInfo b, System.Runtime.Serialization.StreamingContext c) : 
                    base(b, c) {
            }
        }
        
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            
            internal CallerIdImpl() {
            }
        }
    }
}
