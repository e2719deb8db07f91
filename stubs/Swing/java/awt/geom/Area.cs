// Stand-in for java.awt.geom.Area (AWT, which does not run here).
namespace java.awt.geom
{
	public class Area : java.lang.Object
	{
	}
}
