// Stand-in for java.awt.GridBagConstraints (AWT, which does not run here): the placement fields of a grid cell.
namespace java.awt
{
	[System.Serializable]
	public class GridBagConstraints : java.lang.Object, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		public const int RELATIVE = -1;
		public const int NONE = 0;
		public const int BOTH = 1;
		public const int HORIZONTAL = 2;
		public const int VERTICAL = 3;
		public const int CENTER = 10;
		public const int NORTH = 11;
		public const int NORTHEAST = 12;
		public const int EAST = 13;
		public const int WEST = 17;
		public const int NORTHWEST = 18;
		public const int LINE_START = 21;

		public int gridx = RELATIVE;
		public int gridy = RELATIVE;
		public int gridwidth = 1;
		public int gridheight = 1;
		public double weightx;
		public double weighty;
		public int anchor = CENTER;
		public int fill = NONE;
		public Insets insets = new Insets(0, 0, 0, 0);
		public int ipadx;
		public int ipady;
	}
}
