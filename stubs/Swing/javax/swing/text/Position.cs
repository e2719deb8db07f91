// Stand-in for javax.swing.text.Position (Swing, which does not run here).
namespace javax.swing.text
{
	public interface Position
	{
		int getOffset();
	}
}
