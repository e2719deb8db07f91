// Stand-in for javax.swing.tree.DefaultTreeSelectionModel (Swing, which does not run here): the
// selected paths in order, with the lead path and the selection listeners told of each change.
using System.Runtime.Serialization;
using javax.swing.@event;

namespace javax.swing.tree
{
	[System.Serializable]
	public class DefaultTreeSelectionModel : java.lang.Object, TreeSelectionModel, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		public const int SINGLE_TREE_SELECTION = 1;
		public const int DISCONTIGUOUS_TREE_SELECTION = 4;

		protected int selectionMode = DISCONTIGUOUS_TREE_SELECTION;
		protected javax.swing.DefaultListSelectionModel listSelectionModel = new javax.swing.DefaultListSelectionModel();
		private readonly java.util.Vector selection = new java.util.Vector();
		private readonly java.util.Vector listeners = new java.util.Vector();
		private TreePath leadPath;

		public DefaultTreeSelectionModel()
		{
		}

		protected DefaultTreeSelectionModel(SerializationInfo info, StreamingContext context)
		{
		}

		public virtual void setSelectionMode(int mode) => selectionMode = mode;

		public virtual int getSelectionMode() => selectionMode;

		public virtual void setSelectionPath(TreePath path) => setSelectionPaths(path == null ? null : new TreePath[] { path });

		public virtual void setSelectionPaths(TreePath[] paths)
		{
			TreePath oldLead = leadPath;
			java.util.Vector old = new java.util.Vector(selection);
			selection.removeAllElements();
			if (paths != null)
			{
				int count = selectionMode == SINGLE_TREE_SELECTION ? System.Math.Min(1, paths.Length) : paths.Length;
				for (int i = 0; i < count; i++)
				{
					if (paths[i] != null && !selection.contains(paths[i]))
					{
						selection.addElement(paths[i]);
					}
				}
			}
			leadPath = selection.size() == 0 ? null : (TreePath)selection.lastElement();
			notifyChanged(old, oldLead);
		}

		public virtual void addSelectionPath(TreePath path)
		{
			if (path == null || selection.contains(path))
			{
				return;
			}
			if (selectionMode == SINGLE_TREE_SELECTION)
			{
				setSelectionPath(path);
				return;
			}
			TreePath oldLead = leadPath;
			java.util.Vector old = new java.util.Vector(selection);
			selection.addElement(path);
			leadPath = path;
			notifyChanged(old, oldLead);
		}

		public virtual void removeSelectionPath(TreePath path)
		{
			if (path == null || !selection.contains(path))
			{
				return;
			}
			TreePath oldLead = leadPath;
			java.util.Vector old = new java.util.Vector(selection);
			selection.removeElement(path);
			leadPath = selection.size() == 0 ? null : (TreePath)selection.lastElement();
			notifyChanged(old, oldLead);
		}

		public virtual TreePath getSelectionPath() => selection.size() == 0 ? null : (TreePath)selection.firstElement();

		public virtual TreePath[] getSelectionPaths()
		{
			if (selection.size() == 0)
			{
				return null;
			}
			TreePath[] result = new TreePath[selection.size()];
			selection.copyInto(result);
			return result;
		}

		public virtual int getSelectionCount() => selection.size();

		public virtual bool isPathSelected(TreePath path) => path != null && selection.contains(path);

		public virtual bool isSelectionEmpty() => selection.size() == 0;

		public virtual void clearSelection() => setSelectionPaths(null);

		public virtual TreePath getLeadSelectionPath() => leadPath;

		public virtual void addTreeSelectionListener(TreeSelectionListener x) => listeners.addElement(x);

		public virtual void removeTreeSelectionListener(TreeSelectionListener x) => listeners.removeElement(x);

		// Tells the listeners of the paths that left or joined the selection.
		private void notifyChanged(java.util.Vector old, TreePath oldLead)
		{
			java.util.Vector changed = new java.util.Vector();
			java.util.Vector isNew = new java.util.Vector();
			for (int i = 0; i < old.size(); i++)
			{
				if (!selection.contains(old.elementAt(i)))
				{
					changed.addElement(old.elementAt(i));
					isNew.addElement(false);
				}
			}
			for (int i = 0; i < selection.size(); i++)
			{
				if (!old.contains(selection.elementAt(i)))
				{
					changed.addElement(selection.elementAt(i));
					isNew.addElement(true);
				}
			}
			if (changed.size() == 0)
			{
				return;
			}
			TreePath[] paths = new TreePath[changed.size()];
			changed.copyInto(paths);
			bool[] areNew = new bool[isNew.size()];
			for (int i = 0; i < areNew.Length; i++)
			{
				areNew[i] = (bool)isNew.elementAt(i);
			}
			fireValueChanged(new TreeSelectionEvent(this, paths, areNew, oldLead, leadPath));
		}

		protected virtual void fireValueChanged(TreeSelectionEvent e)
		{
			object[] copy = listeners.toArray();
			foreach (TreeSelectionListener l in copy)
			{
				l.valueChanged(e);
			}
		}
	}
}
