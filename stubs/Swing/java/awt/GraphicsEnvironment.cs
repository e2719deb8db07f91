// Stand-in for java.awt.GraphicsEnvironment (AWT, which does not run here): one fixed 1024x768 screen.
namespace java.awt
{
	public class GraphicsEnvironment : java.lang.Object
	{
		private static readonly GraphicsEnvironment local = new GraphicsEnvironment();

		public static GraphicsEnvironment getLocalGraphicsEnvironment() => local;

		public virtual Rectangle getMaximumWindowBounds() => new Rectangle(0, 0, 1024, 768);
	}
}
