/*
 * Same contract as the structure editor's TreeTableModel, redeclared here in a different member
 * order; as in the Swing TreeModel it extends, a node plus a column index addresses each cell.
 */
using System;

using javax.swing.tree;

namespace de.melsavan.pleditor.generator.compare2.ui
{
	[IKVM.Attributes.Implements(new string[]{"javax.swing.tree.TreeModel"})]
	interface TreeTableModel : de.melsavan.pleditor.ui.structureditor.TreeTableModel
	{
		string getColumnName(int column);
		java.lang.Class getColumnClass(int column);
		bool isCellEditable(System.Object node, int column);
		void  setValueAt(System.Object aValue, System.Object node, int column);
		int getColumnCount();
		System.Object getValueAt(System.Object node, int column);
	}
}
