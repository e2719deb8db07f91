namespace de.melsavan.pleditor.generator.codegen.diff
{
	/// <summary>Wraps the text of the selected node anew when the text pane changes its size.</summary>
	internal sealed class DiffUITextResizeHandler : global::java.awt.@event.ComponentAdapter
	{
		private readonly DiffUITreePanel panel;

		internal DiffUITextResizeHandler(DiffUITreePanel panel)
		{
			this.panel = panel;
		}

		public override void componentResized(global::java.awt.@event.ComponentEvent e)
		{
			if (DiffUITreePanel.getUiTree(panel).getLastSelectedPathComponent() is DiffUITreeNode node)
			{
				panel.showText(node.getDiffResultTreeNode(), false);
			}
		}
	}
}
