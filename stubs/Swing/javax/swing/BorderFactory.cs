// Stand-in for javax.swing.BorderFactory (Swing, which does not run here): makes the borders.
namespace javax.swing
{
	public class BorderFactory : java.lang.Object
	{
		private BorderFactory()
		{
		}

		/// <summary>
		/// A new border on each call; Swing's BorderFactory hands back one shared empty border.
		/// </summary>
		public static javax.swing.border.Border createEmptyBorder() => new javax.swing.border.EmptyBorder(0, 0, 0, 0);

		public static javax.swing.border.Border createEmptyBorder(int top, int left, int bottom, int right) => new javax.swing.border.EmptyBorder(top, left, bottom, right);

		public static javax.swing.border.Border createLineBorder(java.awt.Color color) => new javax.swing.border.LineBorder(color, 1);

		public static javax.swing.border.Border createLineBorder(java.awt.Color color, int thickness) => new javax.swing.border.LineBorder(color, thickness);

		public static javax.swing.border.Border createMatteBorder(int top, int left, int bottom, int right, java.awt.Color color) => new javax.swing.border.MatteBorder(top, left, bottom, right, color);
	}
}
