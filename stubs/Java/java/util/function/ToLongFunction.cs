// Stand-in for java.util.function.ToLongFunction (Java class library).
namespace java.util.function
{
	public interface ToLongFunction
	{
		long applyAsLong(object t);
	}
}
