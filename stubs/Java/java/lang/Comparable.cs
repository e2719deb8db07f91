// Stand-in for java.lang.Comparable (Java class library); erased to compareTo(object) as IKVM does.
namespace java.lang
{
	public interface Comparable
	{
		int compareTo(object obj);
	}
}
