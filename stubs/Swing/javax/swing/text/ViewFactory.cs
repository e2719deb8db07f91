// Stand-in for javax.swing.text.ViewFactory (Swing, which does not run here).
namespace javax.swing.text
{
	public interface ViewFactory
	{
		View create(Element elem);
	}
}
