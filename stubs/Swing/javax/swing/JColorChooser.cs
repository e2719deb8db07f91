// Stand-in for javax.swing.JColorChooser (Swing, which does not run here): no dialog can be shown,
// so the colour chooser answers null, as when the user cancels.
namespace javax.swing
{
	[System.Serializable]
	public class JColorChooser : JComponent
	{
		public static java.awt.Color showDialog(java.awt.Component component, string title, java.awt.Color initialColor) => null;
	}
}
