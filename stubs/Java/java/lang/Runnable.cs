// Stand-in for java.lang.Runnable (Java class library): a task to run.
namespace java.lang
{
	public interface Runnable
	{
		void run();
	}
}
