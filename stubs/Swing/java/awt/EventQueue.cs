// Stand-in for java.awt.EventQueue (AWT, which does not run here): no dispatch thread runs, so a
// task handed in runs at once on the caller's thread.
namespace java.awt
{
	public class EventQueue : java.lang.Object
	{
		public static void invokeLater(java.lang.Runnable runnable) => runnable.run();
	}
}
