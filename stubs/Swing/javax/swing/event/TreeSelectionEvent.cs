// Stand-in for javax.swing.event.TreeSelectionEvent (Swing, which does not run here).
namespace javax.swing.@event
{
	[System.Serializable]
	public class TreeSelectionEvent : java.util.EventObject
	{
		private readonly javax.swing.tree.TreePath[] paths;
		private readonly bool[] areNew;
		private readonly javax.swing.tree.TreePath oldLeadSelectionPath;
		private readonly javax.swing.tree.TreePath newLeadSelectionPath;

		public TreeSelectionEvent(object source, javax.swing.tree.TreePath[] paths, bool[] areNew, javax.swing.tree.TreePath oldLeadSelectionPath, javax.swing.tree.TreePath newLeadSelectionPath)
			: base(source)
		{
			this.paths = paths;
			this.areNew = areNew;
			this.oldLeadSelectionPath = oldLeadSelectionPath;
			this.newLeadSelectionPath = newLeadSelectionPath;
		}

		/// <summary>
		/// An empty paths array gives null here; Swing reads paths[0] and throws.
		/// </summary>
		public virtual javax.swing.tree.TreePath getPath() => paths.Length > 0 ? paths[0] : null;

		public virtual javax.swing.tree.TreePath getNewLeadSelectionPath() => newLeadSelectionPath;
	}
}
