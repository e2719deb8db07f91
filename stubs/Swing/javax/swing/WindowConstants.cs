// Stand-in for javax.swing.WindowConstants (Swing, which does not run here): what closing a window does.
namespace javax.swing
{
	public interface WindowConstants
	{
		public static class __Fields
		{
			public const int HIDE_ON_CLOSE = 1;
			public const int EXIT_ON_CLOSE = 3;
		}
	}
}
