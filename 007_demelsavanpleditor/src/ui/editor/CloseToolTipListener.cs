/*
 * Closes the code tooltip window when the button is pressed.
 */
namespace de.melsavan.pleditor.ui.editor
{
	/// <summary>The tooltip window's close button.</summary>
	internal sealed class CloseToolTipListener : java.lang.Object, java.awt.@event.ActionListener
	{
		private readonly CodeToolTipWindow window;

		internal CloseToolTipListener(CodeToolTipWindow window)
		{
			this.window = window;
		}

		public void actionPerformed(java.awt.@event.ActionEvent e) => window.close();
	}
}
