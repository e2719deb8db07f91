// Stand-in for java.awt.event.FocusEvent (AWT, which does not run here).
namespace java.awt.@event
{
	[System.Serializable]
	public class FocusEvent : ComponentEvent
	{
		private readonly java.awt.Component opposite;

		public FocusEvent(java.awt.Component source, int id, bool temporary, java.awt.Component opposite)
			: base(source, id)
		{
			this.opposite = opposite;
		}
	}
}
