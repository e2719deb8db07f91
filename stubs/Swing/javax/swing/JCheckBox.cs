// Stand-in for javax.swing.JCheckBox (Swing, which does not run here).
namespace javax.swing
{
	[System.Serializable]
	public class JCheckBox : JToggleButton
	{
		public JCheckBox()
		{
		}

		public JCheckBox(string text)
			: base(text)
		{
		}
	}
}
