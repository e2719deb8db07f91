/*
 * Turns every tree-model event (changed, inserted, removed nodes or a new structure) into a full
 * table data change on the adapter. One node can shift every row after it, so the whole table is
 * refreshed.
 */
namespace de.melsavan.pleditor.ui.structureditor
{
	/// <summary>Any change of the tree-table model changes the table's data.</summary>
	internal sealed class TreeModelUpdater : java.lang.Object, javax.swing.@event.TreeModelListener
	{
		private readonly TreeTableModelAdapter adapter;

		internal TreeModelUpdater(TreeTableModelAdapter adapter)
		{
			this.adapter = adapter;
		}

		public void treeNodesChanged(javax.swing.@event.TreeModelEvent e) => adapter.fireTableDataChanged();

		public void treeNodesInserted(javax.swing.@event.TreeModelEvent e) => adapter.fireTableDataChanged();

		public void treeNodesRemoved(javax.swing.@event.TreeModelEvent e) => adapter.fireTableDataChanged();

		public void treeStructureChanged(javax.swing.@event.TreeModelEvent e) => adapter.fireTableDataChanged();
	}
}
