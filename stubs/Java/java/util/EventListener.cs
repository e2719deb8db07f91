// Stand-in for java.util.EventListener (Java class library): the tagging interface of all event listeners.
namespace java.util
{
	public interface EventListener
	{
	}
}
