/*
 * Shows a tree of ComparedNode objects as a three-column tree-table. Column 0 is the tree column.
 * Its class is reported as the TreeTableModel interface, so a table that registered a renderer for
 * that class draws the tree there. Columns 1 and 2 show the node's two compared values. Navigation
 * calls cast the untyped node arguments to ComparedNode and pass the work to the node. Callers use
 * nodeChanged to announce a changed node, and the model then fires a structure-change event so
 * views rebuild that part of the tree.
 */
namespace de.melsavan.pleditor.generator.compare.ui {
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    internal class CETreeTableModel : AbstractTreeTableModel {
        /// <summary>
        /// Class objects cached by getColumnClass. Both start null, are loaded on first use and are
        /// then kept in these static fields.
        /// </summary>
        internal static java.lang.Class treeTableModelClass;
        
        internal static java.lang.Class stringClass;
        
        /// <summary>
        /// Created the first time getCallerId is called, then reused for every Class.forName lookup
        /// in this class.
        /// </summary>
        private static ikvm.@internal.CallerID callerId;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159,
                166,
                105})]
        public CETreeTableModel(ComparedNode b) : 
                base(b) {
        }
        
        /// <summary>
        /// Always three: the tree column plus one column for each of the two compared values.
        /// </summary>
        public override int getColumnCount() {
            return 3;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159,
                174,
                131,
                159,
                43})]
        public override java.lang.Class getColumnClass(int b) {
            // Column 0 reports TreeTableModel. Every other index, including negative or
            // out-of-range ones, reports String. If a lookup cannot find its class, the
            // ClassNotFoundException is rethrown as NoClassDefFoundError.
            if ((b == 0)) {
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
            if ((stringClass == null)) {
                try {
                    stringClass = java.lang.Class.forName("java.lang.String", getCallerId());
                }
                catch (java.lang.ClassNotFoundException ex) {
                    throw new java.lang.NoClassDefFoundError(ex.getMessage());
                }
            }
            return stringClass;
        }
        
        public override string getColumnName(int b) {
            // The headers follow getValueAt: index 1 is labelled Wert neu and holds getValue1, and
            // index 2 is labelled Wert alt and holds getValue2. Any other index gets a null
            // header.
            switch (b) {
                case 0:
                    return "Feld";
                
                case 1:
                    return "Wert neu";
                
                case 2:
                    return "Wert alt";
                
                default:
                    return null;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                3,
                135,
                180,
                98,
                130,
                103,
                130,
                103,
                130,
                130})]
        public override object getValueAt(object b, int c) {
            // The node argument must be a ComparedNode. Any other object fails the cast before the
            // column is checked, even for column indexes that would return null.
            de.melsavan.pleditor.generator.compare.ComparedNode compNode = ((de.melsavan.pleditor.generator.compare.ComparedNode)(b));
            switch (c) {
                case 0:
                    return this;
                
                case 1:
                    // Value columns return whatever the node holds, and null values are passed
                    // through unchanged.
                    return compNode.getValue1();
                
                case 2:
                    return compNode.getValue2();
                
                default:
                    return null;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                30,
                103})]
        public override object getChild(object b, int c) {
            // Child lookups go to the node itself, so index ranges and out-of-range behaviour are
            // whatever ComparedNode.getChild enforces.
            de.melsavan.pleditor.generator.compare.ComparedNode compNode = ((de.melsavan.pleditor.generator.compare.ComparedNode)(b));
            return compNode.getChild(c);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                41,
                103})]
        public override int getChildCount(object b) {
            de.melsavan.pleditor.generator.compare.ComparedNode compNode = ((de.melsavan.pleditor.generator.compare.ComparedNode)(b));
            return compNode.getChildCount();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                51,
                136,
                103,
                111,
                162,
                145})]
        public virtual void nodeChanged(de.melsavan.pleditor.generator.compare.ComparedNode node) {
            // When the node has a parent, the event is fired for the parent's path, so the node's
            // own entry under its parent is rebuilt as well. A node without a parent uses its own
            // path. No child indices or children are passed, which marks the change as covering
            // the whole structure below that path.
            if ((node.getParent() != null)) {
                de.melsavan.pleditor.generator.compare.ComparedNode parent = node.getParent();
                this.fireTreeStructureChanged(this, parent.getPath(), null, null);
            }
            else {
                this.fireTreeStructureChanged(this, node.getPath(), null, null);
            }
        }
        
        /// <summary>
        /// Creates the shared CallerID on the first call and returns the same instance afterwards.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId() {
            if ((callerId == null)) {
                callerId = new CETreeTableModel.CallerIdImpl();
            }
            return callerId;
        }
        
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            
            internal CallerIdImpl() {
            }
        }
    }
}
