// Stand-in for java.awt.ComponentOrientation (AWT, which does not run here).
namespace java.awt
{
	[System.Serializable]
	public sealed class ComponentOrientation : java.lang.Object, java.io.Serializable.__Interface
	{
		public static readonly ComponentOrientation LEFT_TO_RIGHT = new ComponentOrientation(true);
		public static readonly ComponentOrientation RIGHT_TO_LEFT = new ComponentOrientation(false);

		/// <summary>
		/// Stored but never read in this stub; AWT exposes it through isLeftToRight.
		/// </summary>
		private readonly bool leftToRight;

		private ComponentOrientation(bool leftToRight)
		{
			this.leftToRight = leftToRight;
		}
	}
}
