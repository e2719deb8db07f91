// Stand-in for java.awt.event.HierarchyEvent (AWT, which does not run here).
namespace java.awt.@event
{
	[System.Serializable]
	public class HierarchyEvent : java.awt.AWTEvent
	{
		private readonly long flags;

		public HierarchyEvent(java.awt.Component source, int id, java.awt.Component changed, java.awt.Container changedParent, long changeFlags)
			: base(source, id)
		{
			flags = changeFlags;
		}
	}
}
