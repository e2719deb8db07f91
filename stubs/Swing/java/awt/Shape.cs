// Stand-in for java.awt.Shape (AWT, which does not run here): a geometric outline.
namespace java.awt
{
	public interface Shape
	{
		Rectangle getBounds();
	}
}
