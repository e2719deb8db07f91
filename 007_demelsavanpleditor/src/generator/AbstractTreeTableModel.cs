namespace de.melsavan.pleditor.generator
{
	/// <summary>
	/// Base of the tree-table models of the record compares (compare.ui, compare2.ui) and of the
	/// complexity editor, after the Swing tree-table example each of those packages copies: it
	/// holds the root and the tree-model listeners and sends them the tree-model events; the
	/// subclass supplies the children, columns and values. Built once for the three packages'
	/// TreeTableModel interfaces, which declare the same members.
	/// </summary>
	internal abstract class AbstractTreeTableModel : global::java.lang.Object,
		compare.ui.TreeTableModel, compare2.ui.TreeTableModel, codegen.analysis.complexity.ui.treetable.TreeTableModel
	{
		protected internal object root;
		private global::java.util.ArrayList listeners = new global::java.util.ArrayList();

		protected AbstractTreeTableModel(object root)
		{
			this.root = root;
		}

		public virtual object getRoot()
		{
			return root;
		}

		public virtual bool isLeaf(object node)
		{
			return getChildCount(node) == 0;
		}

		public virtual void valueForPathChanged(javax.swing.tree.TreePath path, object newValue)
		{
		}

		public virtual int getIndexOfChild(object parent, object child)
		{
			for (int i = 0; i < getChildCount(parent); i++)
			{
				if (getChild(parent, i).Equals(child))
				{
					return i;
				}
			}
			return -1;
		}

		public virtual void addTreeModelListener(javax.swing.@event.TreeModelListener l)
		{
			listeners.add(l);
		}

		public virtual void removeTreeModelListener(javax.swing.@event.TreeModelListener l)
		{
			listeners.remove(l);
		}

		/// <summary>Listeners are told in reverse order of registration, as Swing does.</summary>
		protected internal virtual void fireTreeNodesChanged(object source, object[] path, int[] childIndices, object[] children)
		{
			javax.swing.@event.TreeModelEvent e = new javax.swing.@event.TreeModelEvent(source, path, childIndices, children);
			for (int i = listeners.size() - 1; i >= 0; i--)
			{
				((javax.swing.@event.TreeModelListener)listeners.get(i)).treeNodesChanged(e);
			}
		}

		protected internal virtual void fireTreeStructureChanged(object source, object[] path, int[] childIndices, object[] children)
		{
			javax.swing.@event.TreeModelEvent e = new javax.swing.@event.TreeModelEvent(source, path, childIndices, children);
			for (int i = listeners.size() - 1; i >= 0; i--)
			{
				((javax.swing.@event.TreeModelListener)listeners.get(i)).treeStructureChanged(e);
			}
		}

		public abstract object getChild(object parent, int index);

		public abstract int getChildCount(object parent);

		public abstract int getColumnCount();

		public abstract string getColumnName(int column);

		public virtual global::java.lang.Class getColumnClass(int column)
		{
			return ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::java.lang.Object).TypeHandle);
		}

		public abstract object getValueAt(object node, int column);

		/// <summary>
		/// Only the tree column (whose class is a TreeTableModel interface) is editable, so the
		/// table hands the clicks in it on to the tree.
		/// </summary>
		public virtual bool isCellEditable(object node, int column)
		{
			global::java.lang.Class columnClass = getColumnClass(column);
			return columnClass != null && columnClass.isInterface() && columnClass.getName().EndsWith(".TreeTableModel");
		}

		public virtual void setValueAt(object value, object node, int column)
		{
		}
	}
}
