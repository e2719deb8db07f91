// Stand-in for java.lang.Cloneable (Java class library): marker that Object.clone checks.
namespace java.lang
{
	public interface Cloneable
	{
	}
}
