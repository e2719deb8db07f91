// Stand-in for javax.swing.Icon (Swing, which does not run here): a small picture of fixed size.
namespace javax.swing
{
	public interface Icon
	{
		void paintIcon(java.awt.Component c, java.awt.Graphics g, int x, int y);

		int getIconWidth();

		int getIconHeight();
	}
}
