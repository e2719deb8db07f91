// Stand-in for java.util.Iterator (Java class library).
namespace java.util
{
	public interface Iterator
	{
		bool hasNext();

		object next();

		void remove();
	}
}
