// Stand-in for java.awt.AWTEvent (AWT, which does not run here): an event with its id; consumed events stay marked.
namespace java.awt
{
	[System.Serializable]
	public abstract class AWTEvent : java.util.EventObject
	{
		protected int id;
		protected bool consumed;

		public AWTEvent(object source, int id)
			: base(source)
		{
			this.id = id;
		}

		public virtual int getID() => id;

		public virtual void consume() => consumed = true;
	}
}
