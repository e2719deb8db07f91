// Stand-in for javax.swing.border.LineBorder (Swing, which does not run here): a line of a colour and thickness.
namespace javax.swing.border
{
	[System.Serializable]
	public class LineBorder : AbstractBorder
	{
		protected int thickness;
		protected java.awt.Color lineColor;

		public LineBorder(java.awt.Color color)
			: this(color, 1)
		{
		}

		public LineBorder(java.awt.Color color, int thickness)
		{
			lineColor = color;
			this.thickness = thickness;
		}

		public override java.awt.Insets getBorderInsets(java.awt.Component c) => new java.awt.Insets(thickness, thickness, thickness, thickness);
	}
}
