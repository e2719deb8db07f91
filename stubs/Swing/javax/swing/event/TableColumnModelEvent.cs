// Stand-in for javax.swing.event.TableColumnModelEvent (Swing, which does not run here).
namespace javax.swing.@event
{
	[System.Serializable]
	public class TableColumnModelEvent : java.util.EventObject
	{
		protected int fromIndex;
		protected int toIndex;

		public TableColumnModelEvent(javax.swing.table.TableColumnModel source, int from, int to)
			: base(source)
		{
			fromIndex = from;
			toIndex = to;
		}
	}
}
