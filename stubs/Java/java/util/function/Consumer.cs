// Stand-in for java.util.function.Consumer (Java class library).
namespace java.util.function
{
	public interface Consumer
	{
		void accept(object t);
	}
}
