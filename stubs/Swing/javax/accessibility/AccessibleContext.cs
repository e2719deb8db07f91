// Stand-in for javax.accessibility.AccessibleContext (Java accessibility, which does not run here):
// the type a component's getAccessibleContext returns; nothing here reads it.
namespace javax.accessibility
{
	public abstract class AccessibleContext : java.lang.Object
	{
	}
}
