// Stand-in for javax.swing.border.Border (Swing, which does not run here): the insets a border takes; painting is a no-op.
namespace javax.swing.border
{
	public interface Border
	{
		void paintBorder(java.awt.Component c, java.awt.Graphics g, int x, int y, int width, int height);

		java.awt.Insets getBorderInsets(java.awt.Component c);

		bool isBorderOpaque();
	}
}
