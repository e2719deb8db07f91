// Stand-in for javax.swing.Timer (Swing, which does not run here): no event thread runs, so the
// timer only keeps whether it runs; it never fires by itself.
namespace javax.swing
{
	[System.Serializable]
	public class Timer : java.lang.Object, java.io.Serializable.__Interface
	{
		private readonly java.util.Vector listeners = new java.util.Vector();
		private int delay;
		private bool repeats = true;
		private bool running;

		public Timer(int delay, java.awt.@event.ActionListener listener)
		{
			this.delay = delay;
			if (listener != null)
			{
				listeners.addElement(listener);
			}
		}

		public virtual void addActionListener(java.awt.@event.ActionListener listener) => listeners.addElement(listener);

		public virtual void start() => running = true;

		public virtual void restart() => running = true;

		public virtual void stop() => running = false;
	}
}
