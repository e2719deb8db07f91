/*
 * Maps the selected row to a colour key through the owner's key array and opens the colour chooser
 * on the current colour. A chosen colour goes into the working colour map and the edit button's
 * swatch.
 */
namespace de.melsavan.pleditor.ui.settings
{
	/// <summary>Lets the user choose a new colour for the selected category; cancelling keeps the old one.</summary>
	internal sealed class EditorSettingEditListener : java.lang.Object, java.awt.@event.ActionListener
	{
		private readonly EditorSetting owner;

		internal EditorSettingEditListener(EditorSetting owner)
		{
			this.owner = owner;
		}

		public void actionPerformed(java.awt.@event.ActionEvent e)
		{
			int row = EditorSetting.accessTable(owner).getSelectedRow();
			// With no row selected the row is -1, so there is nothing to edit.
			if (row < 0)
			{
				return;
			}
			string key = EditorSetting.accessKeyArrays(owner)[row];
			java.awt.Color color = javax.swing.JColorChooser.showDialog(owner, "Farbeauswählen", (java.awt.Color)EditorSetting.accessColorMap(owner).get(key));
			if (color != null)
			{
				// Only the working map changes here; the apply listener later copies it into the
				// original map.
				EditorSetting.accessColorMap(owner).put(key, color);
				EditorSetting.accessRectangle(owner).setColor(color);
				EditorSetting.accessEditButton(owner).repaint();
			}
		}
	}
}
