// Stand-in for java.awt.geom.PathIterator (AWT, which does not run here).
namespace java.awt.geom
{
	public interface PathIterator
	{
	}
}
