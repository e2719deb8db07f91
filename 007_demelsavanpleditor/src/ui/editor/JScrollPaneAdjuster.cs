namespace de.melsavan.pleditor.ui.editor
{
	/// <summary>
	/// Keeps a scroll pane's row and column headers (line numbers and ruler) at the position of
	/// the main view, whenever the view is scrolled.
	/// </summary>
	internal class JScrollPaneAdjuster : java.lang.Object, javax.swing.@event.ChangeListener
	{
		private readonly javax.swing.JScrollPane pane;

		public JScrollPaneAdjuster(javax.swing.JScrollPane pane)
		{
			this.pane = pane;
			pane.getViewport().addChangeListener(this);
		}

		public virtual void stateChanged(javax.swing.@event.ChangeEvent e)
		{
			java.awt.Point position = pane.getViewport().getViewPosition();
			javax.swing.JViewport rowHeader = pane.getRowHeader();
			if (rowHeader != null && rowHeader.getViewPosition().y != position.y)
			{
				rowHeader.setViewPosition(new java.awt.Point(rowHeader.getViewPosition().x, position.y));
			}
			javax.swing.JViewport columnHeader = pane.getColumnHeader();
			if (columnHeader != null && columnHeader.getViewPosition().x != position.x)
			{
				columnHeader.setViewPosition(new java.awt.Point(position.x, columnHeader.getViewPosition().y));
			}
		}
	}
}
