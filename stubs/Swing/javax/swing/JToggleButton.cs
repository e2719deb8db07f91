// Stand-in for javax.swing.JToggleButton (Swing, which does not run here): a button that stays selected.
namespace javax.swing
{
	[System.Serializable]
	public class JToggleButton : AbstractButton
	{
		public JToggleButton()
		{
		}

		public JToggleButton(string text)
		{
			setText(text);
		}

		public JToggleButton(Icon icon, bool selected)
		{
			setIcon(icon);
			setSelected(selected);
		}
	}
}
