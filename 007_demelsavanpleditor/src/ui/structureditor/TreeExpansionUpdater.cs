namespace de.melsavan.pleditor.ui.structureditor
{
	/// <summary>The table rows are the tree's visible rows: expanding or collapsing a node changes them all.</summary>
	internal sealed class TreeExpansionUpdater : java.lang.Object, javax.swing.@event.TreeExpansionListener
	{
		private readonly TreeTableModelAdapter adapter;

		internal TreeExpansionUpdater(TreeTableModelAdapter adapter)
		{
			this.adapter = adapter;
		}

		public void treeExpanded(javax.swing.@event.TreeExpansionEvent @event) => adapter.fireTableDataChanged();

		public void treeCollapsed(javax.swing.@event.TreeExpansionEvent @event) => adapter.fireTableDataChanged();
	}
}
