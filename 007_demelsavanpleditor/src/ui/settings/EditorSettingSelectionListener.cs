namespace de.melsavan.pleditor.ui.settings
{
	/// <summary>Shows the colour of the selected category in the swatch of the edit button and enables it.</summary>
	internal sealed class EditorSettingSelectionListener : java.lang.Object, javax.swing.@event.ListSelectionListener
	{
		private readonly EditorSetting owner;

		internal EditorSettingSelectionListener(EditorSetting owner)
		{
			this.owner = owner;
		}

		public void valueChanged(javax.swing.@event.ListSelectionEvent e)
		{
			int row = EditorSetting.accessTable(owner).getSelectedRow();
			if (row < 0)
			{
				return;
			}
			java.awt.Color color = (java.awt.Color)EditorSetting.accessColorMap(owner).get(EditorSetting.accessKeyArrays(owner)[row]);
			EditorSetting.accessRectangle(owner).setColor(color);
			EditorSetting.accessEditButton(owner).setEnabled(true);
			EditorSetting.accessEditButton(owner).repaint();
		}
	}
}
