// Stand-in for javax.swing.event.ListDataEvent (Swing, which does not run here): which list entries changed.
namespace javax.swing.@event
{
	[System.Serializable]
	public class ListDataEvent : java.util.EventObject
	{
		public const int CONTENTS_CHANGED = 0;
		public const int INTERVAL_ADDED = 1;
		public const int INTERVAL_REMOVED = 2;

		private readonly int type;
		private readonly int index0;
		private readonly int index1;

		public ListDataEvent(object source, int type, int index0, int index1)
			: base(source)
		{
			this.type = type;
			this.index0 = System.Math.Min(index0, index1);
			this.index1 = System.Math.Max(index0, index1);
		}

		public virtual int getType() => type;
	}
}
