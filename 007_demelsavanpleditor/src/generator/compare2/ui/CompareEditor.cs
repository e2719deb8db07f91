/*
 * A Swing panel that shows a comparison as a tree table: column 0 is the tree, column 1 the main
 * record (Hauptsatz), and every later column a comparison record (Vergleichssatz) whose number is
 * the column index minus one. The first setCompareResult builds the table, tool bar and popup
 * menu, and later calls only swap the model root while keeping the open branches. Tool bar and
 * menu actions call the editor's public methods, which change the selected ComparedNode, refresh
 * the model, restore expansion and selection, and then notify every registered DataChangeListener.
 * The flags hauptsatzProtected and deleteElementActionAktiv decide which buttons and menu entries
 * exist, so they must be set before that first setCompareResult. Most other methods read the table
 * and fail until it has been built.
 */
using System;

using de.melsavan.pleditor.generator.compare2.pdf;
using DataChangeEvent = de.melsavan.pleditor.generator.compare.ui.DataChangeEvent;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;
using java.awt;
using java.awt.@event;
using java.io;
using java.lang;
using java.util;
using javax.swing;
using javax.swing.table;
using javax.swing.text;
using javax.swing.tree;

namespace de.melsavan.pleditor.generator.compare2.ui
{
	[Serializable]
	internal class CompareEditor : JPanel
	{
		private new const long serialVersionUID = -3886835011768468732L;

		/// <summary>
		/// Class-wide defaults. The constructor copies them into the per-instance colour fields, so
		/// the setters change one editor only.
		/// </summary>
		public new static java.awt.Color COLOR_DIFFERENCES;

		private static java.awt.Color COLOR_CHANGES;

		private static java.awt.Color COLOR_PLACEHOLDER;

		private static java.awt.Color COLOR_MARK;

		private JToolBar toolBar;

		private JPanel toolPanel;

		private JLabel label;

		private JPopupMenu jPopupMenu;

		private TreeTable table;

		private CETreeTableModel treeTableModel;

		private CompareEditor.ValueToLeftAction valueToLeftAction;

		private CompareEditor.ToNextDifferenceAction toNextDifferenceAction;

		private CompareEditor.ToPrevDifferenceAction toPrevDifferenceAction;

		private CompareEditor.CopyToLeftAction copyToLeftAction;

		private CompareEditor.CreateSatzAction createSatzAction;

		private CompareEditor.DeleteElementAction deleteElementAction;

		private CompareResult compareResult;

		private bool hauptsatzProtected;

		private bool deleteElementActionAktiv;

		private TableColorRenderer tableRenderer;

		private java.awt.Color colorForDifferences;

		private java.awt.Color colorForChanges;

		private java.awt.Color colorForPlaceholder;

		private java.awt.Color colorForMark;

		/// <summary>
		/// DataChangeListeners in the order they were added. Duplicates are kept, and a listener
		/// added twice is notified twice for each change.
		/// </summary>
		private java.util.List listenerList;

		/// <summary>
		/// Fields set by markFields and checked one by one in isMarkField. Null means no field is
		/// marked.
		/// </summary>
		private FeldDeskriptorInterface[] errorFields;

		static CompareEditor()
		{
			CompareEditor.COLOR_DIFFERENCES = new java.awt.Color(208, 227, 255);
			CompareEditor.COLOR_CHANGES = new java.awt.Color(255, 204, 153);
			// Zero hue and saturation at brightness 0.9 give a light grey.
			CompareEditor.COLOR_PLACEHOLDER = java.awt.Color.getHSBColor(0f, 0f, 0.9f);
			CompareEditor.COLOR_MARK = java.awt.Color.red;
		}

		/// <summary>
		/// An empty editor in the class-wide colours; the first setCompareResult builds its table,
		/// tool bar and menu.
		/// </summary>
		public CompareEditor()
			: base(new BorderLayout())
		{
			listenerList = new java.util.ArrayList();
			colorForDifferences = COLOR_DIFFERENCES;
			colorForChanges = COLOR_CHANGES;
			colorForPlaceholder = COLOR_PLACEHOLDER;
			colorForMark = COLOR_MARK;
		}

		/// <summary>
		/// Scans only the rows the tree currently shows, so a node inside a collapsed branch is not
		/// found. Rows whose node has no field descriptor are skipped. Returns the first node that
		/// matches by isGleich, or null.
		/// </summary>
		public virtual de.melsavan.pleditor.generator.compare2.ComparedNode findComparedNode(FeldDeskriptorInterface feldDeskriptorInterface)
		{
			de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = null;
			int num = table.getModel().getRowCount();
			for (int i = 0; i < num; i++)
			{
				TreePath pathForRow = table.getTree().getPathForRow(i);
				de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode2 = (de.melsavan.pleditor.generator.compare2.ComparedNode)pathForRow.getLastPathComponent();
				FeldDeskriptorImpl feldDeskriptor = comparedNode2.getFeldDeskriptor();
				if (feldDeskriptor != null && isGleich(feldDeskriptorInterface, feldDeskriptor))
				{
					comparedNode = comparedNode2;
					break;
				}
			}
			return comparedNode;
		}

		/// <summary>
		/// Finds the node by reference among the visible rows and writes the value into column 1
		/// through table.setValueAt, so the value passes through the table model. Nothing happens
		/// if the node is not visible.
		/// </summary>
		public virtual void setHauptsatzValue(object obj, de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode)
		{
			int num = table.getModel().getRowCount();
			for (int i = 0; i < num; i++)
			{
				TreePath pathForRow = table.getTree().getPathForRow(i);
				de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode2 = (de.melsavan.pleditor.generator.compare2.ComparedNode)pathForRow.getLastPathComponent();
				if (comparedNode2 == comparedNode)
				{
					table.setValueAt(obj, i, 1);
					break;
				}
			}
		}

		public virtual java.awt.Color getColorForChanges()
		{
			return colorForChanges;
		}

		public virtual java.awt.Color getColorForDifferences()
		{
			return colorForDifferences;
		}

		/// <summary>
		/// Builds a fresh event for each listener rather than sharing one event object.
		/// </summary>
		public virtual void fireDataChangeEvent(SatzInterface aHauptsatz, FeldDeskriptorImpl feldDeskriptor)
		{
			for (int i = 0; i < listenerList.size(); i++)
			{
				DataChangeListener dataChangeListener = (DataChangeListener)listenerList.get(i);
				dataChangeListener.dataChangedEvent(new DataChangeEvent(aHauptsatz, feldDeskriptor));
			}
		}

		/// <summary>
		/// These static accessors give code outside the class that holds an editor instance access
		/// to its private selection handling, table, difference label refresh and popup menu.
		/// </summary>
		internal static void accessActionSelectionChanged(CompareEditor comparEd)
		{
			comparEd.actionSelectionChanged();
		}

		internal static TreeTable accessTable(CompareEditor comparEd)
		{
			return comparEd.table;
		}

		internal static void accessUpdateDifferingUI(CompareEditor comparEd)
		{
			comparEd.updateDifferingUI();
		}

		internal static JPopupMenu accessPopupMenu(CompareEditor comparEd)
		{
			return comparEd.jPopupMenu;
		}

		/// <summary>
		/// Same as the overload above, but the event also carries the displayed value before and
		/// after the change.
		/// </summary>
		public virtual void fireDataChangeEvent(SatzInterface aHauptsatz, string oldValue, string newValue, FeldDeskriptorImpl feldDeskriptor)
		{
			for (int i = 0; i < listenerList.size(); i++)
			{
				DataChangeListener dataChangeListener = (DataChangeListener)listenerList.get(i);
				dataChangeListener.dataChangedEvent(new DataChangeEvent(aHauptsatz, oldValue, newValue, feldDeskriptor));
			}
		}

		/// <summary>
		/// Works only on a selected row whose node has children. After confirmation it copies the
		/// structure of the comparison record in the selected column into the main record.
		/// </summary>
		public virtual void copySelectedStrukturWithValue()
		{
			int num = table.getSelectedRow();
			if (num >= 0)
			{
				TreePath pathForRow = table.getTree().getPathForRow(num);
				de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)pathForRow.getLastPathComponent();
				if (comparedNode != null && comparedNode.getChildCount() > 0)
				{
					string crString = "Soll die ausgewählte Struktur des Vergleichssatz in den Hauptsatz als neue Struktur hinzugefügt werden?";
					// Option type 1 and message type 3 are YES_NO_CANCEL_OPTION and
					// QUESTION_MESSAGE. Only the result 0 (Yes) goes on; No, Cancel and closing
					// the dialog do nothing.
					int num2 = JOptionPane.showOptionDialog(this, crString, "Achtung!", 1, 3, null, null, null);
					if (num2 == 0)
					{
						comparedNode.copyValue(getSelectedVergleichsatzNummer());
						updateDifferingUI();
						// Reads the open branches under the parent before nodeChanged and opens
						// them again afterwards, so the user's expansion survives the model
						// refresh.
						Enumeration expandedDescendants = table.getTree().getExpandedDescendants(pathForRow.getParentPath());
						treeTableModel.nodeChanged(comparedNode);
						if (expandedDescendants != null)
						{
							while (expandedDescendants.hasMoreElements())
							{
								table.getTree().expandPath((TreePath)expandedDescendants.nextElement());
							}
						}
						// If the node was removed and the table no longer reaches the old index,
						// the selection moves up one row. Example: with 6 rows and row 5 selected,
						// removal leaves 5 rows, so row 4 is selected.
						if (comparedNode.isRemoved() && table.getRowCount() <= num)
						{
							num--;
						}
						table.getSelectionModel().setSelectionInterval(num, num);
						// Listeners always get the main record from the current root, together
						// with the changed node's descriptor.
						fireDataChangeEvent(compareResult.getRootNode().getHauptsatz(), comparedNode.getFeldDeskriptor());
					}
				}
			}
		}

		/// <summary>
		/// Updates the model if one exists. The tool bar and popup menu read the flag only when
		/// they are built, so calling this later does not add or remove buttons.
		/// </summary>
		public virtual void setHauptsatzProtected(bool isProtected)
		{
			int num = isProtected ? 1 : 0;
			hauptsatzProtected = (num != 0);
			if (treeTableModel != null)
			{
				treeTableModel.setHauptsatzProtected(num != 0);
			}
		}

		public virtual void setColorForPlaceholder(java.awt.Color colorForPlaceholder_)
		{
			colorForPlaceholder = colorForPlaceholder_;
		}

		/// <summary>
		/// Read only while the tool bar and popup menu are built during the first setCompareResult.
		/// </summary>
		public virtual void setDeleteElementActionAktiv(bool b)
		{
			int num = b ? 1 : 0;
			deleteElementActionAktiv = (num != 0);
		}

		/// <summary>
		/// On later calls the table and its listeners stay in place and only the model root
		/// changes. On the first call the whole UI is built and the listeners are registered after
		/// it. Both paths finish by refreshing the difference label and the navigation actions.
		/// </summary>
		public virtual void setCompareResult(CompareResult compareResult_)
		{
			if (table != null)
			{
				// Clears the selection before the root changes, so no selected row index points
				// into the old tree.
				table.clearSelection();
				// Expansion is saved as hierarchy strings instead of TreePaths because the new
				// root holds different node objects. setExpandedNodesAsStrings matches the strings
				// again in the new tree.
				java.util.List expandedNodesAsStrings = getExpandedNodesAsStrings();
				compareResult = compareResult_;
				treeTableModel.root = compareResult.getRootNode();
				treeTableModel.nodeChanged((de.melsavan.pleditor.generator.compare2.ComparedNode)treeTableModel.getRoot());
				setExpandedNodesAsStrings(expandedNodesAsStrings);
			}
			else
			{
				compareResult = compareResult_;
				buildAndAssembleUiComponents();
				addListSelectionListener();
				addColumnModelListener();
				addTreeModelListener();
			}
			updateDifferingUI();
		}

		private void buildAndAssembleUiComponents()
		{
			// The model gets the current protection flag. The table is given the editor itself as
			// well as the model.
			treeTableModel = new CETreeTableModel(compareResult.getRootNode(), hauptsatzProtected);
			table = new TreeTable(this.treeTableModel, this);
            // Commits a running cell edit when the table loses focus, so typed values are not
            // lost.
            table.putClientProperty("terminateEditOnFocusLost", java.lang.Boolean.TRUE);
			// 0 is ListSelectionModel.SINGLE_SELECTION and 1 is
			// TreeSelectionModel.SINGLE_TREE_SELECTION, so only one row can be selected in the
			// table and in the tree.
			table.setSelectionMode(0);
			table.getTree().getSelectionModel().setSelectionMode(1);
			table.setGridColor(SystemColor.control);
			table.setRowHeight(18);
			// Column reordering is switched off, so a view column index always equals a model
			// index. setNameForColumn and the column-to-Vergleichssatz arithmetic depend on this.
			table.getTableHeader().setReorderingAllowed(false);
			tableRenderer = new TableColorRenderer(this);
			// String-valued cells are drawn by tableRenderer, which is given this editor.
			table.setDefaultRenderer(ikvm.runtime.Util.getClassFromTypeHandle(typeof(string).TypeHandle), tableRenderer);
			table.setTreeCellRenderer(new TreeColorRenderer());
			label = new JLabel();
			JScrollPane jScrollPane = new JScrollPane(table);
            // The viewport takes the table background, so the empty area below the last row looks
            // like part of the table.
            jScrollPane.getViewport().setBackground(table.getBackground());
			add(jScrollPane, "Center");
			toolBar = new JToolBar();
			toolBar.setFloatable(false);
			valueToLeftAction = new CompareEditor.ValueToLeftAction(this);
			copyToLeftAction = new CompareEditor.CopyToLeftAction(this);
			createSatzAction = new CompareEditor.CreateSatzAction(this);
			deleteElementAction = new CompareEditor.DeleteElementAction(this);
			toNextDifferenceAction = new CompareEditor.ToNextDifferenceAction(this);
			toPrevDifferenceAction = new CompareEditor.ToPrevDifferenceAction(this);
            // The navigation buttons always exist. The editing buttons are added only when the
            // main record is not protected, and the delete button only when
            // deleteElementActionAktiv is also set.
            toolBar.add(createToolBarButton(toNextDifferenceAction));
            toolBar.add(createToolBarButton(toPrevDifferenceAction));
			if (!hauptsatzProtected)
			{
                toolBar.add(createToolBarButton(valueToLeftAction));
                toolBar.add(createToolBarButton(copyToLeftAction));
                toolBar.add(createToolBarButton(createSatzAction));
				if (deleteElementActionAktiv)
				{
                    toolBar.add(createToolBarButton(deleteElementAction));
				}
			}
			addPopupMenu(hauptsatzProtected);
			toolPanel = new JPanel(new BorderLayout());
            toolPanel.add(label, "Center");
            toolPanel.add(toolBar, "East");
            label.setBorder(BorderFactory.createEmptyBorder(2, 2, 2, 2));
			add(toolPanel, "North");
		}

		private void addListSelectionListener()
		{
			table.getSelectionModel().addListSelectionListener(new RowSelectionListener(this));
		}

		private void addColumnModelListener()
		{
			table.getColumnModel().addColumnModelListener(new ColumnSelectionListener(this));
		}

		private void addTreeModelListener()
		{
			treeTableModel.addTreeModelListener(new DifferenceTreeModelListener(this));
		}

		/// <summary>
		/// Example texts: 0 differences gives "Kein Unterschied", 1 gives "1 Unterschied", 3 gives
		/// "3 Unterschiede". Both navigation actions are enabled only when at least one difference
		/// exists.
		/// </summary>
		private void updateDifferingUI()
		{
			int differingCount = compareResult.getDifferingCount(compareResult.getRootNode());
			if (differingCount == 0)
			{
				label.setText("Kein Unterschied");
			}
			else
			{
				JLabel jLabel = label;
				jLabel.setText(new StringBuffer(java.lang.String.valueOf(differingCount)).append(" Unterschied").append((differingCount <= 1) ? "" : "e").toString());
			}
			toNextDifferenceAction.setEnabled(differingCount > 0);
			toPrevDifferenceAction.setEnabled(differingCount > 0);
		}

		/// <summary>
		/// For actions that store no "disabledIcon" value, null is passed, and Swing then derives a
		/// greyed icon from the normal one.
		/// </summary>
		private Component createToolBarButton(javax.swing.Action action)
		{
			JButton jButton = new JButton(action);
            jButton.setDisabledIcon((Icon)action.getValue("disabledIcon"));
			return jButton;
		}

		/// <summary>
		/// The parameter hides the field of the same name. The navigation entries are added only if
		/// differences exist at the time the menu is built; a later change in the count does not
		/// update the menu.
		/// </summary>
		public virtual void addPopupMenu(bool hauptsatzProtected)
		{
			int num = hauptsatzProtected ? 1 : 0;
			jPopupMenu = new JPopupMenu();
			if (compareResult.getDifferingCount(compareResult.getRootNode()) > 0)
			{
				jPopupMenu.add(getToNextDifferenceAction().getJMenuItem());
				jPopupMenu.add(getToPrevDifferenceAction().getJMenuItem());
			}
			if (num == 0)
			{
				jPopupMenu.add(getValueToLeftAction().getJMenuItem());
				jPopupMenu.add(getCopyToLeftAction().getJMenuItem());
				jPopupMenu.add(getCreateNodeAction().getJMenuItem());
				if (deleteElementActionAktiv)
				{
					jPopupMenu.add(getDeleteElementAction().getJMenuItem());
				}
			}
			CompareTablePopupListener listener = new CompareTablePopupListener(this);
            table.addMouseListener(listener);
		}

		/// <summary>
		/// Two branches, decided by the selected column. In a comparison column, only the actions
		/// that take values into the main record can be enabled. In the tree or main record column,
		/// or with no node, only create and delete can be enabled. Every action starts out disabled
		/// or is set explicitly.
		/// </summary>
		private void setEnabledActions(de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode)
		{
			deleteElementAction.setEnabled(false);
			if (createSatzAction != null)
			{
				createSatzAction.setEnabled(false);
			}
			if (comparedNode != null && isSelecedColumnVergleichssatz())
			{
				if (valueToLeftAction != null)
				{
					// A structure node can take values when it or any descendant differs, or when
					// it is missing from the main record, or when no comparison record holds a
					// value for it. Otherwise there is nothing to take over.
					if (comparedNode.getChildCount() > 0)
					{
						if (comparedNode.hasDifferentValues() || compareResult.getDifferingCount(comparedNode) > 0)
						{
							valueToLeftAction.setEnabled(true);
						}
						else if (!comparedNode.hasHauptsatz() || !comparedNode.hasValueSomeVergleichssatz())
						{
							valueToLeftAction.setEnabled(true);
						}
						else
						{
							valueToLeftAction.setEnabled(false);
						}
					}
					else if (comparedNode.hasDifferentValues())
					{
						// A differing leaf can take its value only if its parent exists both in
						// the main record and in the comparison record of the selected column.
						if (comparedNode.getParent() != null)
						{
							if (comparedNode.getParent().hasHauptsatz() && comparedNode.getParent().hasSatzByVergleichssatzNr(getSelectedVergleichsatzNummer()))
							{
								valueToLeftAction.setEnabled(true);
							}
							else
							{
								valueToLeftAction.setEnabled(false);
							}
						}
					}
					else
					{
						valueToLeftAction.setEnabled(false);
					}
				}
				if (copyToLeftAction != null)
				{
					// Copying a structure needs an n-dimensional node that exists in the selected
					// comparison record and has indices.
					int enabledActions_s = (comparedNode.isNDimensional() && comparedNode.hasSatzByVergleichssatzNr(getSelectedVergleichsatzNummer()) && comparedNode.getFeldDeskriptor().getIndizes() != null) ? 1 : 0;
					copyToLeftAction.setEnabled(enabledActions_s != 0);
				}
				if (createSatzAction != null)
				{
					createSatzAction.setEnabled(false);
				}
				if (deleteElementAction != null)
				{
					deleteElementAction.setEnabled(false);
				}
			}
			else
			{
				if (valueToLeftAction != null)
				{
					valueToLeftAction.setEnabled(false);
				}
				if (copyToLeftAction != null)
				{
					copyToLeftAction.setEnabled(false);
				}
				// Creating a record needs a node in the unprotected main record that is
				// n-dimensional and whose descriptor has no indices. Deleting needs the opposite:
				// an indexed structure node that is not the root.
				if (comparedNode != null && !isHauptsatzProtected() && comparedNode.isNDimensional() && comparedNode.hasHauptsatz() && comparedNode.getFeldDeskriptor().getIndizes() == null)
				{
					createSatzAction.setEnabled(true);
				}
				if (deleteElementAction != null && !isHauptsatzProtected() && comparedNode != null && comparedNode.isNDimensional() && comparedNode.hasHauptsatz() && !comparedNode.isRootKnoten() && comparedNode.isStrukturknoten() && comparedNode.getFeldDeskriptor().getIndizes() != null)
				{
					deleteElementAction.setEnabled(true);
				}
			}
		}

		/// <summary>
		/// Column 0 is the tree and column 1 the main record, so every index above 1 is a
		/// comparison record.
		/// </summary>
		private bool isSelecedColumnVergleichssatz()
		{
			int selectedColumn = table.getSelectedColumn();
			if (selectedColumn > 1)
			{
				return true;
			}
			return false;
		}

		public virtual bool isHauptsatzProtected()
		{
			return hauptsatzProtected;
		}

		/// <summary>
		/// Example: column 2 gives Vergleichssatz number 1. With no column selected, -1 gives -2.
		/// </summary>
		private int getSelectedVergleichsatzNummer()
		{
			int selectedColumn = table.getSelectedColumn();
			return selectedColumn - 1;
		}

		public virtual CompareEditor.ToNextDifferenceAction getToNextDifferenceAction()
		{
			return toNextDifferenceAction;
		}

		public virtual CompareEditor.ToPrevDifferenceAction getToPrevDifferenceAction()
		{
			return toPrevDifferenceAction;
		}

		public virtual CompareEditor.ValueToLeftAction getValueToLeftAction()
		{
			return valueToLeftAction;
		}

		public virtual CompareEditor.CopyToLeftAction getCopyToLeftAction()
		{
			return copyToLeftAction;
		}

		public virtual CompareEditor.CreateSatzAction getCreateNodeAction()
		{
			return createSatzAction;
		}

		public virtual CompareEditor.DeleteElementAction getDeleteElementAction()
		{
			return deleteElementAction;
		}

		/// <summary>
		/// Nodes without a field descriptor give null and are left out, so their expansion cannot
		/// be restored.
		/// </summary>
		private java.util.List getExpandedNodesAsStrings()
		{
			ArrayList arrayList = new ArrayList();
			TreePath path = new TreePath(compareResult.getRootNode());
			Enumeration expandedDescendants = table.getTree().getExpandedDescendants(path);
			if (expandedDescendants != null)
			{
				while (expandedDescendants.hasMoreElements())
				{
					TreePath treePath = (TreePath)expandedDescendants.nextElement();
					string treePathAsString = getTreePathAsString(treePath);
					if (treePathAsString != null)
					{
						arrayList.add(treePathAsString);
					}
				}
			}
			return arrayList;
		}

		/// <summary>
		/// Walks every path of the new tree, not only the visible rows. JTree.expandPath also makes
		/// the ancestors of each path viewable.
		/// </summary>
		private void setExpandedNodesAsStrings(java.util.List expandedNodesAsStrings)
		{
			ArrayList allPaths = new ArrayList();
			getAllPaths(compareResult.getRootNode(), allPaths);
			for (int i = 0; i < allPaths.size(); i++)
			{
				TreePath treePath = (TreePath)allPaths.get(i);
				string treePathAsString = getTreePathAsString(treePath);
				if (treePathAsString != null && expandedNodesAsStrings.contains(treePathAsString))
				{
					table.getTree().expandPath(treePath);
				}
			}
		}

		private string getTreePathAsString(TreePath path)
		{
			de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)path.getLastPathComponent();
			string result;
			if (comparedNode != null && comparedNode.getFeldDeskriptor() != null)
			{
				result = comparedNode.getFeldDeskriptor().hierarchyAsString();
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Depth-first and in pre-order, adding each descendant's path before its own children. The
		/// start node itself is not added.
		/// </summary>
		private void getAllPaths(de.melsavan.pleditor.generator.compare2.ComparedNode node, java.util.List allPaths)
		{
			if (node.getChildCount() > 0)
			{
				int childCount = node.getChildCount();
				for (int i = 0; i < childCount; i++)
				{
					de.melsavan.pleditor.generator.compare2.ComparedNode child = node.getChild(i);
					allPaths.add(new TreePath(node.getChild(i).getPath()));
					getAllPaths(child, allPaths);
				}
			}
		}

		/// <summary>
		/// Same matching as findComparedNode, but returns the row index, or -1 when no visible row
		/// matches.
		/// </summary>
		private int getRowFor(FeldDeskriptorInterface feldDeskriptor_in)
		{
			int num = -1;
			int num2 = table.getModel().getRowCount();
			for (int i = 0; i < num2; i++)
			{
				TreePath pathForRow = table.getTree().getPathForRow(i);
				de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)pathForRow.getLastPathComponent();
				FeldDeskriptorImpl feldDeskriptor = comparedNode.getFeldDeskriptor();
				if (feldDeskriptor != null && isGleich(feldDeskriptor_in, feldDeskriptor))
				{
					num = i;
					break;
				}
			}
			return num;
		}

		/// <summary>
		/// Two descriptors are equal when their field names are both non-null and equal, their
		/// index arrays are equal by Arrays.equals (two null arrays count as equal), and their
		/// predecessor chains are equal all the way up. Chains of different length are never equal.
		/// Example: A[1] under B and A[1] under C differ because B and C differ.
		/// </summary>
		private bool isGleich(FeldDeskriptorInterface feldDeskr_in, FeldDeskriptorInterface feldDeskriptor_in)
		{
			int num = 0;
			string feldNameTB = feldDeskr_in.getFeldNameTB();
			string feldNameTB2 = feldDeskriptor_in.getFeldNameTB();
			if (feldNameTB != null && feldNameTB2 != null && java.lang.String.instancehelper_equals(feldNameTB, feldNameTB2))
			{
				int[] indizes = feldDeskr_in.getIndizes();
				int[] indizes2 = feldDeskriptor_in.getIndizes();
				if (Arrays.equals(indizes, indizes2))
				{
					if (feldDeskr_in.getVorgaenger() == null && feldDeskriptor_in.getVorgaenger() == null)
					{
						num = 1;
					}
					else if (feldDeskr_in.getVorgaenger() != null && feldDeskriptor_in.getVorgaenger() != null)
					{
						num = (isGleich(feldDeskr_in.getVorgaenger(), feldDeskriptor_in.getVorgaenger()) ? 1 : 0);
					}
				}
			}
			return num != 0;
		}

		private void actionSelectionChanged()
		{
			if (table.getSelectedRow() >= 0)
			{
                // Scrolls the selected row into view through its column 0 cell before the actions
                // are updated.
                table.scrollRectToVisible(table.getCellRect(table.getSelectedRow(), 0, true));
				de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)table.getTree().getPathForRow(table.getSelectedRow()).getLastPathComponent();
				setEnabledActions(comparedNode);
			}
			else
			{
				setEnabledActions(null);
			}
		}

		/// <summary>
		/// True only for column 1, the main record column.
		/// </summary>
		private bool isSelecedColumnHauptsatz()
		{
			int selectedColumn = table.getSelectedColumn();
			if (selectedColumn == 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// idx is a column model index. It equals the view index because reordering is disabled.
		/// </summary>
		public virtual void setNameForColumn(int idx, string name)
		{
			TableColumn column = table.getColumnModel().getColumn(idx);
			column.setHeaderValue(name);
		}

		public virtual void setColorForDifferences(java.awt.Color _colorForDifferences)
		{
			colorForDifferences = _colorForDifferences;
		}

		public virtual void setColorForChanges(java.awt.Color colorForChanges_)
		{
			colorForChanges = colorForChanges_;
		}

		public virtual java.awt.Color getColorForPlaceholder()
		{
			return colorForPlaceholder;
		}

		public virtual void setColorForMark(java.awt.Color colorForMark_)
		{
			colorForMark = colorForMark_;
		}

		public virtual java.awt.Color getColorForMark()
		{
			return colorForMark;
		}

		/// <summary>
		/// Hides the difference label together with the tool bar, because both sit in toolPanel.
		/// </summary>
		public virtual void setToolBarVisible(bool visible)
		{
			int num = visible ? 1 : 0;
            toolPanel.setVisible(num != 0);
		}

		/// <summary>
		/// With no selected row, getPathForRow returns null and the search starts at the root. If
		/// no further difference exists, the selection is left unchanged.
		/// </summary>
		public virtual void goToDifference(bool toNext)
		{
			int num = toNext ? 1 : 0;
			TreePath treePath = table.getTree().getPathForRow(table.getSelectedRow());
			if (treePath == null)
			{
				treePath = new TreePath(compareResult.getRootNode().getPath());
			}
			de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)treePath.getLastPathComponent();
			de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode2;
			if (num != 0)
			{
				comparedNode2 = compareResult.getNextDifferingNode(comparedNode);
			}
			else
			{
				comparedNode2 = compareResult.getPrevDifferingNode(comparedNode);
			}
			if (comparedNode2 == null)
			{
				compareResult.getRootNode();
			}
			else
			{
				TreePath treePath2 = new TreePath(comparedNode2.getPath());
				table.getTree().setSelectionPath(treePath2);
				// Opens again the branches already open under the target's parent, in case the
				// tree selection changed them.
				Enumeration expandedDescendants = table.getTree().getExpandedDescendants(treePath2.getParentPath());
				if (expandedDescendants != null)
				{
					while (expandedDescendants.hasMoreElements())
					{
						table.getTree().expandPath((TreePath)expandedDescendants.nextElement());
					}
				}
				// The row is looked up after expansion, so it matches the visible tree. Setting
				// the table selection also triggers the normal selection handling.
				table.getSelectionModel().setSelectionInterval(table.getTree().getRowForPath(treePath2), table.getTree().getRowForPath(treePath2));
			}
		}

		/// <summary>
		/// Does the same as goToDifference(false).
		/// </summary>
		public virtual void goToPreviousDifference()
		{
			TreePath treePath = table.getTree().getPathForRow(table.getSelectedRow());
			if (treePath == null)
			{
				treePath = new TreePath(compareResult.getRootNode().getPath());
			}
			de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)treePath.getLastPathComponent();
			de.melsavan.pleditor.generator.compare2.ComparedNode prevDifferingNode = compareResult.getPrevDifferingNode(comparedNode);
			if (prevDifferingNode == null)
			{
				compareResult.getRootNode();
			}
			else
			{
				TreePath treePath2 = new TreePath(prevDifferingNode.getPath());
				table.getTree().setSelectionPath(treePath2);
				Enumeration expandedDescendants = table.getTree().getExpandedDescendants(treePath2.getParentPath());
				if (expandedDescendants != null)
				{
					while (expandedDescendants.hasMoreElements())
					{
						table.getTree().expandPath((TreePath)expandedDescendants.nextElement());
					}
				}
				table.getSelectionModel().setSelectionInterval(table.getTree().getRowForPath(treePath2), table.getTree().getRowForPath(treePath2));
			}
		}

		/// <summary>
		/// A structure node asks for confirmation first; a leaf does not. The dialog text depends
		/// on whether the selected comparison record has the structure: if it does not, the
		/// transfer deletes the structure from the main record, and if it does, all its differences
		/// are taken over.
		/// </summary>
		public virtual void transferSelectedValue()
		{
			int num = table.getSelectedRow();
			if (num >= 0)
			{
				TreePath pathForRow = table.getTree().getPathForRow(num);
				de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)pathForRow.getLastPathComponent();
				if (comparedNode != null)
				{
					if (comparedNode.getChildCount() > 0)
					{
						string text;
						if (!comparedNode.hasSatzByVergleichssatzNr(getSelectedVergleichsatzNummer()))
						{
							text = "Soll die ausgewählte Struktur im Hauptsatz gelöscht werden?";
						}
						else
						{
							text = "Sollen alle Unterschiede der ausgewählten Struktur in den Hauptsatz übernommen werden?";
						}
						int num2 = JOptionPane.showOptionDialog(this, text, "Achtung!", 1, 3, null, null, null);
						if (num2 == 0)
						{
							comparedNode.transferValue(getSelectedVergleichsatzNummer());
							Enumeration expandedDescendants = table.getTree().getExpandedDescendants(pathForRow.getParentPath());
							if (comparedNode.getParent() != null)
							{
								// Re-reads the values of the parent's subtree so sibling rows
								// reflect the transfer before the model is refreshed.
								comparedNode.getParent().readValuesOfTree();
							}
							treeTableModel.nodeChanged(comparedNode);
							if (expandedDescendants != null)
							{
								while (expandedDescendants.hasMoreElements())
								{
									table.getTree().expandPath((TreePath)expandedDescendants.nextElement());
								}
							}
							if (comparedNode.isRemoved() && table.getRowCount() <= num)
							{
								num--;
							}
							table.getSelectionModel().setSelectionInterval(num, num);
							fireDataChangeEvent(compareResult.getRootNode().getHauptsatz(), comparedNode.getFeldDeskriptor());
						}
					}
					else
					{
						// The displayed main record value is captured before and after the
						// transfer, and both values go into the change event.
						string hauptEinzeln = comparedNode.getDisplayvalueOfHauptsatz();
						comparedNode.transferValue(getSelectedVergleichsatzNummer());
						Enumeration expandedDescendants2 = table.getTree().getExpandedDescendants(pathForRow.getParentPath());
						// The path is rebuilt from the node after the transfer. The row is then
						// looked up from this path, because the row index may have shifted.
						pathForRow = new TreePath(comparedNode.getPath());
						treeTableModel.nodeChanged(comparedNode);
						if (expandedDescendants2 != null)
						{
							while (expandedDescendants2.hasMoreElements())
							{
								table.getTree().expandPath((TreePath)expandedDescendants2.nextElement());
							}
						}
						table.getSelectionModel().setSelectionInterval(table.getTree().getRowForPath(pathForRow), table.getTree().getRowForPath(pathForRow));
						string neuesEinzeln = comparedNode.getDisplayvalueOfHauptsatz();
						fireDataChangeEvent(((de.melsavan.pleditor.generator.compare2.ComparedNode)treeTableModel.getRoot()).getHauptsatz(), hauptEinzeln, neuesEinzeln, comparedNode.getFeldDeskriptor());
					}
					// Runs for both branches, including when the dialog was declined.
					updateDifferingUI();
				}
			}
		}

		/// <summary>
		/// No structure check happens here. The calling action is enabled only under the conditions
		/// in setEnabledActions. The appended node is flagged as changed before the difference
		/// count is read.
		/// </summary>
		public virtual void appendSatzOnSelectedStruktur()
		{
			int num = table.getSelectedRow();
			if (num >= 0)
			{
				TreePath pathForRow = table.getTree().getPathForRow(num);
				de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)pathForRow.getLastPathComponent();
				if (comparedNode != null)
				{
					de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode2 = comparedNode.appendSatz();
					comparedNode2.setChanged(true);
					updateDifferingUI();
					Enumeration expandedDescendants = table.getTree().getExpandedDescendants(pathForRow.getParentPath());
					treeTableModel.nodeChanged(comparedNode);
					if (expandedDescendants != null)
					{
						while (expandedDescendants.hasMoreElements())
						{
							table.getTree().expandPath((TreePath)expandedDescendants.nextElement());
						}
					}
					if (comparedNode.isRemoved() && table.getRowCount() <= num)
					{
						num--;
					}
					table.getSelectionModel().setSelectionInterval(num, num);
					fireDataChangeEvent(compareResult.getRootNode().getHauptsatz(), comparedNode.getFeldDeskriptor());
				}
			}
		}

		public virtual void deleteSelectedStruktur()
		{
			int num = table.getSelectedRow();
			if (num >= 0)
			{
				TreePath pathForRow = table.getTree().getPathForRow(num);
				de.melsavan.pleditor.generator.compare2.ComparedNode comparedNode = (de.melsavan.pleditor.generator.compare2.ComparedNode)pathForRow.getLastPathComponent();
				// Checks again that the node is an indexed, n-dimensional structure node before
				// deleting it.
				if (comparedNode != null && comparedNode.isStrukturknoten() && comparedNode.isNDimensional() && comparedNode.getFeldDeskriptor().getIndizes() != null)
				{
					comparedNode.deleteThisStrukturknoten();
					Enumeration expandedDescendants = table.getTree().getExpandedDescendants(pathForRow.getParentPath());
					treeTableModel.nodeChanged(comparedNode);
					if (expandedDescendants != null)
					{
						while (expandedDescendants.hasMoreElements())
						{
							table.getTree().expandPath((TreePath)expandedDescendants.nextElement());
						}
					}
					if (comparedNode.isRemoved() && table.getRowCount() <= num)
					{
						num--;
					}
					table.getSelectionModel().setSelectionInterval(num, num);
					fireDataChangeEvent(compareResult.getRootNode().getHauptsatz(), comparedNode.getFeldDeskriptor());
				}
			}
		}

		public virtual void addDataChangeListener(DataChangeListener listener)
		{
			listenerList.add(listener);
		}

		public virtual void expandAll()
		{
			table.expandAll();
		}

		public virtual bool isDeleteElementActionAktiv()
		{
			return deleteElementActionAktiv;
		}

		/// <summary>
		/// Stores the fields, drops any selection and repaints so cells are drawn again with the
		/// new marks. Only the first field is scrolled into view. A field in a collapsed branch
		/// gives row -1.
		/// </summary>
		public virtual void markFields(FeldDeskriptorInterface[] fields)
		{
			errorFields = fields;
			if (table != null)
			{
				if (table.getSelectedRow() >= 0)
				{
					table.clearSelection();
				}
                table.repaint();
			}
			if (table != null && fields != null && fields.Length > 0)
			{
				int rowFor = getRowFor(fields[0]);
				Rectangle cellRect = table.getCellRect(rowFor, 1, true);
                table.scrollRectToVisible(cellRect);
			}
		}

		/// <summary>
		/// Stops at the first matching error field. A null list or a null field gives false.
		/// </summary>
		public virtual bool isMarkField(FeldDeskriptorImpl curField)
		{
			int num = 0;
			if (errorFields != null && curField != null)
			{
				int num2 = 0;
				while (num2 < errorFields.Length && num == 0)
				{
					num = (isGleich(errorFields[num2], curField) ? 1 : 0);
					num2++;
				}
			}
			return num != 0;
		}

		/// <summary>
		/// Only a visible row can be found. The row's path is expanded and selected. Unless the
		/// main record is protected, editing starts in column 1, the editor component gets focus,
		/// and text editors select their whole content.
		/// </summary>
		public virtual void selectField(FeldDeskriptorInterface feldDeskriptor)
		{
			if (table.getSelectedRow() >= 0)
			{
				table.clearSelection();
			}
			int num = getRowFor(feldDeskriptor);
			if (num != -1)
			{
				TreePath pathForRow = table.getTree().getPathForRow(num);
				table.getTree().expandPath(pathForRow);
				table.getSelectionModel().setSelectionInterval(num, num);
				if (!hauptsatzProtected)
				{
					table.editCellAt(num, 1);
					TableCellEditor cellEditor = table.getCellEditor();
					if (cellEditor != null)
					{
						object valueAt = table.getValueAt(num, 1);
						Component tableCellEditorComponent = cellEditor.getTableCellEditorComponent(table, valueAt, true, num, 1);
						if (tableCellEditorComponent != null)
						{
							tableCellEditorComponent.requestFocus();
							if (tableCellEditorComponent is JTextComponent)
							{
								((JTextComponent)tableCellEditorComponent).selectAll();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Throws IllegalArgumentException when no error is given. The dialog's owner is the
		/// enclosing Frame, or otherwise the enclosing window treated as a Dialog. Without an
		/// enclosing window no dialog is shown. The dialog is placed at the panel's top-left corner
		/// on screen.
		/// </summary>
		public virtual void showErrorDialog(PlausiFehler pFehler, bool bSe)
		{
			int num = (bSe ? 1 : 0);
			if (pFehler == null)
			{
				throw new IllegalArgumentException("PlausiFehler nicht vorgegeben!");
			}
			PLErrorDialog plErrorDialog = null;
			Window windowAncestor = SwingUtilities.getWindowAncestor(this);
			if (windowAncestor != null && windowAncestor is Frame)
			{
				plErrorDialog = new PLErrorDialog((Frame)windowAncestor, this, pFehler, num != 0);
			}
			else if (windowAncestor != null)
			{
				plErrorDialog = new PLErrorDialog((Dialog)windowAncestor, this, pFehler, num != 0);
			}
			if (plErrorDialog != null)
			{
				Point locationOnScreen = this.getLocationOnScreen();
                plErrorDialog.setLocation(locationOnScreen.x, locationOnScreen.y);
				plErrorDialog.showFehler();
			}
		}

		/// <summary>
		/// Commits a pending cell edit first, then moves focus to the panel itself.
		/// </summary>
		public virtual void flush()
		{
			TableCellEditor cellEditor = table.getCellEditor();
			if (cellEditor != null)
			{
				cellEditor.stopCellEditing();
			}
			this.requestFocus();
		}

		/// <summary>
		/// The column header values, in model order, are cast to strings and become the PDF's
		/// column titles.
		/// </summary>
		public virtual void printPdf(PdfConfig pdfConfig, OutputStream outputStream)
		{
			PdfGenerator pdfGenerator = new PdfGenerator();
			string[] array = new string[table.getColumnModel().getColumnCount()];
			for (int i = 0; i < array.Length; i++)
			{
				TableColumn column = table.getColumnModel().getColumn(i);
				array[i] = (string)column.getHeaderValue();
			}
			pdfGenerator.generate(outputStream, compareResult, array, pdfConfig);
		}

		/// <summary>
		/// Button and menu action that adds the selected structure of a comparison record to the
		/// main record. It starts disabled until setEnabledActions enables it.
		/// </summary>
		[Serializable]
		internal class CopyToLeftAction : CompareEditor.JMenuItemAction
		{
			private new const long serialVersionUID = 3223816708389324405L;

			internal CompareEditor compareEd;

			public CopyToLeftAction(CompareEditor compareEd_) : base(compareEd_, null)
			{
				compareEd = compareEd_;
				putValue("ShortDescription", "Struktur zum Hauptsatz hinzufügen");
				string key = "SmallIcon";
				putValue(key, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare/ui/images/add_l.gif")));
				string key2 = "disabledIcon";
				putValue(key2, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare/ui/images/add_l_d.gif")));
				setEnabled(false);
			}

			/// <summary>
			/// A NoSuchFieldException is printed to standard error and the action simply ends.
			/// </summary>
			public override void actionPerformed(ActionEvent actionEvent)
			{
				try
				{
					compareEd.copySelectedStrukturWithValue();
				}
				catch (NoSuchFieldException ex)
				{
					ex.printStackTrace();
				}
			}
		}

		/// <summary>
		/// Action that appends a record to the selected structure. It starts disabled.
		/// </summary>
		[Serializable]
		internal class CreateSatzAction : CompareEditor.JMenuItemAction
		{
			private new const long serialVersionUID = -5202782016287424442L;

			internal CompareEditor compareEd;

			public CreateSatzAction(CompareEditor compareEd_) : base(compareEd_, null)
			{
				compareEd = compareEd_;
				putValue("ShortDescription", "Satz zur selektierten Struktur anlegen");
				string key = "SmallIcon";
				putValue(key, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare2/ui/images/append.gif")));
				string key2 = "disabledIcon";
				putValue(key2, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare2/ui/images/append_d.gif")));
				setEnabled(false);
			}

			public override void actionPerformed(ActionEvent actionEvent)
			{
				try
				{
					compareEd.appendSatzOnSelectedStruktur();
				}
				catch (NoSuchFieldException ex)
				{
					ex.printStackTrace();
				}
			}
		}

		/// <summary>
		/// Action that deletes the selected indexed structure and then repaints the editor. It
		/// starts disabled.
		/// </summary>
		[Serializable]
		internal class DeleteElementAction : CompareEditor.JMenuItemAction
		{
			private new const long serialVersionUID = -533265843529762177L;

			internal CompareEditor compareEd;

			public DeleteElementAction(CompareEditor compareEd_) : base(compareEd_, null)
			{
				compareEd = compareEd_;
				putValue("ShortDescription", "Selektierten Satz löschen");
				string key = "SmallIcon";
				putValue(key, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare2/ui/images/remove_l.gif")));
				string key2 = "disabledIcon";
				putValue(key2, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare2/ui/images/remove_l_d.gif")));
				setEnabled(false);
			}

			public override void actionPerformed(ActionEvent actionEvent)
			{
				compareEd.deleteSelectedStruktur();
                compareEd.repaint();
			}
		}

		/// <summary>
		/// Common base for the editor actions. getJMenuItem builds a new menu item each call, and
		/// its text is the action's short description because these actions set no name.
		/// </summary>
		[Serializable]
		internal abstract class JMenuItemAction : AbstractAction
		{
			private new const long serialVersionUID = -6233944096745233208L;

			internal CompareEditor compareEd;

			private JMenuItemAction(CompareEditor compareEd_)
			{
				compareEd = compareEd_;
			}

			public virtual JMenuItem getJMenuItem()
			{
				JMenuItem jMenuItem = new JMenuItem(this);
                jMenuItem.setText((string)getValue("ShortDescription"));
				return jMenuItem;
			}

			/// <summary>
			/// The second parameter is not used; all subclasses pass null.
			/// </summary>
			internal JMenuItemAction(CompareEditor compareEd_, CompareEditor.JMenuItemAction jmenuItemAction_) : this(compareEd_)
			{
			}
		}

		/// <summary>
		/// Not disabled at construction; updateDifferingUI enables or disables it from the
		/// difference count.
		/// </summary>
		[Serializable]
		internal class ToNextDifferenceAction : CompareEditor.JMenuItemAction
		{
			private new const long serialVersionUID = 1806705138235092328L;

			internal CompareEditor compareEd;

			public ToNextDifferenceAction(CompareEditor compareEd_) : base(compareEd_, null)
			{
				compareEd = compareEd_;
				string key = "SmallIcon";
				putValue(key, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare/ui/images/next_nav.gif")));
				putValue("ShortDescription", "Zum nächsten Unterschied springen");
			}

			public override void actionPerformed(ActionEvent actionEvent)
			{
				compareEd.goToDifference(true);
			}
		}

		/// <summary>
		/// The icon path is absolute, so loading it through the CompareEditor class finds the same
		/// resource as getClass would. Like the next action, it starts enabled until
		/// updateDifferingUI runs.
		/// </summary>
		[Serializable]
		internal class ToPrevDifferenceAction : CompareEditor.JMenuItemAction
		{
			private Icon icon;

			private new const long serialVersionUID = 1L;

			internal CompareEditor compareEd;

			public ToPrevDifferenceAction(CompareEditor compareEd_) : base(compareEd_, null)
			{
				compareEd = compareEd_;
				this.icon = new ImageIcon(ikvm.runtime.Util.getClassFromTypeHandle(typeof(CompareEditor).TypeHandle).getResource("/de/melsavan/pleditor/generator/compare/ui/images/prev_nav.gif"));
				putValue("SmallIcon", this.icon);
				putValue("ShortDescription", "Zum vorherigen Unterschied springen");
			}

			public override void actionPerformed(ActionEvent actionEvent)
			{
				compareEd.goToDifference(false);
			}
		}

		/// <summary>
		/// Action that takes the selected comparison value or structure into the main record
		/// through transferSelectedValue. It starts disabled.
		/// </summary>
		[Serializable]
		internal class ValueToLeftAction : CompareEditor.JMenuItemAction
		{
			private new const long serialVersionUID = 3223816708389324405L;

			internal CompareEditor compareEd;

			public ValueToLeftAction(CompareEditor compareEd_) : base(compareEd_, null)
			{
				compareEd = compareEd_;
				putValue("ShortDescription", "Werte in den Hauptsatz übernehmen");
				string key = "SmallIcon";
				putValue(key, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare/ui/images/copy_l.gif")));
				string key2 = "disabledIcon";
				putValue(key2, new ImageIcon(java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/generator/compare/ui/images/copy_l_d.gif")));
				setEnabled(false);
			}

			public override void actionPerformed(ActionEvent actionEvent)
			{
				compareEd.transferSelectedValue();
			}
		}
	}
}
