/*
 * Resets the settings provider to its defaults and reloads the owner's colours. It then shows the
 * default indentation and tooltip switch in their fields and repaints the colour table.
 */
namespace de.melsavan.pleditor.ui.settings
{
	/// <summary>Puts the settings back to their defaults and shows them in the dialog.</summary>
	internal sealed class EditorSettingRestoreListener : java.lang.Object, java.awt.@event.ActionListener
	{
		private readonly EditorSetting owner;
		private readonly javax.swing.JTextField indentField;
		private readonly javax.swing.JCheckBox tooltipBox;

		internal EditorSettingRestoreListener(EditorSetting owner, javax.swing.JTextField indentField, javax.swing.JCheckBox tooltipBox)
		{
			this.owner = owner;
			this.indentField = indentField;
			this.tooltipBox = tooltipBox;
		}

		public void actionPerformed(java.awt.@event.ActionEvent e)
		{
			// Must come first, because the colour reload and both field updates read the values
			// back from the provider.
			SettingsProvider.getInstance().resetSettings();
			EditorSetting.accessReloadColors(owner);
			indentField.setText(java.lang.String.valueOf(SettingsProvider.getInstance().getIndentSpaces()));
			tooltipBox.setSelected(SettingsProvider.getInstance().isSymbolTooltipEnable());
			// Marks the settings as changed, as the apply listener does.
			EditorSetting.accessSettingChanged(owner, true);
			EditorSetting.accessTable(owner).repaint();
		}
	}
}
