/*
 * Shows a context menu over the panel's data-structure table when a popup-trigger mouse release
 * occurs, after enabling or disabling its entries for the selected row and tree node. The panel
 * and menu are fixed at construction.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.datastructure
{
	using MouseAdapter = global::java.awt.@event.MouseAdapter;
	using MouseEvent = global::java.awt.@event.MouseEvent;

	internal class DatastructureTablePopupListener : MouseAdapter
	{
		internal DatastructureTablePopupListener(DatastructureComplexityPanel panel, PopupMenu popupMenu)
		{
			this.panel = panel;
			this.popupMenu = popupMenu;
		}

		public override void mouseReleased(MouseEvent @event)
		{
			if (@event.isPopupTrigger())
			{
				int i = DatastructureComplexityPanel.accessTable(this.panel).getSelectedRow();
				// With no row selected, getSelectedRow returns -1 and no menu appears.
				if (i >= 0)
				{
					ComplexityNode complexity_node = this.panel.getSelectedComplexityNode();
					bool enabled = false;
					// Expand stays disabled for an already expanded row; otherwise it requires a
					// non-null, non-leaf node.
					if (!DatastructureComplexityPanel.accessTable(this.panel).getTree().isExpanded(i))
					{
						enabled = (complexity_node != null && !complexity_node.isLeaf());
					}
					this.popupMenu.setEnabledForExpand(enabled);
					this.popupMenu.setEnabledForOpenElement(complexity_node);
					this.popupMenu.setEnabledForDetails(complexity_node);
					this.popupMenu.getJPopupMenu().show(@event.getComponent(), @event.getX(), @event.getY());
				}
			}
		}

		internal DatastructureComplexityPanel panel;

		private PopupMenu popupMenu;
	}
}
