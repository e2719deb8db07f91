// Stand-in for javax.swing.JTree (Swing, which does not run here): a tree over a TreeModel with a
// working selection model and expansion state; its rows are the visible nodes in order.
using System.Runtime.Serialization;

namespace javax.swing
{
	/// <summary>
	/// Rows are rebuilt from the model on every call; a path is expanded only when it and each
	/// ancestor are in the expanded set.
	/// </summary>
	[System.Serializable]
	public class JTree : JComponent
	{
		protected javax.swing.tree.TreeModel treeModel;
		protected javax.swing.tree.TreeSelectionModel selectionModel = new javax.swing.tree.DefaultTreeSelectionModel();
		protected javax.swing.tree.TreeCellRenderer cellRenderer = new javax.swing.tree.DefaultTreeCellRenderer();
		protected bool rootVisible = true;
		protected bool showsRootHandles;
		protected int rowHeight = 16;
		private readonly java.util.HashSet expanded = new java.util.HashSet();

		/// <summary>
		/// Swing's default tree adds sample children under this root; this one has none.
		/// </summary>
		public JTree()
			: this(new javax.swing.tree.DefaultTreeModel(new javax.swing.tree.DefaultMutableTreeNode("JTree")))
		{
		}

		public JTree(javax.swing.tree.TreeModel newModel)
		{
			setModel(newModel);
		}

		public JTree(javax.swing.tree.TreeNode root)
			: this(new javax.swing.tree.DefaultTreeModel(root))
		{
		}

		protected JTree(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual javax.swing.tree.TreeModel getModel() => treeModel;

		public virtual void setModel(javax.swing.tree.TreeModel newModel)
		{
			treeModel = newModel;
			expanded.clear();
			clearSelection();
			if (newModel?.getRoot() != null)
			{
				expanded.add(new javax.swing.tree.TreePath(newModel.getRoot()));
			}
		}

		public virtual javax.swing.tree.TreeSelectionModel getSelectionModel() => selectionModel;

		/// <summary>
		/// Swing swaps null for a model that selects nothing and keeps the tree's selection
		/// listeners; here null gives a fresh model and earlier listeners stay on the old one.
		/// </summary>
		public virtual void setSelectionModel(javax.swing.tree.TreeSelectionModel selectionModel) => this.selectionModel = selectionModel ?? new javax.swing.tree.DefaultTreeSelectionModel();

		public virtual javax.swing.tree.TreeCellRenderer getCellRenderer() => cellRenderer;

		public virtual void setCellRenderer(javax.swing.tree.TreeCellRenderer x) => cellRenderer = x;

		public virtual void setRootVisible(bool rootVisible) => this.rootVisible = rootVisible;

		public virtual void setShowsRootHandles(bool newValue) => showsRootHandles = newValue;

		public virtual int getRowHeight() => rowHeight;

		public virtual void setRowHeight(int rowHeight) => this.rowHeight = rowHeight;

		public virtual void setEditable(bool flag)
		{
		}

		public virtual string convertValueToText(object value, bool selected, bool expanded, bool leaf, int row, bool hasFocus) => value == null ? "" : value.ToString() ?? "";

		public virtual void addTreeSelectionListener(javax.swing.@event.TreeSelectionListener tsl) => selectionModel.addTreeSelectionListener(tsl);

		public virtual void removeTreeSelectionListener(javax.swing.@event.TreeSelectionListener tsl) => selectionModel.removeTreeSelectionListener(tsl);

		public virtual void addTreeExpansionListener(javax.swing.@event.TreeExpansionListener tel) => addListener(tel);

		public virtual javax.swing.tree.TreePath getSelectionPath() => selectionModel.getSelectionPath();

		public virtual javax.swing.tree.TreePath[] getSelectionPaths() => selectionModel.getSelectionPaths();

		// As in Swing (expandsSelectedPaths), the parents of a selected path are expanded so that it has a row.
		public virtual void setSelectionPath(javax.swing.tree.TreePath path)
		{
			makeVisible(path);
			selectionModel.setSelectionPath(path);
		}

		public virtual void clearSelection() => selectionModel.clearSelection();

		public virtual bool isSelectionEmpty() => selectionModel.isSelectionEmpty();

		public virtual object getLastSelectedPathComponent() => getSelectionPath()?.getLastPathComponent();

		public virtual bool isExpanded(javax.swing.tree.TreePath path) => path != null && expanded.contains(path) && (path.getParentPath() == null || isExpanded(path.getParentPath()));

		public virtual bool isExpanded(int row) => isExpanded(getPathForRow(row));

		public virtual void expandPath(javax.swing.tree.TreePath path)
		{
			if (path == null || treeModel.isLeaf(path.getLastPathComponent()))
			{
				return;
			}
			for (javax.swing.tree.TreePath p = path; p != null; p = p.getParentPath())
			{
				if (expanded.add(p))
				{
					fireExpansion(p, true);
				}
			}
		}

		public virtual void collapsePath(javax.swing.tree.TreePath path)
		{
			if (path != null && expanded.remove(path))
			{
				fireExpansion(path, false);
			}
		}

		public virtual void expandRow(int row) => expandPath(getPathForRow(row));

		public virtual void collapseRow(int row) => collapsePath(getPathForRow(row));

		public virtual void makeVisible(javax.swing.tree.TreePath path)
		{
			if (path?.getParentPath() != null)
			{
				expandPath(path.getParentPath());
			}
		}

		public virtual java.util.Enumeration getExpandedDescendants(javax.swing.tree.TreePath parent)
		{
			if (!isExpanded(parent))
			{
				return null;
			}
			java.util.Vector result = new java.util.Vector();
			foreach (javax.swing.tree.TreePath p in visiblePaths())
			{
				if (parent.isDescendant(p) && isExpanded(p))
				{
					result.addElement(p);
				}
			}
			return result.elements();
		}

		private void fireExpansion(javax.swing.tree.TreePath path, bool expand)
		{
			javax.swing.@event.TreeExpansionEvent e = new javax.swing.@event.TreeExpansionEvent(this, path);
			foreach (object l in listeners.toArray())
			{
				if (l is javax.swing.@event.TreeExpansionListener tel)
				{
					if (expand)
					{
						tel.treeExpanded(e);
					}
					else
					{
						tel.treeCollapsed(e);
					}
				}
			}
		}

		// The paths shown as rows: the root (where visible), then every child of an expanded node, depth first.
		private System.Collections.Generic.List<javax.swing.tree.TreePath> visiblePaths()
		{
			System.Collections.Generic.List<javax.swing.tree.TreePath> rows = new System.Collections.Generic.List<javax.swing.tree.TreePath>();
			object root = treeModel?.getRoot();
			if (root != null)
			{
				javax.swing.tree.TreePath rootPath = new javax.swing.tree.TreePath(root);
				if (rootVisible)
				{
					rows.Add(rootPath);
				}
				if (!rootVisible || isExpanded(rootPath))
				{
					addChildren(rootPath, rows);
				}
			}
			return rows;
		}

		private void addChildren(javax.swing.tree.TreePath parent, System.Collections.Generic.List<javax.swing.tree.TreePath> rows)
		{
			object node = parent.getLastPathComponent();
			for (int i = 0; i < treeModel.getChildCount(node); i++)
			{
				javax.swing.tree.TreePath child = parent.pathByAddingChild(treeModel.getChild(node, i));
				rows.Add(child);
				if (isExpanded(child))
				{
					addChildren(child, rows);
				}
			}
		}

		public virtual int getRowCount() => visiblePaths().Count;

		public virtual javax.swing.tree.TreePath getPathForRow(int row)
		{
			System.Collections.Generic.List<javax.swing.tree.TreePath> rows = visiblePaths();
			return row >= 0 && row < rows.Count ? rows[row] : null;
		}

		public virtual int getRowForPath(javax.swing.tree.TreePath path) => path == null ? -1 : visiblePaths().IndexOf(path);

		/// <summary>
		/// Swing bounds just the node's indented renderer box; here a row spans the full tree width
		/// from x 0.
		/// </summary>
		public virtual java.awt.Rectangle getRowBounds(int row) => row < 0 || row >= getRowCount() ? null : new java.awt.Rectangle(0, row * rowHeight, getWidth(), rowHeight);

		/// <summary>
		/// Swing returns -1 outside any displayed node; here the closest row comes back, so a point
		/// below the last row gives that row.
		/// </summary>
		public virtual int getRowForLocation(int x, int y) => getClosestRowForLocation(x, y);

		public virtual int getClosestRowForLocation(int x, int y)
		{
			int count = getRowCount();
			return count == 0 ? -1 : System.Math.Max(0, System.Math.Min(y / rowHeight, count - 1));
		}
	}
}
