// Stand-in for javax.swing.SwingConstants (Swing, which does not run here): positions and
// orientations; IKVM puts an interface's constants into its nested __Fields class.
namespace javax.swing
{
	public interface SwingConstants
	{
		public static class __Fields
		{
			public const int CENTER = 0;
			public const int LEFT = 2;
			public const int RIGHT = 4;
			public const int HORIZONTAL = 0;
			public const int VERTICAL = 1;
		}
	}
}
