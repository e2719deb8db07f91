// Stand-in for javax.swing.plaf.TextUI (Swing, which does not run here).
namespace javax.swing.plaf
{
	public abstract class TextUI : ComponentUI
	{
	}
}
