namespace de.melsavan.pleditor.ui.settings
{
	/// <summary>Closes the dialog and leaves the settings as they were.</summary>
	internal sealed class EditorSettingCancelListener : java.lang.Object, java.awt.@event.ActionListener
	{
		private readonly EditorSetting owner;

		internal EditorSettingCancelListener(EditorSetting owner)
		{
			this.owner = owner;
		}

		public void actionPerformed(java.awt.@event.ActionEvent e)
		{
			EditorSetting.accessSettingChanged(owner, false);
			owner.setVisible(false);
		}
	}
}
