// Stand-in for javax.swing.border.MatteBorder (Swing, which does not run here): coloured edges of fixed insets.
namespace javax.swing.border
{
	[System.Serializable]
	public class MatteBorder : EmptyBorder
	{
		protected java.awt.Color color;

		public MatteBorder(int top, int left, int bottom, int right, java.awt.Color matteColor)
			: base(top, left, bottom, right)
		{
			color = matteColor;
		}
	}
}
