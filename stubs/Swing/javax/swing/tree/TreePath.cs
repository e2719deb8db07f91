// Stand-in for javax.swing.tree.TreePath (Swing, which does not run here): the path of nodes from the root to one node.
namespace javax.swing.tree
{
	[System.Serializable]
	public class TreePath : java.lang.Object, java.io.Serializable.__Interface
	{
		private readonly TreePath parentPath;
		private readonly object lastPathComponent;

		public TreePath(object[] path)
		{
			if (path == null || path.Length == 0)
			{
				throw new java.lang.IllegalArgumentException("path in TreePath must be non null and not empty.");
			}
			lastPathComponent = path[path.Length - 1];
			if (path.Length > 1)
			{
				object[] parent = new object[path.Length - 1];
				System.Array.Copy(path, parent, parent.Length);
				parentPath = new TreePath(parent);
			}
		}

		public TreePath(object lastPathComponent)
		{
			if (lastPathComponent == null)
			{
				throw new java.lang.IllegalArgumentException("path in TreePath must be non null.");
			}
			this.lastPathComponent = lastPathComponent;
		}

		protected TreePath(TreePath parent, object lastPathComponent)
		{
			parentPath = parent;
			this.lastPathComponent = lastPathComponent;
		}

		public virtual object[] getPath()
		{
			object[] result = new object[getPathCount()];
			TreePath path = this;
			for (int i = result.Length - 1; i >= 0; i--)
			{
				result[i] = path.lastPathComponent;
				path = path.parentPath;
			}
			return result;
		}

		public virtual object getLastPathComponent() => lastPathComponent;

		public virtual int getPathCount()
		{
			int count = 0;
			for (TreePath path = this; path != null; path = path.parentPath)
			{
				count++;
			}
			return count;
		}

		public virtual bool isDescendant(TreePath aTreePath)
		{
			if (aTreePath == this)
			{
				return true;
			}
			if (aTreePath == null)
			{
				return false;
			}
			int diff = aTreePath.getPathCount() - getPathCount();
			if (diff < 0)
			{
				return false;
			}
			while (diff-- > 0)
			{
				aTreePath = aTreePath.parentPath;
			}
			return equals(aTreePath);
		}

		public virtual TreePath pathByAddingChild(object child)
		{
			if (child == null)
			{
				throw new java.lang.NullPointerException("Null child not allowed");
			}
			return new TreePath(this, child);
		}

		public virtual TreePath getParentPath() => parentPath;

		public override bool equals(object o)
		{
			if (o == this)
			{
				return true;
			}
			if (!(o is TreePath other) || other.getPathCount() != getPathCount())
			{
				return false;
			}
			for (TreePath path = this; path != null; path = path.parentPath, other = other.parentPath)
			{
				if (!java.lang.Object.Equals(path.lastPathComponent, other.lastPathComponent))
				{
					return false;
				}
			}
			return true;
		}

		public override int hashCode() => lastPathComponent.GetHashCode();

		public override bool Equals(object obj) => equals(obj);

		public override int GetHashCode() => hashCode();

		public override string toString() => "[" + string.Join(", ", System.Array.ConvertAll(getPath(), o => o?.ToString())) + "]";
	}
}
