// Stand-in for java.lang.Iterable (Java class library).
namespace java.lang
{
	public interface Iterable
	{
		java.util.Iterator iterator();
	}
}
