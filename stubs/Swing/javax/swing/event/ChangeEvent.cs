// Stand-in for javax.swing.event.ChangeEvent (Swing, which does not run here).
namespace javax.swing.@event
{
	[System.Serializable]
	public class ChangeEvent : java.util.EventObject
	{
		public ChangeEvent(object source)
			: base(source)
		{
		}
	}
}
