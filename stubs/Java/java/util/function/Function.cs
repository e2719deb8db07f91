// Stand-in for java.util.function.Function (Java class library).
namespace java.util.function
{
	public interface Function
	{
		object apply(object t);
	}
}
