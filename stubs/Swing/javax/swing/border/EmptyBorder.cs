// Stand-in for javax.swing.border.EmptyBorder (Swing, which does not run here): blank space of fixed insets.
namespace javax.swing.border
{
	[System.Serializable]
	public class EmptyBorder : AbstractBorder
	{
		protected int top;
		protected int left;
		protected int bottom;
		protected int right;

		public EmptyBorder(int top, int left, int bottom, int right)
		{
			this.top = top;
			this.left = left;
			this.bottom = bottom;
			this.right = right;
		}

		public override java.awt.Insets getBorderInsets(java.awt.Component c) => new java.awt.Insets(top, left, bottom, right);
	}
}
