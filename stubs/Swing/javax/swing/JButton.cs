// Stand-in for javax.swing.JButton (Swing, which does not run here).
namespace javax.swing
{
	[System.Serializable]
	public class JButton : AbstractButton
	{
		public JButton()
		{
		}

		public JButton(string text)
		{
			setText(text);
		}

		public JButton(Icon icon)
		{
			setIcon(icon);
		}

		public JButton(Action a)
		{
			setAction(a);
		}
	}
}
