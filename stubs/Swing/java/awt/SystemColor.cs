// Stand-in for java.awt.SystemColor (AWT, which does not run here): the desktop colours, fixed to common defaults.
namespace java.awt
{
	[System.Serializable]
	public sealed class SystemColor : Color
	{
		public static readonly SystemColor control = new SystemColor(0xEEEEEE);
		public static readonly SystemColor controlShadow = new SystemColor(0xB8CFE5);
		public static readonly SystemColor info = new SystemColor(0xFFFFE1);

		private SystemColor(int rgb)
			: base(rgb)
		{
		}
	}
}
