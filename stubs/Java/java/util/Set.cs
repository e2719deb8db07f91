// Stand-in for java.util.Set (Java class library).
namespace java.util
{
	public interface Set : Collection
	{
	}
}
