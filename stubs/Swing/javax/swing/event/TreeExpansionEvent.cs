// Stand-in for javax.swing.event.TreeExpansionEvent (Swing, which does not run here).
namespace javax.swing.@event
{
	[System.Serializable]
	public class TreeExpansionEvent : java.util.EventObject
	{
		protected javax.swing.tree.TreePath path;

		public TreeExpansionEvent(object source, javax.swing.tree.TreePath path)
			: base(source)
		{
			this.path = path;
		}

		public virtual javax.swing.tree.TreePath getPath() => path;
	}
}
