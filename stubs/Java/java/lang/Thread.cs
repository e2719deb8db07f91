// Stand-in for java.lang.Thread (Java class library): the running thread and its id.
namespace java.lang
{
	public class Thread : Object
	{
		[global::System.ThreadStatic]
		private static Thread current;

		private readonly long id = global::System.Environment.CurrentManagedThreadId;

		public static Thread currentThread()
		{
			return current ??= new Thread();
		}

		public long getId()
		{
			return id;
		}
	}
}
