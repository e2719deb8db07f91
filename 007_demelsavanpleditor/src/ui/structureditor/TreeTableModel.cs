/*
 * Adds table columns to the Swing TreeModel: a cell is read, written or tested for editability by
 * tree node and column index.
 */
using System;

using javax.swing.tree;

namespace de.melsavan.pleditor.ui.structureditor
{
	[IKVM.Attributes.Implements(new string[]{"javax.swing.tree.TreeModel"})]
	interface TreeTableModel : TreeModel
	{
		int getColumnCount();
		System.String getColumnName(int column);
		java.lang.Class getColumnClass(int column);
		System.Object getValueAt(System.Object node, int column);
		bool isCellEditable(System.Object node, int column);
		void  setValueAt(System.Object aValue, System.Object node, int column);
	}
}
