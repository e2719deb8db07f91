// Stand-in for javax.swing.border.AbstractBorder (Swing, which does not run here): no insets, no painting.
namespace javax.swing.border
{
	[System.Serializable]
	public abstract class AbstractBorder : java.lang.Object, Border, java.io.Serializable.__Interface
	{
		public virtual void paintBorder(java.awt.Component c, java.awt.Graphics g, int x, int y, int width, int height)
		{
		}

		public virtual java.awt.Insets getBorderInsets(java.awt.Component c) => new java.awt.Insets(0, 0, 0, 0);

		public virtual bool isBorderOpaque() => false;
	}
}
