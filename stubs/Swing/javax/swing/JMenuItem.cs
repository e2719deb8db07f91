// Stand-in for javax.swing.JMenuItem (Swing, which does not run here).
namespace javax.swing
{
	[System.Serializable]
	public class JMenuItem : AbstractButton
	{
		public JMenuItem()
		{
		}

		public JMenuItem(string text)
		{
			setText(text);
		}

		public JMenuItem(Action a)
		{
			setAction(a);
		}
	}
}
