// Stand-in for java.util.function.ToDoubleFunction (Java class library).
namespace java.util.function
{
	public interface ToDoubleFunction
	{
		double applyAsDouble(object t);
	}
}
