namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program
{
	/// <summary>
	/// Shows the complexity popup menu on the popup-trigger release over a selected row, with its
	/// actions enabled for the selected node.
	/// </summary>
	internal sealed class ProgramComplexityPopupMouseListener : global::java.awt.@event.MouseAdapter
	{
		private readonly ProgramComplexityPanel panel;
		private readonly PopupMenu popupMenu;

		internal ProgramComplexityPopupMouseListener(ProgramComplexityPanel panel, PopupMenu popupMenu)
		{
			this.panel = panel;
			this.popupMenu = popupMenu;
		}

		public override void mouseReleased(global::java.awt.@event.MouseEvent e)
		{
			if (!e.isPopupTrigger())
			{
				return;
			}
			int row = ProgramComplexityPanel.accessTable(panel).getSelectedRow();
			if (row >= 0)
			{
				ComplexityNode node = panel.getSelectedComplexityNode();
				popupMenu.setEnabledForExpand(!ProgramComplexityPanel.accessTable(panel).getTree().isExpanded(row) && node != null && !node.isLeaf());
				popupMenu.setEnabledForOpenElement(node);
				popupMenu.setEnabledForDetails(node);
				popupMenu.getJPopupMenu().show(e.getComponent(), e.getX(), e.getY());
			}
		}
	}
}
