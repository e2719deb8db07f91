/*
 * Column-based view over tree nodes that extends the structure editor's TreeTableModel. Each
 * column has a name and a Java class, and each cell is addressed by node and column index.
 */
using global::java.lang;namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable{
[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Interface, true)]
[global::IKVM.Attributes.Implements(new string[] { "javax.swing.tree.TreeModel" })]
internal interface TreeTableModel : de.melsavan.pleditor.ui.structureditor.TreeTableModel
{
    int getColumnCount();
    string getColumnName(int column);
    global::java.lang.Class getColumnClass(int column);
    // Cells are keyed by the node object, not by a row number.
    object getValueAt(object node, int column);
    bool isCellEditable(object node, int column);
    void setValueAt(object value, object node, int column);
}
}
