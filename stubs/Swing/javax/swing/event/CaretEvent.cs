// Stand-in for javax.swing.event.CaretEvent (Swing, which does not run here): the caret's new dot and mark.
namespace javax.swing.@event
{
	[System.Serializable]
	public abstract class CaretEvent : java.util.EventObject
	{
		public CaretEvent(object source)
			: base(source)
		{
		}

		public abstract int getDot();

		public abstract int getMark();
	}
}
