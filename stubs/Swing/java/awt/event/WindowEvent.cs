// Stand-in for java.awt.event.WindowEvent (AWT, which does not run here).
namespace java.awt.@event
{
	[System.Serializable]
	public class WindowEvent : ComponentEvent
	{
		public WindowEvent(java.awt.Window source, int id)
			: base(source, id)
		{
		}
	}
}
