// Stand-in for javax.swing.event.TreeModelEvent (Swing, which does not run here): the parent path and the changed children.
namespace javax.swing.@event
{
	/// <summary>
	/// Unlike Swing's class, has no getChildIndices or getTreePath.
	/// </summary>
	[System.Serializable]
	public class TreeModelEvent : java.util.EventObject
	{
		protected javax.swing.tree.TreePath path;
		protected int[] childIndices;
		protected object[] children;

		public TreeModelEvent(object source, object[] path)
			: this(source, path == null ? null : new javax.swing.tree.TreePath(path))
		{
		}

		public TreeModelEvent(object source, javax.swing.tree.TreePath path)
			: base(source)
		{
			this.path = path;
			childIndices = new int[0];
		}

		public TreeModelEvent(object source, object[] path, int[] childIndices, object[] children)
			: this(source, path == null ? null : new javax.swing.tree.TreePath(path), childIndices, children)
		{
		}

		public TreeModelEvent(object source, javax.swing.tree.TreePath path, int[] childIndices, object[] children)
			: base(source)
		{
			this.path = path;
			this.childIndices = childIndices;
			this.children = children;
		}

		public virtual object[] getPath() => path?.getPath();

		public virtual object[] getChildren() => children == null ? null : (object[])children.Clone();
	}
}
