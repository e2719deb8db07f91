namespace de.melsavan.pleditor.ui.settings
{
	/// <summary>
	/// Takes the edited colours, the indentation and the tooltip switch into the settings and
	/// closes the dialog; an indentation that is no number keeps the old one.
	/// </summary>
	internal sealed class EditorSettingApplyListener : java.lang.Object, java.awt.@event.ActionListener
	{
		private readonly EditorSetting owner;
		private readonly javax.swing.JTextField indentField;
		private readonly javax.swing.JCheckBox tooltipBox;

		internal EditorSettingApplyListener(EditorSetting owner, javax.swing.JTextField indentField, javax.swing.JCheckBox tooltipBox)
		{
			this.owner = owner;
			this.indentField = indentField;
			this.tooltipBox = tooltipBox;
		}

		public void actionPerformed(java.awt.@event.ActionEvent e)
		{
			EditorSetting.accessOrignMap(owner).putAll(EditorSetting.accessColorMap(owner));
			try
			{
				SettingsProvider.getInstance().setIndentSpaces(java.lang.Integer.parseInt(java.lang.String.instancehelper_trim(indentField.getText())));
			}
			catch (java.lang.NumberFormatException)
			{
			}
			SettingsProvider.getInstance().setSymbolTooltipEnable(tooltipBox.isSelected());
			EditorSetting.accessSettingChanged(owner, true);
			owner.setVisible(false);
		}
	}
}
