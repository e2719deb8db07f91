// Stand-in for javax.swing.event.ListSelectionEvent (Swing, which does not run here).
namespace javax.swing.@event
{
	/// <summary>
	/// Unlike Swing, lacks getFirstIndex and getLastIndex.
	/// </summary>
	[System.Serializable]
	public class ListSelectionEvent : java.util.EventObject
	{
		private readonly int firstIndex;
		private readonly int lastIndex;
		private readonly bool isAdjusting;

		public ListSelectionEvent(object source, int firstIndex, int lastIndex, bool isAdjusting)
			: base(source)
		{
			this.firstIndex = firstIndex;
			this.lastIndex = lastIndex;
			this.isAdjusting = isAdjusting;
		}

		public virtual bool getValueIsAdjusting() => isAdjusting;
	}
}
