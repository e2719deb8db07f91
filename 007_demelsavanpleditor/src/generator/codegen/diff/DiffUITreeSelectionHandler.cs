namespace de.melsavan.pleditor.generator.codegen.diff
{
	/// <summary>Shows the differences of the selected node in the text pane, from the top.</summary>
	internal sealed class DiffUITreeSelectionHandler : global::java.lang.Object, global::javax.swing.@event.TreeSelectionListener
	{
		private readonly DiffUITreePanel panel;

		internal DiffUITreeSelectionHandler(DiffUITreePanel panel)
		{
			this.panel = panel;
		}

		public void valueChanged(global::javax.swing.@event.TreeSelectionEvent e)
		{
			if (DiffUITreePanel.getUiTree(panel).getLastSelectedPathComponent() is DiffUITreeNode node)
			{
				panel.showText(node.getDiffResultTreeNode(), true);
			}
		}
	}
}
