/*
 * Builds a Swing panel with a diff result tree on the left of a split pane and an HTML description
 * of a node on the right, plus a toolbar button that opens a configuration dialog. Construction
 * runs init to create the components, then setDiffResultTree installs a model rooted at the node
 * for the chosen context. setDiffResultTree also sorts that model, hides nodes without differences
 * as the options say, and expands everything. showText, hideNoDiff and sortTree rely on the model
 * installed by setDiffResultTree. The options and diff config feed both the cell renderer and the
 * column titles used in the text.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.codegen.diff.dialog;
using java.awt;
using java.util;
using javax.swing;
using javax.swing.tree;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	[Modifiers(Modifiers.Super, true)]
	internal class DiffUITreePanel : global::java.lang.Object
	{
		/// <summary>
		/// Context key of the node shown as root; once set it survives later setDiffResultTree
		/// calls, and the tree's root context is used only while it is null.
		/// </summary>
		private string context;

		/// <summary>
		/// Supplies the column names for showText and is handed to each new cell renderer and to
		/// hideNoDiff; null until passed in or set.
		/// </summary>
		private DiffConfig diffConfig;

		private DiffResultTree diffResultTree;

		private JPanel mainPanel;

		private JSplitPane splitPane;

		private JLabel label;

		private JTree uiTree;

		/// <summary>
		/// Sorting and hiding choices plus the dialog title; init replaces null with default
		/// options, so this is non-null after construction.
		/// </summary>
		private DiffUITreePanelOptions options;
		
		[LineNumberTable(new byte[]
		{
			160, 104, 232, 6, 167, 167, 167, 167, 167, 167, 
			167, 231, 102, 103, 104, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiffUITreePanel(DiffResultTree diffResultTree, string context, DiffConfig diffConfig, DiffUITreePanelOptions diffUITreePanelOptions)
		{  
			// Context and config are stored before init and setDiffResultTree because
			// setDiffResultTree reads both, and it also needs the tree and options that init
			// creates.
			this.context = context;
			this.diffConfig = null;
			this.diffResultTree = null;
			mainPanel = null;
			splitPane = null;
			label = null;
			uiTree = null;
			options = null;
			this.diffConfig = diffConfig;
			init(diffUITreePanelOptions);
			setDiffResultTree(diffResultTree);
		}

		public global::java.awt.Container getMainContainer()
		{
			return this.mainPanel;
		}
		
		/// <summary>
		/// Renders the node's heading and every DiffResult of the node as one HTML string in the
		/// label; each result formats itself from the usable width and the two column titles.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 60, 66, 107, 119, 131, 108, 114, 127, 2, 
			172, 119, 159, 1, 119, 119, 236, 72, 159, 5, 
			149, 127, 5, 162, 137, 162, 141, 159, 5, 149, 
			127, 5, 162, 137, 162, 173, 109, 130, 110, 108, 
			244, 60, 233, 71, 108, 145, 131, 146
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void showText(DiffResultTreeNode node, bool scrollToTop)
		{
			global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer("<html>");
			// The heading uses the first side's element and falls back to the second when the
			// element exists only there; with neither, no heading paragraph is written.
			global::de.melsavan.pleditor.generator.meta.MetaElement metaElement2 = (node.getMetaElement1() != null) ? node.getMetaElement1() : node.getMetaElement2();
			if (metaElement2 != null)
			{
				stringBuffer.append("<p>");
				stringBuffer.append(DiffElement.getDiffElement(metaElement2).getLongName());
				stringBuffer.append(" <b>").append(EdtDiffFacade.getMetaElementName(metaElement2)).append("</b>");
				stringBuffer.append("</p>");
			}
			global::java.awt.Insets borderInsets = label.getBorder().getBorderInsets(label);
			// Width available for text is the label's parent width minus the label's border; with
			// the 5-pixel empty border from init, a 400-pixel parent gives 400 - 5 - 5 = 390.
			int lastWidth = label.getParent().getWidth() - borderInsets.left - borderInsets.right;
			// The root node's elements are cast to MetaCustomPlausibilisierung, so the diff tree's
			// root must hold the two compared plausis; their names and generation dates drive the
			// default column titles.
			global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaCustomPlausibilisierung = (global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)diffResultTree.getRootNode().getMetaElement1();
			global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaCustomPlausibilisierung2 = (global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)diffResultTree.getRootNode().getMetaElement2();
			global::java.text.SimpleDateFormat simpleDateFormat = new global::java.text.SimpleDateFormat("dd.MM.yyyy");
			string diffColumnName;
			// A column name equal to the sentinel __default_diff_column_name__ is replaced. If
			// both plausis share a name, the title becomes "Stand " plus that side's generation
			// date in dd.MM.yyyy form, so equal names still yield distinct columns. Otherwise that
			// side's plausi name is used. Any other value, including null, passes through
			// unchanged.
			if (diffConfig.getDiffColumnName1() != null && diffConfig.getDiffColumnName1().Equals("__default_diff_column_name__"))
			{
				if (metaCustomPlausibilisierung.getName().Equals(metaCustomPlausibilisierung2.getName()))
				{
					diffColumnName = new global::java.lang.StringBuffer("Stand ").append(simpleDateFormat.format(metaCustomPlausibilisierung.getGenDate())).toString();
				}
				else
				{
					diffColumnName = metaCustomPlausibilisierung.getName();
				}
			}
			else
			{
				diffColumnName = diffConfig.getDiffColumnName1();
			}
			string diffColumnName2;
			// Same rule for the second column, using the second plausi's date or name.
			if (diffConfig.getDiffColumnName2() != null && diffConfig.getDiffColumnName2().Equals("__default_diff_column_name__"))
			{
				if (metaCustomPlausibilisierung.getName().Equals(metaCustomPlausibilisierung2.getName()))
				{
					diffColumnName2 = new global::java.lang.StringBuffer("Stand ").append(simpleDateFormat.format(metaCustomPlausibilisierung2.getGenDate())).toString();
				}
				else
				{
					diffColumnName2 = metaCustomPlausibilisierung2.getName();
				}
			}
			else
			{
				diffColumnName2 = diffConfig.getDiffColumnName2();
			}
			global::java.util.Iterator iterator = node.getDiffResults().iterator();
			while (iterator.hasNext())
			{
				global::de.melsavan.pleditor.generator.codegen.diff.DiffResult diffResult = (global::de.melsavan.pleditor.generator.codegen.diff.DiffResult)iterator.next();
				// Each result is preceded by a line break, so the results of one node appear as
				// separate blocks under the heading.
				stringBuffer.append("<br>");
				string diffDescriptionAsHtmlPart = diffResult.getDiffDescriptionAsHtmlPart(lastWidth, diffColumnName, diffColumnName2);
				stringBuffer.append(diffDescriptionAsHtmlPart);
			}
			stringBuffer.append("</html>");
            label.setText(stringBuffer.toString());
			if (scrollToTop)
			{
                // An empty rectangle at the origin scrolls the label's enclosing viewport back to
                // its top-left corner.
                label.scrollRectToVisible(new global::java.awt.Rectangle());
			}
		}

		/// <summary>
		/// These static accessors take the panel as an argument and expose its private tree,
		/// options and dialog start to other types in the assembly.
		/// </summary>
		[LineNumberTable(178)]
		internal static JTree getUiTree(DiffUITreePanel panel)
		{
			return panel.uiTree;
		}
		
		[LineNumberTable(590)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void openConfigDialog(DiffUITreePanel panel, string title)
		{
			panel.startConfigDialog(title);
		}
		
		[LineNumberTable(181)]
		internal static DiffUITreePanelOptions getOptions(DiffUITreePanel panel)
		{
			return panel.options;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 66, 66, 159, 2, 159, 2, 191, 16, 131, 
			130, 108, 236, 61, 232, 70
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void hideNoDiff(bool hide)
		{
			// Expanded paths are captured before the structure change and re-expanded afterwards,
			// because nodeStructureChanged drops the expansion state below the root. The root must
			// be a DiffUITreeNode inside a DefaultTreeModel, as setDiffResultTree installs.
			global::java.util.Enumeration expandedDescendants = uiTree.getExpandedDescendants(new global::javax.swing.tree.TreePath(uiTree.getModel().getRoot()));
			((global::de.melsavan.pleditor.generator.codegen.diff.DiffUITreeNode)uiTree.getModel().getRoot()).hideNoDiff(hide, diffConfig);
			((global::javax.swing.tree.DefaultTreeModel)uiTree.getModel()).nodeStructureChanged((global::javax.swing.tree.TreeNode)((global::javax.swing.tree.DefaultTreeModel)uiTree.getModel()).getRoot());
			// getExpandedDescendants returns null when the root itself is not expanded, and then
			// nothing is restored.
			if (expandedDescendants != null)
			{
				while (expandedDescendants.hasMoreElements())
				{
					global::javax.swing.tree.TreePath treePath = (global::javax.swing.tree.TreePath)expandedDescendants.nextElement();
					uiTree.expandPath(treePath);
				}
			}
		}
		
		[LineNumberTable(new byte[]
		{
			161, 36, 99, 203, 159, 2, 134, 155, 191, 16, 
			98, 108, 12, 232, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void sortTree(global::java.util.Comparator aComparator)
		{
			// A null comparator throws before the tree is touched.
			if (aComparator == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			// Same save-and-restore of expansion around the structure change as in hideNoDiff; the
			// root DiffUITreeNode does the sorting with the comparator.
			global::java.util.Enumeration expandedDescendants = uiTree.getExpandedDescendants(new global::javax.swing.tree.TreePath(uiTree.getModel().getRoot()));
			((global::de.melsavan.pleditor.generator.codegen.diff.DiffUITreeNode)uiTree.getModel().getRoot()).sortChildren(aComparator);
			((global::javax.swing.tree.DefaultTreeModel)uiTree.getModel()).nodeStructureChanged((global::javax.swing.tree.TreeNode)((global::javax.swing.tree.DefaultTreeModel)uiTree.getModel()).getRoot());
			if (expandedDescendants != null)
			{
				while (expandedDescendants.hasMoreElements())
				{
					global::javax.swing.tree.TreePath treePath = (global::javax.swing.tree.TreePath)expandedDescendants.nextElement();
					uiTree.expandPath(treePath);
				}
			}
		}
		
		[LineNumberTable(new byte[]
		{
			161, 62, 131, 135, 167, 107, 102, 102, 139, 107, 
			108, 116, 112, 140, 113, 113, 108, 172, 176, 113, 
			241, 81, 104, 104, 107, 172, 104, 104, 236, 79, 
			107, 108, 167, 108, 172, 103, 104, 140, 146, 239, 
			76, 170, 107, 112, 118, 116
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void init(DiffUITreePanelOptions diffUITreePanelOptions)
		{
			// Null options fall back to default options, so options is never null afterwards.
			if (diffUITreePanelOptions == null)
			{
				diffUITreePanelOptions = new global::de.melsavan.pleditor.generator.codegen.diff.DiffUITreePanelOptions();
			}
			options = diffUITreePanelOptions;
			mainPanel = new global::javax.swing.JPanel();
			global::javax.swing.JPanel panel = new global::javax.swing.JPanel();
			global::javax.swing.JPanel jPanel = new global::javax.swing.JPanel();
			uiTree = new global::javax.swing.JTree();
			label = new global::javax.swing.JLabel();
            // The label is top-aligned (1 is SwingConstants.TOP) and has a 5-pixel empty border on
            // each side, which showText subtracts from the width. It is opaque so the white
            // background is painted.
            label.setVerticalAlignment(1);
            label.setBorder(global::javax.swing.BorderFactory.createEmptyBorder(5, 5, 5, 5));
            label.setBackground(global::java.awt.Color.white);
            label.setOpaque(true);
			global::javax.swing.JScrollPane jScrollPane = new global::javax.swing.JScrollPane(uiTree);
			global::javax.swing.JScrollPane jScrollPane2 = new global::javax.swing.JScrollPane(label);
			// Orientation 1 is a horizontal split: tree on the left, text on the right.
			splitPane = new global::javax.swing.JSplitPane(1);
            splitPane.setBorder(null);
			// A JTree shows cell tooltips only once it is registered with the tooltip manager.
			global::javax.swing.ToolTipManager.sharedInstance().registerComponent(uiTree);
			// Selection mode 1 is single tree selection: at most one path is selected at a time.
			uiTree.getSelectionModel().setSelectionMode(1);
			uiTree.addTreeSelectionListener(new DiffUITreeSelectionHandler(this));
            // Vertical scroll bar always shown (22), horizontal only as needed (30); the text pane
            // below uses the same policies.
            jScrollPane.setVerticalScrollBarPolicy(22);
            jScrollPane.setHorizontalScrollBarPolicy(30);
            panel.setLayout(new global::java.awt.BorderLayout());
            panel.add(jScrollPane, "Center");
            jScrollPane2.setVerticalScrollBarPolicy(22);
            jScrollPane2.setHorizontalScrollBarPolicy(30);
            // Resizing the text scroll pane is reported to a handler given this panel; showText
            // takes its width from the label's parent, so this size decides the text width.
            jScrollPane2.addComponentListener(new DiffUITextResizeHandler(this));
            jPanel.setLayout(new global::java.awt.BorderLayout());
            jPanel.add(jScrollPane2, "Center");
            jPanel.setEnabled(false);
			splitPane.setLeftComponent(panel);
			splitPane.setRightComponent(jPanel);
			global::javax.swing.JToolBar jToolBar = new global::javax.swing.JToolBar();
            jToolBar.setFloatable(false);
            // Right-to-left orientation places the configuration button at the right end of the
            // toolbar.
            jToolBar.setComponentOrientation(global::java.awt.ComponentOrientation.RIGHT_TO_LEFT);
			global::javax.swing.JButton jButton = new global::javax.swing.JButton(diffUITreePanelOptions.getDialogTitle());
            jButton.addActionListener(new DiffUIConfigButtonHandler(this, jButton));
            jToolBar.add(jButton);
			// The split pane goes in the centre with the toolbar above it; getMainContainer
			// returns this panel for embedding.
			mainPanel = new global::javax.swing.JPanel();
            mainPanel.setLayout(new global::java.awt.BorderLayout());
            mainPanel.add(splitPane, "Center");
            mainPanel.add(jToolBar, "North");
		}
		
		/// <summary>
		/// Uses no config and default options.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 94, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiffUITreePanel(DiffResultTree diffResultTree, string context) : this(diffResultTree, context, null, null)
		{  
		}
		
		[LineNumberTable(new byte[]
		{
			161, 174, 131, 139, 156, 103, 146, 119, 123, 141, 
			107, 162, 171, 113, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDiffResultTree(DiffResultTree diffResultTree)
		{
			// A null tree throws before any state changes.
			if (diffResultTree == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			// An explicit context is kept; otherwise the tree's root context is used and then
			// remembered for later calls.
			context = ((context != null) ? context : diffResultTree.getRootContext());
			this.diffResultTree = diffResultTree;
			global::de.melsavan.pleditor.generator.codegen.diff.DiffResultTreeNode node = this.diffResultTree.getNode(context);
			// The node for the context, wrapped in a parentless DiffUITreeNode, becomes the root
			// of a fresh DefaultTreeModel that replaces any earlier model.
			uiTree.setModel(new global::javax.swing.tree.DefaultTreeModel(new global::de.melsavan.pleditor.generator.codegen.diff.DiffUITreeNode(null, node)));
			global::javax.swing.JTree jTree = uiTree;
			// A new renderer is built around the current config.
			jTree.setCellRenderer(new global::de.melsavan.pleditor.generator.codegen.diff.DiffUITreeCellRenderer(getDiffConfig()));
			// Sorting comes before hiding and expanding, so the final expansion covers the sorted,
			// filtered structure; name order if isNameSorting, otherwise type order.
			if (options.isNameSorting())
			{
				sortTree(new global::de.melsavan.pleditor.generator.codegen.diff.ElementNameComparator());
			}
			else
			{
				sortTree(new global::de.melsavan.pleditor.generator.codegen.diff.ElementTypeComparator());
			}
			hideNoDiff(options.isHideNoError());
			expandAll(true);
		}
		
		[LineNumberTable(new byte[]
		{
			159, 82, 98, 108, 105, 105, 108, 105, 233, 61, 
			232, 71, 99, 108, 98, 142
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void expandAll(global::javax.swing.tree.TreePath treePath, bool boolExpand)
		{
			// Recurses depth-first through every child before expanding or collapsing the node
			// itself, so collapsing closes nodes from the leaves upward and the whole subtree ends
			// in the requested state.
			global::javax.swing.tree.TreeNode treeNode = (global::javax.swing.tree.TreeNode)treePath.getLastPathComponent();
			if (treeNode.getChildCount() >= 0)
			{
				global::java.util.Enumeration enumeration = treeNode.children();
				while (enumeration.hasMoreElements())
				{
					global::javax.swing.tree.TreeNode treeNode2 = (global::javax.swing.tree.TreeNode)enumeration.nextElement();
					global::javax.swing.tree.TreePath treePath2 = treePath.pathByAddingChild(treeNode2);
					expandAll(treePath2, boolExpand);
				}
			}
			if (boolExpand)
			{
				// expandPath also expands every ancestor of the path.
				uiTree.expandPath(treePath);
			}
			else
			{
				uiTree.collapsePath(treePath);
			}
		}

		public DiffConfig getDiffConfig()
		{
			return this.diffConfig;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 85, 130, 118, 111
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void expandAll(bool boolExpand)
		{
			// Starts the recursion at the model's root.
			global::javax.swing.tree.TreeNode treeNode = (global::javax.swing.tree.TreeNode)uiTree.getModel().getRoot();
			expandAll(new global::javax.swing.tree.TreePath(treeNode), boolExpand);
		}
		
		[LineNumberTable(new byte[]
		{
			161, 223, 140, 136, 113, 98, 136, 113, 162, 166, 
			113, 113, 108, 199, 236, 93, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void startConfigDialog(string title)
		{
			// The dialog is owned by the window containing the panel when that window is a frame
			// or dialog; otherwise an ownerless dialog is used.
			global::java.awt.Window windowAncestor = global::javax.swing.SwingUtilities.getWindowAncestor(mainPanel);
			global::de.melsavan.pleditor.generator.codegen.diff.dialog.DiffUIConfigDialog diffUIConfigDialog;
			if (windowAncestor is JFrame)
			{
				diffUIConfigDialog = new global::de.melsavan.pleditor.generator.codegen.diff.dialog.DiffUIConfigDialog((JFrame)windowAncestor);
			}
			else if (windowAncestor is JDialog)
			{
				diffUIConfigDialog = new global::de.melsavan.pleditor.generator.codegen.diff.dialog.DiffUIConfigDialog((JDialog)windowAncestor);
			}
			else
			{
				diffUIConfigDialog = new global::de.melsavan.pleditor.generator.codegen.diff.dialog.DiffUIConfigDialog();
			}
			// The dialog starts from the current sort and hide options and the current config; the
			// change handler given this panel is registered before start is called.
			diffUIConfigDialog.setInitialNameSorting(options.isNameSorting());
			diffUIConfigDialog.setInitialHideNoError(options.isHideNoError());
			diffUIConfigDialog.setDiffConfig(diffConfig);
            diffUIConfigDialog.setTitle(title);
			diffUIConfigDialog.addDiffUIConfigListener(new DiffUIConfigChangeHandler(this));
			diffUIConfigDialog.start();
		}
		
		[LineNumberTable(new byte[]
		{
			37, 127, 2, 131, 230, 76, 234, 119
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void main(string[] args)
		{
			// Sets the Windows look and feel; on failure the stack trace is printed and the
			// default look stays.
			try
			{
				global::javax.swing.UIManager.setLookAndFeel("com.sun.java.swing.plaf.windows.WindowsLookAndFeel");
			}
			catch (global::java.lang.Exception ex)
			{
				ex.printStackTrace();
			}
			// invokeLater runs the starter on the event dispatch thread.
			global::java.awt.EventQueue.invokeLater(new DiffUITreePanelStarter());
		}
		
		[LineNumberTable(new byte[]
		{
			160, 73, 232, 37, 167, 167, 167, 167, 167, 167, 
			167, 231, 71, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiffUITreePanel(DiffUITreePanelOptions diffUITreePanelOptions)
		{
			// Builds the components without a diff result tree or config; setDiffResultTree must
			// be called before showText, hideNoDiff or sortTree, which rely on its model.
			context = null;
			diffConfig = null;
			diffResultTree = null;
			mainPanel = null;
			splitPane = null;
			label = null;
			uiTree = null;
			options = null;
			init(diffUITreePanelOptions);
		}
		
		/// <summary>
		/// Uses the tree's root context, no config and default options.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 83, 106
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DiffUITreePanel(DiffResultTree diffResultTree) : this(diffResultTree, null)
		{  
		}
		
		public DiffUITreePanelOptions getDiffUITreePanelOptions()
		{
			return options;
		}
		
		[LineNumberTable(new byte[]
		{
			160, 174, 103, 123, 109, 141
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void setDiffConfig(DiffConfig diffConfig)
		{
			// The cell renderer is rebuilt because each renderer receives the config in its
			// constructor; the repaint makes a visible tree use the new one at once.
			this.diffConfig = diffConfig;
			global::javax.swing.JTree jTree = uiTree;
			jTree.setCellRenderer(new global::de.melsavan.pleditor.generator.codegen.diff.DiffUITreeCellRenderer(getDiffConfig()));
			if (uiTree.isVisible())
			{
				uiTree.repaint();
			}
		}
		
		[LineNumberTable(new byte[]
		{
			161, 204, 111
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDividerLocation(double iValue)
		{
			// A double is a proportion of the split pane's size, from 0.0 (left) to 1.0 (right).
			splitPane.setDividerLocation(iValue);
		}
		
		[LineNumberTable(new byte[]
		{
			161, 213, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDividerLocation(int iValue)
		{
			// An int is an absolute pixel position for the divider.
			splitPane.setDividerLocation(iValue);
		}
	}
}
