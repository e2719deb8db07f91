/*
 * Supplies the two-column data model behind the structure editor's tree table, with Node objects
 * as tree nodes. Navigation calls go straight to the Node methods, and the columns are labelled
 * "Variable" and "Wert". Whether a value is shown at all follows the editability rules in
 * isCellEditable, and writes reach a node only through column 1. Listener registration and
 * valueForPathChanged do nothing, so this model never sends change events itself.
 */
namespace de.melsavan.pleditor.ui.structureditor.data {
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using javax.swing.tree;

    [Modifiers(Modifiers.Super, true)]
    internal class StructureTreeModel : de.melsavan.pleditor.generator.AbstractTreeTableModel {
        [LineNumberTable(new byte[] {
            13, 105
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StructureTreeModel(Node node) : 
                base(node) {
        }
        
        /// <summary>
        /// Replaces the root without any notification, since no listeners are kept.
        /// </summary>
        public virtual void setRoot(Node node) {
            this.root = node;
        }
        
        /// <summary>
        /// Decides by node kind and ignores the column. Local variables are always editable. A
        /// field is editable only when its type is a MetaCustomMerkmal and the node is not virtual,
        /// and custom variables and initial values are editable when not virtual. Any other element
        /// is never editable, and a node with no element is editable only if it is a local
        /// variable.
        /// </summary>
        [LineNumberTable(new byte[] {
            92, 103, 139, 136, 98, 165, 141, 121, 
            131, 141, 98, 154, 109, 162, 162, 162, 
            167
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isCellEditable(object obj, int n) {
            Node node;
            bool bl;
            node = (Node)obj;
            if (node.getElement() != null) {
                if (node.isLocalVar()) {
                    bl = true;
                }
                else if (node.getElement() is de.melsavan.pleditor.generator.meta.generated.MetaTBFeld) {
                    bl = ((de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)node.getElement()).getKlasse() is de.melsavan.pleditor.generator.meta.MetaCustomMerkmal;
                    if (bl) {
                        bl = !node.isVirtual();
                    }
                }
                else if (node.getElement() is de.melsavan.pleditor.generator.meta.MetaCustomVariable || node.getElement() is de.melsavan.pleditor.generator.meta.MetaCustomInitwert) {
                    bl = !node.isVirtual();
                }
                else {
                    bl = false;
                }
            }
            else {
                bl = node.isLocalVar();
            }
            return bl;
        }
        
        public override int getColumnCount() {
            return 2;
        }
        
        /// <summary>
        /// Any column other than 0 is labelled "Wert", not just column 1.
        /// </summary>
        public override string getColumnName(int column) {
            string result;
            if (column == 0) {
                result = "Variable";
            }
            else {
                result = "Wert";
            }
            return result;
        }
        
        /// <summary>
        /// Listeners are dropped, so a model listener registered by the table adapter never
        /// receives events from this model.
        /// </summary>
        public override void addTreeModelListener(javax.swing.@event.TreeModelListener treemodellistener) {
        }
        
        /// <summary>
        /// Parents and children must be Node instances; any other object fails the cast.
        /// </summary>
        [LineNumberTable(86)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object getChild(object parent, int index) {
            return ((Node)parent).getChild(index);
        }
        
        [LineNumberTable(91)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int getChildCount(object parent) {
            return ((Node)parent).getChildCount();
        }
        
        [LineNumberTable(96)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int getIndexOfChild(object parent, object child) {
            return ((Node)parent).indexOfChild((Node)child);
        }
        
        public override object getRoot() {
            return this.root;
        }
        
        /// <summary>
        /// A node with no children is a leaf, so an element without contents shows as a leaf as
        /// well.
        /// </summary>
        [LineNumberTable(106)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isLeaf(object node) {
            return !((Node)node).hasChild();
        }
        
        public override void removeTreeModelListener(javax.swing.@event.TreeModelListener treemodellistener) {
        }
        
        public override void valueForPathChanged(TreePath path, object newValue) {
        }
        
        /// <summary>
        /// Column 0 reports the TreeTableModel class and every other column reports String. Each
        /// Class is looked up by name once and cached in a static field, and a failed lookup
        /// becomes NoClassDefFoundError.
        /// </summary>
        [LineNumberTable(new byte[] {
            69, 131, 159, 43
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override global::java.lang.Class getColumnClass(int column) {
            if (column == 0) {
                if (StructureTreeModel.treeTableModelClass == null) {
                    try {
                        StructureTreeModel.treeTableModelClass = global::java.lang.Class.forName("de.melsavan.pleditor.ui.structureditor.TreeTableModel", StructureTreeModel.getCallerId());
                    }
                    catch (global::java.lang.ClassNotFoundException e) {
                        throw new global::java.lang.NoClassDefFoundError(e.getMessage());
                    }
                }
                return StructureTreeModel.treeTableModelClass;
            }
            if (StructureTreeModel.stringClass == null) {
                try {
                    StructureTreeModel.stringClass = global::java.lang.Class.forName("java.lang.String", StructureTreeModel.getCallerId());
                }
                catch (global::java.lang.ClassNotFoundException e) {
                    throw new global::java.lang.NoClassDefFoundError(e.getMessage());
                }
            }
            return StructureTreeModel.stringClass;
        }
        
        /// <summary>
        /// Only editable nodes show a value; for any other node every column is blank. The column
        /// index is not consulted, so an editable node returns its value for column 0 as well.
        /// </summary>
        [LineNumberTable(new byte[] {
            78, 138, 206
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object getValueAt(object node, int n) {
            object result;
            if (this.isCellEditable(node, n)) {
                result = ((Node)node).getValue();
            }
            else {
                result = null;
            }
            return result;
        }
        
        /// <summary>
        /// Only column 1 writes, and the value must be a string or the cast fails. No editability
        /// check is made and no event is sent here.
        /// </summary>
        [LineNumberTable(new byte[] {
            160, 65, 132, 147
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void setValueAt(object value, object node, int n) {
            if (n == 1) {
                ((Node)node).setValue((string)value);
            }
        }
        
        /// <summary>
        /// The caller id is created on the first call and reused afterwards by the Class.forName
        /// lookups.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId() {
            if (StructureTreeModel.callerId == null) {
                StructureTreeModel.callerId = new StructureTreeModel.CallerIdImpl();
            }
            return StructureTreeModel.callerId;
        }
        
        internal static global::java.lang.Class treeTableModelClass;
        
        internal static global::java.lang.Class stringClass;
        
        [SpecialName]
        private static ikvm.@internal.CallerID callerId;
        
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            internal CallerIdImpl() : 
                    base() {
            }
        }
    }
}
