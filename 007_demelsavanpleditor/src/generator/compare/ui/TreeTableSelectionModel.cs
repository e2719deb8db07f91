/*
 * Shares one selection between a tree and a table: the table is given this tree selection model's
 * own list selection model.
 */
using System;

namespace de.melsavan.pleditor.generator.compare.ui
{
	internal class TreeTableSelectionModel : javax.swing.tree.DefaultTreeSelectionModel
	{
		internal TreeTableSelectionModel(global::javax.swing.JTable treeTable)
		{
			treeTable.setSelectionModel(this.listSelectionModel);
		}
	}
}
