// Stand-in for javax.accessibility.Accessible (Java accessibility, which does not run here).
namespace javax.accessibility
{
	public interface Accessible
	{
		AccessibleContext getAccessibleContext();
	}
}
