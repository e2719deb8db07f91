// Stand-in for javax.swing.text.DefaultHighlighter (Swing, which does not run here): nothing is painted.
namespace javax.swing.text
{
	public class DefaultHighlighter : java.lang.Object
	{
	}
}
