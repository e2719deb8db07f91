// Stand-in for javax.accessibility.Accessible (Swing, which does not run here).
namespace javax.accessibility
{
	public interface Accessible
	{
	}
}
