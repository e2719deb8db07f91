// Stand-in for javax.swing.JSeparator (Swing, which does not run here): a dividing line in a menu or tool bar.
namespace javax.swing
{
	[System.Serializable]
	public class JSeparator : JComponent
	{
	}
}
