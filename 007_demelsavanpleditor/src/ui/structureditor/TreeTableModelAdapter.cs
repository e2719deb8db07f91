/*
 * Presents a tree model as a flat Swing table, where row n is whatever node the JTree currently
 * shows at visible row n, so both the row count and the node behind each row change as the tree
 * expands and collapses. Column count, names and classes pass straight through to the wrapped
 * TreeTableModel. Cell reads, edit checks and writes first turn the row into a node with
 * nodeForRow, then hand that node and the column to the model. The constructor attaches an
 * expansion listener to the tree and a model listener to the model, each built around this
 * adapter.
 */
namespace de.melsavan.pleditor.ui.structureditor {
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using javax.swing;
    using javax.swing.@event;
    using javax.swing.tree;
    
    [Serializable]
    [Modifiers(Modifiers.Super, true)]
    internal class TreeTableModelAdapter : javax.swing.table.AbstractTableModel {
        [LineNumberTable(new byte[] {
            159, 190, 136, 103, 135, 97, 38, 229, 
            80, 97, 38, 231, 87
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TreeTableModelAdapter(TreeTableModel treeTableModel, JTree tree) {
            // Both fields are set before any listener is registered, so the adapter is fully
            // initialised when it is handed to them.
            this.tree = tree;
            this.treeTableModel = treeTableModel;
            tree.addTreeExpansionListener(new TreeExpansionUpdater(this));
            treeTableModel.addTreeModelListener(new TreeModelUpdater(this));
            return;
        }
        
        [LineNumberTable(new byte[] {
            50, 109
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual object nodeForRow(int n) {
            // A row maps to the tree's visible path, not to a fixed position in the model. JTree
            // returns null for a row below 0 or at or above its row count, so such a row fails on
            // the next line.
            TreePath treePath = this.tree.getPathForRow(n);
            return treePath.getLastPathComponent();
        }
        
        public virtual TreeTableModel getTreeTableModel() {
            return this.treeTableModel;
        }
        
        [LineNumberTable(106)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string getColumnName(int n) {
            return this.treeTableModel.getColumnName(n);
        }
        
        [LineNumberTable(111)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override global::java.lang.Class getColumnClass(int n) {
            return this.treeTableModel.getColumnClass(n);
        }
        
        [LineNumberTable(116)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isCellEditable(int n, int n2) {
            return this.treeTableModel.isCellEditable(this.nodeForRow(n), n2);
        }
        
        [LineNumberTable(new byte[] {
            71, 116, 104
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void setValueAt(object value, int n, int n2) {
            // The row is resolved to its node before the write, while the tree still shows the
            // same rows.
            this.treeTableModel.setValueAt(value, this.nodeForRow(n), n2);
            // This reports a structure change rather than a single cell update, so table listeners
            // rebuild from scratch after every edit.
            this.fireTableStructureChanged();
        }
        
        [LineNumberTable(130)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int getColumnCount() {
            return this.treeTableModel.getColumnCount();
        }
        
        [LineNumberTable(135)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int getRowCount() {
            // Only rows the tree shows are counted, so children of collapsed nodes are not table
            // rows.
            return this.tree.getRowCount();
        }
        
        [LineNumberTable(140)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object getValueAt(int n, int n2) {
            return this.treeTableModel.getValueAt(this.nodeForRow(n), n2);
        }

        /// <summary>
        /// This is the .NET serialization constructor, and it only passes the data to the base
        /// class.
        /// </summary>
        [HideFromJava]
        protected TreeTableModelAdapter(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        private JTree tree;
        
        private TreeTableModel treeTableModel;
        
        private const long serialVersionUID = 1232840504393430967L;
    }
}
