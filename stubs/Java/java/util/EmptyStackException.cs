// Stand-in for java.util.EmptyStackException (Java class library): pop or peek on an empty Stack.
namespace java.util
{
	public class EmptyStackException : java.lang.RuntimeException
	{
	}
}
