/*
 * Opens the settings dialog through DiffUITreePanel.openConfigDialog when the button is clicked.
 */
namespace de.melsavan.pleditor.generator.codegen.diff
{
	/// <summary>Opens the settings dialog, titled like its button.</summary>
	internal sealed class DiffUIConfigButtonHandler : global::java.lang.Object, global::java.awt.@event.ActionListener
	{
		private readonly DiffUITreePanel panel;
		private readonly global::javax.swing.JButton button;

		internal DiffUIConfigButtonHandler(DiffUITreePanel panel, global::javax.swing.JButton button)
		{
			this.panel = panel;
			this.button = button;
		}

		/// <summary>
		/// The button text is read on every click, so a relabelled button titles later dialogs with
		/// its new text.
		/// </summary>
		public void actionPerformed(global::java.awt.@event.ActionEvent e) => DiffUITreePanel.openConfigDialog(panel, button.getText());
	}
}
