// Stand-in for java.awt.event.ComponentEvent (AWT, which does not run here).
namespace java.awt.@event
{
	[System.Serializable]
	public class ComponentEvent : java.awt.AWTEvent
	{
		public ComponentEvent(java.awt.Component source, int id)
			: base(source, id)
		{
		}

		public virtual java.awt.Component getComponent() => (java.awt.Component)source;
	}
}
