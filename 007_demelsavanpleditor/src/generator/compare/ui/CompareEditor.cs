/*
 * Shows a comparison of two records as a tree-table, where each node holds a left and a right
 * value. The user can jump between differing nodes and move or copy values from one side to the
 * other. Six nested Swing actions forward to transferSelectedValue, copySelectedValue and
 * goToDifference. Those methods change the selected node, notify the tree-table model, restore
 * expanded rows and selection, refresh the difference label, and tell every registered
 * DataChangeListener which record and field changed. setEnabledActions, reached through a static
 * accessor, decides for the selected node which transfer and copy actions are usable, while
 * addPopupMenu must run after construction because it reads the action fields.
 */
namespace de.melsavan.pleditor.generator.compare.ui {
    using System;

    [System.Serializable]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
    internal class CompareEditor : javax.swing.JPanel {
        private const long serialVersionUID = -3886835011768468732L;

        /// <summary>
        /// Default colour for differing rows, set once in the static initializer and copied into
        /// colorForDifferences by each new editor.
        /// </summary>
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static java.awt.Color COLOR_DIFFERENCES;

        /// <summary>
        /// Default colour for changed rows, set once in the static initializer and copied into
        /// colorForChanges by each new editor.
        /// </summary>
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        private static java.awt.Color COLOR_CHANGES;

        /// <summary>
        /// Holds one button per action, each built by createToolBarButton; it is made non-floatable
        /// in the constructor.
        /// </summary>
        private javax.swing.JToolBar toolBar;

        /// <summary>
        /// Groups the label and the tool bar, so setToolBarVisible hides or shows both together.
        /// </summary>
        private javax.swing.JPanel toolPanel;

        /// <summary>
        /// Shows the difference count text written by updateDifferingUI.
        /// </summary>
        private javax.swing.JLabel label;

        /// <summary>
        /// Stays null until addPopupMenu runs; code outside this class reaches it through
        /// accessPopupMenu.
        /// </summary>
        private javax.swing.JPopupMenu jPopupMenu;

        /// <summary>
        /// Single-selection tree-table. Table row indexes and the inner tree's row indexes are
        /// treated as the same throughout this class, which is how a selected table row is turned
        /// into a tree path.
        /// </summary>
        private TreeTable table;

        /// <summary>
        /// Model whose root field is replaced in place by setCompareResult instead of building a
        /// new model.
        /// </summary>
        private CETreeTableModel treeTableModel;

        /// <summary>
        /// Direction value for moving data into the left column. The methods test the literal 1,
        /// which selects value1 and satz1.
        /// </summary>
        public const int RIGHT_TO_LEFT = 1;

        /// <summary>
        /// Direction value 2 selects value2 and satz2, the right column.
        /// </summary>
        public const int LEFT_TO_RIGHT = 2;

        /// <summary>
        /// The six actions are created once in the constructor and shared by tool bar buttons and
        /// popup items. A button or menu item built from an Action follows its enabled state, so
        /// enabling one action affects both places.
        /// </summary>
        private CompareEditor.ValueToRightAction valueToRightAction;

        private CompareEditor.ValueToLeftAction valueToLeftAction;

        private CompareEditor.ToNextDifferenceAction toNextDifferenceAction;

        private CompareEditor.ToPrevDifferenceAction toPrevDifferenceAction;

        private CompareEditor.CopyToRightAction copyToRightAction;

        private CompareEditor.CopyToLeftAction copyToLeftAction;

        /// <summary>
        /// Source of the root node, of difference counts and of the next and previous differing
        /// nodes; setCompareResult replaces it.
        /// </summary>
        private de.melsavan.pleditor.generator.compare.CompareResult compareResult;

        private de.melsavan.pleditor.generator.compare2.ui.TableColorRenderer tableRenderer;

        /// <summary>
        /// Cell renderer for the tree column, constructed with a reference to this editor.
        /// </summary>
        private de.melsavan.pleditor.generator.compare.ui.TreeColorRenderer treeRenderer;

        /// <summary>
        /// Per-editor colours that start at the static defaults; the setters only store a new
        /// value.
        /// </summary>
        private java.awt.Color colorForDifferences;

        private java.awt.Color colorForChanges;

        /// <summary>
        /// Receivers of data change events, notified in the order they were added; a listener added
        /// twice is notified twice.
        /// </summary>
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private global::java.util.List listenerList;

        /// <summary>
        /// Cache for the CompareEditor class object, filled on first use by the
        /// ToPrevDifferenceAction constructor.
        /// </summary>
        internal static global::java.lang.Class compareEditorClass;

        internal static global::java.lang.Class otherClass;

        /// <summary>
        /// Created on first call to getCallerId and reused afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;

        public virtual global::java.awt.Color getColorForChanges() {
            return this.colorForChanges;
        }

        public virtual global::java.awt.Color getColorForDifferences() {
            return this.colorForDifferences;
        }

        /// <summary>
        /// The static accessors let code outside this class reach the private table, popup menu and
        /// setEnabledActions. They do no checks, so editor must not be null.
        /// </summary>
        [IKVM.Attributes.LineNumberTable(81)]
        internal static TreeTable accessTable(CompareEditor editor) {
            return editor.table;
        }

        /// <summary>
        /// Forwards to setEnabledActions, which refreshes the enabled state of the transfer and
        /// copy actions for a node; passing null disables all four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(224)]
        internal static void accessSetEnabledActions(CompareEditor editor, global::de.melsavan.pleditor.generator.compare.ComparedNode
            node) {
            editor.setEnabledActions(node);
        }

        /// <summary>
        /// Returns null if addPopupMenu has not run yet.
        /// </summary>
        [IKVM.Attributes.LineNumberTable(80)]
        internal static global::javax.swing.JPopupMenu accessPopupMenu(CompareEditor editor) {
            return editor.jPopupMenu;
        }

        /// <summary>
        /// Copies the selected structure node's data to the other side as a new record, after a
        /// confirmation question. Direction 1 calls copyValue1 and reports satz1; any other value
        /// calls copyValue2 and reports satz2. Nothing happens with no selection, with a leaf node,
        /// or with any answer but Yes. The declared NoSuchFieldException is left to the callers;
        /// the copy actions catch it and print it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] { "java.lang.NoSuchFieldException" })]
        [IKVM.Attributes.LineNumberTable(new byte[] { 162, 88, 108, 135, 114, 140, 134, 172, 132, 102, 162, 166,
             97, 97, 101, 97, 97, 97, 97, 225, 57, 234, 73, 132, 103, 194, 231, 69, 134, 107, 43, 130, 108, 132,
             130, 107, 241, 61, 233, 70, 104, 142, 132, 108, 33, 133, 132, 124, 162, 254, 71 })]
        public virtual void copySelectedValue(int
            direction) {
            // getSelectedRow gives -1 when nothing is selected, and the check below turns that
            // into a no-op.
            int row = this.table.getSelectedRow();
            if (row >= 0) {
                // Table rows map one to one onto tree rows, so the selected table row yields the
                // node's tree path.
                global::javax.swing.tree.TreePath path = this.table.getTree()
                    .getPathForRow(row);
                global::de.melsavan.pleditor.generator.compare.ComparedNode node = (global::de.melsavan.pleditor.generator.compare.ComparedNode
                    )path.getLastPathComponent();
                // Only nodes with children, that is structures, can be copied; leaf rows are
                // ignored.
                if (node != null && node.getChildCount() > 0) {
                    string str;
                    // Direction 2 asks about copying from left into right; any other value asks
                    // about copying from right into left.
                    if (direction == 2) {
                        str =
                    "Soll die ausgewählte Struktur von links kopiert und in rechts als neuen Satz hinzugefügt werden?"
                    ;
                    }
                    else {
                        str =
                    "Soll die ausgewählte Struktur von rechts kopiert und in links als neuen Satz hinzugefügt werden?"
                    ;
                    }
                    // Option type 1 is YES_NO_CANCEL_OPTION and message type 3 is
                    // QUESTION_MESSAGE. Result 0 is YES_OPTION, so No, Cancel or closing the
                    // dialog leaves the data untouched.
                    int answer = global::javax.swing.JOptionPane.showOptionDialog(this,
                     str, "Achtung!", 1, 3, null, null, null);
                    if (answer == 0) {
                        // Any direction other than 1 falls through to copyValue2.
                        if (direction == 1) {
                            node.copyValue1();
                        }
                        else {
                            node.copyValue2();
                        }
                        // Refreshes the count label and the navigation actions right after the
                        // copy, before the model is notified.
                        this.updateDifferingUI();
                        // Expanded rows under the parent are collected before the model
                        // notification and re-expanded after it, so the user's open subtrees stay
                        // open.
                        global::java.util.Enumeration expanded = this.table.getTree().getExpandedDescendants(path
                            .getParentPath());
                        this.treeTableModel.nodeChanged(node);
                        if (expanded != null) {
                            while (expanded.hasMoreElements()) {
                                this.table.getTree().expandPath((global::javax.swing.tree.TreePath)expanded.
                                    nextElement());
                            }
                        }
                        // If the node disappeared and the selected row now lies past the end, the
                        // selection steps back one row. For example, with 5 rows and row 4
                        // selected, a removal leaves 4 rows, so row 3 is selected.
                        if (node.isRemoved() && this.table.getRowCount() <= row) {
                            row--;
                        }
                        this.table.getSelectionModel().setSelectionInterval(row, row);
                        // Listeners get the root's left record for direction 1 and the right
                        // record otherwise, with the copied node's field descriptor and no old or
                        // new value.
                        if (direction == 1) {
                            this.fireDataChangeEvent(compareResult.getRootNode().getSatz1(), node.getFeldDeskriptor());
                        }
                        else {
                            this.fireDataChangeEvent(compareResult.getRootNode().getSatz2(), node.getFeldDeskriptor());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a button bound to the action, so its icon, tooltip and enabled state follow the
        /// action. The "disabledIcon" entry is not a standard Action key and is read here by hand.
        /// The two navigation actions never set it, so null is passed for them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 162, 171, 103, 118 })]
        private global::java.awt.Component createToolBarButton(global::javax.swing.Action action) {
            global::javax.swing.JButton button = new global::javax.swing.JButton(action);
            button.setDisabledIcon((global::javax.swing.Icon)action.getValue(
                "disabledIcon"));
            return button;
        }

        /// <summary>
        /// Builds the table's context menu once the read-only sides are known and registers a
        /// TablePopupListener on the table. Items for a read-only side are left out: leftReadOnly
        /// drops the two left items and rightReadOnly the two right ones. Each call creates a new
        /// menu and adds one more listener to the table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 158, 196, 68, 107, 113, 107, 113, 107, 114, 156, 114, 156,
             114, 108, 114, 140, 153, 110, 142, 131, 109, 142, 131, 109, 174, 232, 77, 111 })]
        public virtual void addPopupMenu(bool leftReadOnly, bool rightReadOnly) {
            // The flags mirror the two booleans as 0 or 1; 0 means the side is editable and gets
            // its items.
            int leftFlag = leftReadOnly ? 1 : 0;
            int rightFlag = rightReadOnly ? 1 : 0;
            this.jPopupMenu = new global::javax.swing.JPopupMenu();
            global::javax.swing.JMenuItem valueToLeftItem = new global::javax.swing.JMenuItem(this.getValueToLeftAction()
                );
            valueToLeftItem.setText("Werte in die linke Spalte übernehmen");
            global::javax.swing.JMenuItem valueToRightItem = new global::javax.swing.JMenuItem(this.getValueToRightAction
                ());
            valueToRightItem.setText("Werte in die rechte Spalte übernehmen");
            global::javax.swing.JMenuItem copyToRightItem = new global::javax.swing.JMenuItem(this.getCopyToRightAction
                ());
            // The copy items reuse the actions' short descriptions as their text, while the other
            // items get their own labels.
            copyToRightItem.setText((string)this.getCopyToRightAction().getValue(
                "ShortDescription"));
            global::javax.swing.JMenuItem copyToLeftItem = new global::javax.swing.JMenuItem(this.getCopyToLeftAction(
                ));
            copyToLeftItem.setText((string)this.getCopyToLeftAction().getValue(
                "ShortDescription"));
            global::javax.swing.JMenuItem nextItem = new global::javax.swing.JMenuItem(this.getToNextDifferenceAction
                ());
            nextItem.setText("Zum nächsten Unterschied springen");
            global::javax.swing.JMenuItem prevItem = new global::javax.swing.JMenuItem(this.
                getToPrevDifferenceAction());
            prevItem.setText("Zum vorherigen Unterschied springen");
            // Navigation items are added only if differences exist at the time of this call; the
            // menu is not rebuilt when the count changes later.
            if (compareResult.getDifferingCount(compareResult.getRootNode()) > 0) {
                this.jPopupMenu.add(nextItem);
                this.jPopupMenu.add(prevItem);
            }
            if (leftFlag == 0) {
                this.jPopupMenu.add(valueToLeftItem);
                this.jPopupMenu.add(copyToLeftItem);
            }
            if (rightFlag == 0) {
                this.jPopupMenu.add(valueToRightItem);
                this.jPopupMenu.add(copyToRightItem);
            }
            TablePopupListener popupListener = new TablePopupListener(this);
            table.addMouseListener(
                popupListener);
        }

        /// <summary>
        /// Writes the difference count to the label and enables the next and previous actions only
        /// when at least one difference exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 160, 248, 151, 131, 112, 162, 191, 32, 111, 113 })]
        private void updateDifferingUI() {
            // The count is taken from the root, so it covers the whole tree.
            int count = compareResult.getDifferingCount(compareResult.getRootNode());
            if (count == 0) {
                this.label.setText("Kein Unterschied");
            }
            else {
                // The German text is pluralised by hand: a count of 1 gives "1 Unterschied", and a
                // count of 3 gives "3 Unterschiede" because the "e" is appended when the count is
                // above 1.
                this.label.setText((new global::java.lang.StringBuffer()).append(count).append(
                    " Unterschied").append(count <= 1 ? "" : "e").toString()
                    );
            }
            this.toNextDifferenceAction.setEnabled(count > 0);
            this.toPrevDifferenceAction.setEnabled(count > 0);
        }

        /// <summary>
        /// Notifies every listener, in insertion order, with a fresh DataChangeEvent carrying the
        /// record and field but no old or new value. It is used after structure-wide copies and
        /// transfers. An exception from a listener is not caught here, so the remaining listeners
        /// are then not called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 163, 6, 132, 114, 237, 61, 242, 69 })]
        public virtual void fireDataChangeEvent(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz,
        de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor) {
            // The size is read again on each pass, so a listener appended during notification is
            // also called in this round.
            for (int i = 0; i < this.listenerList.size(); ++i) {
                de.melsavan.pleditor.generator.compare.ui.DataChangeListener listener = (de.melsavan.pleditor.generator.compare.ui.DataChangeListener
                    )this.listenerList.get(i);
                listener.dataChangedEvent(new de.melsavan.pleditor.generator.compare.ui.DataChangeEvent(satz, feldDeskriptor)
                    );
            }
        }

        /// <summary>
        /// Same notification, but carrying the old and new value of a single leaf field;
        /// transferSelectedValue uses it after a leaf change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 162, 248, 132, 114, 99, 40, 229, 61, 242, 70 })]
        public virtual void fireDataChangeEvent(de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz
        , string oldValue, string newValue, de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl feldDeskriptor) {
            for (int i = 0; i < this.listenerList.size(); ++i) {
                de.melsavan.pleditor.generator.compare.ui.DataChangeListener listener = (de.melsavan.pleditor.generator.compare.ui.DataChangeListener
                    )this.listenerList.get(i);
                listener.dataChangedEvent(new de.melsavan.pleditor.generator.compare.ui.DataChangeEvent(satz, oldValue,
                     newValue, feldDeskriptor));
            }
        }

        /// <summary>
        /// The getters hand out the same action instances the tool bar uses, so callers can place
        /// them in other menus or buttons.
        /// </summary>
        public virtual global::javax.swing.Action getValueToLeftAction() {
            return this.valueToLeftAction;
        }

        public virtual global::javax.swing.Action getValueToRightAction() {
            return this.valueToRightAction;
        }

        public virtual global::javax.swing.Action getCopyToRightAction() {
            return this.copyToRightAction;
        }

        public virtual global::javax.swing.Action getCopyToLeftAction() {
            return this.copyToLeftAction;
        }

        public virtual global::javax.swing.Action getToNextDifferenceAction() {
            return this.toNextDifferenceAction;
        }

        public virtual global::javax.swing.Action getToPrevDifferenceAction() {
            return this.toPrevDifferenceAction;
        }

        /// <summary>
        /// Records expanded nodes as field hierarchy strings rather than TreePaths. A new compare
        /// result has new node objects, so only the field identity can be matched later. Nodes
        /// without a field descriptor yield null and are not recorded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 163, 36, 102, 145, 146, 227, 69, 130, 140, 137, 132, 233,
             56, 232, 77 })]
        private global::java.util.List getExpandedNodesAsStrings() {
            global::java.util.ArrayList result = new global::java.util.ArrayList();
            // The path holds only the root node. If that path is not expanded,
            // getExpandedDescendants returns null and the result stays empty.
            global::javax.swing.tree.TreePath rootPath = new global::javax.swing.tree.TreePath(compareResult
                .getRootNode());
            global::java.util.Enumeration expanded = this.table.getTree().getExpandedDescendants(rootPath);
            if (expanded != null) {
                while (expanded.hasMoreElements()) {
                    global::javax.swing.tree.TreePath tree = (global::javax.swing.tree.TreePath)expanded.nextElement();
                    string pathString = this.getTreePathAsString(tree);
                    if (pathString != null) {
                        result.add(pathString);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Expands every node of the current tree whose hierarchy string is in the saved list. An
        /// empty list leaves everything collapsed, and two nodes with the same string are both
        /// expanded. Each check is a contains on a List, so the work grows with nodes times saved
        /// entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 163, 64, 102, 178, 132, 109, 136, 140, 241, 57, 237, 74 })]
        private void setExpandedNodesAsStrings(global::java.util.List expandedNodes) {
            global::java.util.ArrayList allPaths = new global::java.util.ArrayList();
            // Paths come out parent before child, so parents are expanded before their
            // descendants.
            this.getAllPaths(compareResult.getRootNode(), allPaths);
            for (int i = 0; i < allPaths.size(); ++i) {
                global::javax.swing.tree.TreePath path = (global::javax.swing.tree.TreePath)allPaths.get(i);
                string pathString = this.getTreePathAsString(path);
                if (pathString != null && expandedNodes.contains(pathString)) {
                    this.table.getTree().expandPath(path);
                }
            }
        }

        /// <summary>
        /// Returns the field descriptor's hierarchyAsString for the path's last node, or null when
        /// the node or its descriptor is missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 163, 84, 140, 139, 108, 162, 162 })]
        private string getTreePathAsString(global::javax.swing.tree.TreePath path) {
            global::de.melsavan.pleditor.generator.compare.ComparedNode node = (global::de.melsavan.pleditor.generator.compare.ComparedNode
                )path.getLastPathComponent();
            string ret;
            if (node != null && node.getFeldDeskriptor() != null) {
                ret = node.getFeldDeskriptor().hierarchyAsString();
            }
            else {
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// Depth-first walk that appends a TreePath for every descendant of node, but not for node
        /// itself, each parent before its children. For root R with children A (which has child A1)
        /// and B, the list becomes R/A, R/A/A1, R/B.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 163, 105, 98, 137, 103, 132, 104, 120, 232, 60, 232, 71 })]
        private void getAllPaths(global::de.melsavan.pleditor.generator.compare.ComparedNode node, global::java.util.List
        paths) {
            if (node.getChildCount() > 0) {
                int childCount = node.getChildCount();
                for (int i = 0; i < childCount; ++i) {
                    global::de.melsavan.pleditor.generator.compare.ComparedNode child = node.getChild(i);
                    paths.add(new global::javax.swing.tree.TreePath(node.getChild(i).getPath()));
                    this.getAllPaths(child, paths);
                }
            }
        }

        /// <summary>
        /// Decides from the selected node which of the four transfer and copy actions are usable.
        /// Each action is touched only if its field is set. A null node disables all four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 160, 112, 131, 136, 172, 136, 172, 136, 172, 139, 140,
             165, 139, 137, 110, 33, 200, 108, 101, 104, 168, 108, 162, 140, 98, 136, 136, 154, 108, 162, 172
            , 162, 172, 139, 137, 150, 108, 101, 104, 136, 108, 162, 140, 98, 136, 136, 154, 108, 162, 172
            , 162, 236, 69, 232, 70, 104, 104, 13, 165, 204, 232, 70, 104, 104, 13, 165, 174 })]
        private void setEnabledActions(global::de.melsavan.pleditor.generator.compare.ComparedNode node
        ) {
            if (node == null) {
                if (this.valueToLeftAction != null) {
                    this.valueToLeftAction.setEnabled(false);
                }
                if (this.valueToRightAction != null) {
                    this.valueToRightAction.setEnabled(false);
                }
                if (this.copyToRightAction != null) {
                    this.copyToRightAction.setEnabled(false);
                }
                if (this.copyToLeftAction != null) {
                    this.copyToLeftAction.setEnabled(false);
                }
            }
            else {
                // For a structure node, left transfer is enabled when the node or any descendant
                // differs, or when one side lacks its record, in which case transferSelectedValue
                // offers deletion. A structure present on both sides with equal contents gets it
                // disabled.
                if (this.valueToLeftAction != null) {
                    if (node.getChildCount() > 0) {
                        if (node.hasDifferentValues() || compareResult.getDifferingCount(node) > 0) {
                            this.valueToLeftAction.setEnabled(true);
                        }
                        else if (!node.hasSatz1() || !node.hasSatz2()) {
                            this.valueToLeftAction.setEnabled(true);
                        }
                        else {
                            this.valueToLeftAction.setEnabled(false);
                        }
                    }
                    else if (node.hasDifferentValues()) {
                        if (node.getParent() != null) {
                            if (node.getParent().hasSatz1() && node.getParent().hasSatz2()) {
                                this.valueToLeftAction.setEnabled(true);
                            }
                            else {
                                this.valueToLeftAction.setEnabled(false);
                            }
                        }
                    }
                    else {
                        this.valueToLeftAction.setEnabled(false);
                    }
                }
                // The rules for the right transfer mirror those for the left one.
                if (this.valueToRightAction != null) {
                    if (node.getChildCount() > 0) {
                        if (node.hasDifferentValues() || compareResult.getDifferingCount(node) != 0) {
                            this.valueToRightAction.setEnabled(true);
                        }
                        else if (!node.hasSatz1() || !node.hasSatz2()) {
                            this.valueToRightAction.setEnabled(true);
                        }
                        else {
                            this.valueToRightAction.setEnabled(false);
                        }
                    }
                    else if (node.hasDifferentValues()) {
                        if (node.getParent() != null) {
                            if (node.getParent().hasSatz1() && node.getParent().hasSatz2()) {
                                this.valueToRightAction.setEnabled(true);
                            }
                            else {
                                this.valueToRightAction.setEnabled(false);
                            }
                        }
                    }
                    else {
                        this.valueToRightAction.setEnabled(false);
                    }
                }
                // Copy needs a node that is n-dimensional, has a record on the source side (satz1
                // for copying right, satz2 for copying left) and whose field descriptor has
                // indexes. The && chain stops before getFeldDeskriptor when an earlier test fails.
                int enabled;
                if (this.copyToRightAction != null) {
                    enabled = node.isNDimensional() && node.hasSatz1() && node.getFeldDeskriptor().getIndizes()
                         != null ? 1 : 0;
                    this.copyToRightAction.setEnabled(enabled != 0);
                }
                if (this.copyToLeftAction != null) {
                    enabled = node.isNDimensional() && node.hasSatz2() && node.getFeldDeskriptor().getIndizes()
                         != null ? 1 : 0;
                    this.copyToLeftAction.setEnabled(enabled != 0);
                }
            }
        }

        /// <summary>
        /// Default colours given as RGB components, assigned once for the type before any instance
        /// copies them.
        /// </summary>
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 126, 133, 121, 249, 73 })]
        static CompareEditor() {
            COLOR_DIFFERENCES = new global::java.awt.Color(208, 227, 255);
            COLOR_CHANGES = new global::java.awt.Color(255, 204, 153);
        }

        /// <summary>
        /// An editor over the compare result: the tree-table of the compared fields with its colour
        /// renderer, the difference count and the tool bar of the navigation, transfer and copy
        /// actions. The popup menu comes with addPopupMenu, once the read-only sides are known.
        /// </summary>
        public CompareEditor(de.melsavan.pleditor.generator.compare.CompareResult result)
            : base(new global::java.awt.BorderLayout()) {
            // The listener list is created first, before anything that could fire events.
            this.listenerList = new global::java.util.ArrayList();
            this.colorForDifferences = COLOR_DIFFERENCES;
            this.colorForChanges = COLOR_CHANGES;
            this.compareResult = result;
            // The model is built on the result's root; setCompareResult later swaps that root in
            // place.
            this.treeTableModel = new CETreeTableModel(result.getRootNode());
            this.table = new TreeTable(this.treeTableModel, this);
            // 0 is ListSelectionModel.SINGLE_SELECTION and 1 is
            // TreeSelectionModel.SINGLE_TREE_SELECTION, so at most one row is selected, which the
            // selected-row logic relies on.
            this.table.setSelectionMode(0);
            this.table.getTree().getSelectionModel().setSelectionMode(1);
            this.treeRenderer = new TreeColorRenderer(this);
            this.table.setTreeCellRenderer(this.treeRenderer);
            // The actions must exist before the tool bar buttons and addPopupMenu use them. The
            // four transfer and copy actions start disabled until setEnabledActions runs.
            this.valueToLeftAction = new CompareEditor.ValueToLeftAction(this);
            this.valueToRightAction = new CompareEditor.ValueToRightAction(this);
            this.copyToLeftAction = new CompareEditor.CopyToLeftAction(this);
            this.copyToRightAction = new CompareEditor.CopyToRightAction(this);
            this.toNextDifferenceAction = new CompareEditor.ToNextDifferenceAction(this);
            this.toPrevDifferenceAction = new CompareEditor.ToPrevDifferenceAction(this);
            // Button order is next, previous, then left transfer and copy, then right transfer and
            // copy.
            this.toolBar = new global::javax.swing.JToolBar();
            this.toolBar.setFloatable(false);
            this.toolBar.add(this.createToolBarButton(this.toNextDifferenceAction));
            this.toolBar.add(this.createToolBarButton(this.toPrevDifferenceAction));
            this.toolBar.add(this.createToolBarButton(this.valueToLeftAction));
            this.toolBar.add(this.createToolBarButton(this.copyToLeftAction));
            this.toolBar.add(this.createToolBarButton(this.valueToRightAction));
            this.toolBar.add(this.createToolBarButton(this.copyToRightAction));
            this.label = new global::javax.swing.JLabel();
            // The label fills the centre of the north strip and the tool bar sits at its east end;
            // the table scrolls in the centre of the editor.
            this.toolPanel = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
            this.toolPanel.add(this.label, "Center");
            this.toolPanel.add(this.toolBar, "East");
            this.add(this.toolPanel, "North");
            this.add(new global::javax.swing.JScrollPane(this.table), "Center");
            // Sets the first label text and the navigation enablement from the result's difference
            // count.
            this.updateDifferingUI();
        }

        /// <summary>
        /// The three column setters use indexes 0, 1 and 2 in the column model, which are view
        /// positions, so they follow any column reordering.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 161, 15, 114, 105 })]
        public virtual void setNameForColumn1(string name) {
            global::javax.swing.table.TableColumn column = this.table.getColumnModel().getColumn(0);
            column.setHeaderValue(name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 161, 26, 114, 105 })]
        public virtual void setNameForColumn2(string name) {
            global::javax.swing.table.TableColumn column = this.table.getColumnModel().getColumn(1);
            column.setHeaderValue(name);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 161, 37, 114, 105 })]
        public virtual void setNameForColumn3(string name) {
            global::javax.swing.table.TableColumn column = this.table.getColumnModel().getColumn(2);
            column.setHeaderValue(name);
        }

        /// <summary>
        /// Only stores the colour; no repaint is triggered here.
        /// </summary>
        public virtual void setColorForDifferences(global::java.awt.Color color) {
            this.colorForDifferences = color;
        }

        public virtual void setColorForChanges(global::java.awt.Color color) {
            this.colorForChanges = color;
        }

        /// <summary>
        /// Hides or shows the whole north strip, difference label included, not just the buttons.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 28, 98, 110 })]
        public virtual void setToolBarVisible(bool visible) {
            int visibleFlag = visible ? 1 : 0;
            toolPanel.setVisible(visibleFlag != 0);
        }

        /// <summary>
        /// Moves values across for the selected row. Direction 1 writes the left side via
        /// changeValue1 and reports satz1; other values write the right side via changeValue2 and
        /// report satz2. A structure node asks first and reports only the field, while a leaf
        /// changes at once and reports old and new value. The label is refreshed in both cases,
        /// even when the question is declined.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 161, 122, 108, 135, 114, 140, 102, 102, 134, 172, 132,
             136, 102, 162, 134, 162, 136, 102, 162, 166, 97, 97, 101, 97, 97, 97, 97, 225, 57, 234, 73, 132,
             102, 194, 134, 107, 43, 130, 108, 132, 130, 107, 241, 61, 233, 70, 104, 142, 132, 108, 33, 133,
             132, 124, 165, 220, 165, 132, 104, 102, 194, 104, 134, 107, 43, 130, 108, 108, 132, 130, 107,
            44, 5, 233, 70, 107, 113, 17, 165, 132, 104, 127, 6, 162, 104, 223, 6, 168 })]
        public virtual void transferSelectedValue(int direction) {
            int row = this.table.getSelectedRow();
            if (row >= 0) {
                global::javax.swing.tree.TreePath path = this.table.getTree().getPathForRow(row);
                global::de.melsavan.pleditor.generator.compare.ComparedNode node = (global::de.melsavan.pleditor.generator.compare.ComparedNode
                    )path.getLastPathComponent();
                if (node != null) {
                    string message;
                    // For a structure whose source side has no record, the question is whether to
                    // delete the structure on the target side. Otherwise it asks whether to take
                    // over all its differences.
                    if (node.getChildCount() > 0) {
                        if (direction == 2) {
                            if (!node.hasSatz1()) {
                                message =
                            "Soll die ausgewählte Struktur in der rechten Spalte gelöscht werden?";
                            }
                            else {
                                message =
                            "Sollen alle Unterschiede der ausgewählten Struktur von links nach rechts übernommen werden?"
                            ;
                            }
                        }
                        else if (!node.hasSatz2()) {
                            message =
                        "Soll die ausgewählte Struktur in der linken Spalte gelöscht werden?";
                        }
                        else {
                            message =
                        "Sollen alle Unterschiede der ausgewählten Struktur von rechts nach links übernommen werden?"
                        ;
                        }
                        // Same dialog constants as in copySelectedValue: only answer 0, Yes, goes
                        // ahead.
                        int answer = global::javax.swing.JOptionPane.showOptionDialog(this,
                         message, "Achtung!", 1, 3, null, null, null);
                        if (answer == 0) {
                            if (direction == 1) {
                                node.changeValue1();
                            }
                            else {
                                node.changeValue2();
                            }
                            // Expanded rows under the parent are saved before the model
                            // notification and reopened after it.
                            global::java.util.Enumeration expanded = this.table.getTree().getExpandedDescendants(path
                                .getParentPath());
                            this.treeTableModel.nodeChanged(node);
                            if (expanded != null) {
                                while (expanded.hasMoreElements()) {
                                    this.table.getTree().expandPath((global::javax.swing.tree.TreePath)expanded
                                        .nextElement());
                                }
                            }
                            // Steps the selection back one row when the removed node was at or
                            // beyond the new end of the table.
                            if (node.isRemoved() && this.table.getRowCount() <= row) {
                                row--;
                            }
                            this.table.getSelectionModel().setSelectionInterval(row, row);
                            if (direction == 1) {
                                this.fireDataChangeEvent(compareResult.getRootNode().getSatz1(), node.getFeldDeskriptor());
                            }
                            else {
                                this.fireDataChangeEvent(compareResult.getRootNode().getSatz2(), node.getFeldDeskriptor());
                            }
                        }
                    }
                    else {
                        // The target side's value before the change is kept for the event.
                        string oldValue;
                        if (direction == 1) {
                            oldValue = node.getValue1();
                            node.changeValue1();
                        }
                        else {
                            oldValue = node.getValue2();
                            node.changeValue2();
                        }
                        global::java.util.Enumeration expanded = this.table.getTree().getExpandedDescendants(path
                            .getParentPath());
                        // The path is rebuilt from the node after the change. The selection then
                        // follows that path's row instead of the old row index.
                        path = new global::javax.swing.tree.TreePath(
                            node.getPath());
                        this.treeTableModel.nodeChanged(node);
                        if (expanded != null) {
                            while (expanded.hasMoreElements()) {
                                this.table.getTree().expandPath((global::javax.swing.tree.TreePath)expanded.
                                    nextElement());
                            }
                        }
                        this.table.getSelectionModel().setSelectionInterval(this.table.getTree().getRowForPath
                            (path), this.table.getTree().getRowForPath(path));
                        string newValue;
                        if (direction == 1) {
                            newValue = node.getValue1();
                            // The record comes from the model's root, the same root that
                            // setCompareResult installs.
                            this.fireDataChangeEvent((((global::de.melsavan.pleditor.generator.compare.ComparedNode
                                )this.treeTableModel.getRoot())).getSatz1(), oldValue, newValue, node.getFeldDeskriptor());
                        }
                        else {
                            newValue = node.getValue2();
                            this.fireDataChangeEvent((((global::de.melsavan.pleditor.generator.compare.ComparedNode
                                )this.treeTableModel.getRoot())).getSatz2(), oldValue, newValue, node.getFeldDeskriptor());
                        }
                    }
                    this.updateDifferingUI();
                }
            }
        }

        /// <summary>
        /// Selects the next (forward true) or previous differing node relative to the selected row,
        /// starting from the root when nothing is selected. The search itself is done by
        /// getNextDifferingNode or getPrevDifferingNode. When they return null, neither the
        /// selection nor the expansion changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 158, 242, 66, 156, 131, 150, 140, 131, 109, 162, 173,
             131, 108, 197, 141, 146, 107, 44, 130, 132, 130, 28, 233, 69, 125, 50, 167 })]
        public virtual void goToDifference(bool forward) {
            int forwardFlag = forward ? 1 : 0;
            // With no selection, getSelectedRow is -1 and getPathForRow gives null, which leads to
            // the root path below.
            global::javax.swing.tree.TreePath path = this.table.getTree().getPathForRow(this.table.getSelectedRow()
                );
            if (path == null) {
                path = new global::javax.swing.tree.TreePath(compareResult.getRootNode().getPath());
            }
            global::de.melsavan.pleditor.generator.compare.ComparedNode current = (global::de.melsavan.pleditor.generator.compare.ComparedNode
                )path.getLastPathComponent();
            global::de.melsavan.pleditor.generator.compare.ComparedNode target;
            if (forwardFlag != 0) {
                target = compareResult.getNextDifferingNode(current);
            }
            else {
                target = compareResult.getPrevDifferingNode(current);
            }
            if (target == null) {
                target = compareResult.getRootNode();
            }
            else {
                global::javax.swing.tree.TreePath targetPath = new global::javax.swing.tree.TreePath(target.getPath());
                // The tree selection is set first, then previously expanded rows under the
                // target's parent are reopened. Finally the table selection is set to the target
                // path's row.
                this.table.getTree().setSelectionPath(targetPath);
                global::java.util.Enumeration expanded = this.table.getTree().getExpandedDescendants(targetPath.getParentPath
                    ());
                if (expanded != null) {
                    while (expanded.hasMoreElements()) {
                        this.table.getTree().expandPath((global::javax.swing.tree.TreePath)expanded.nextElement
                            ());
                    }
                }
                this.table.getSelectionModel().setSelectionInterval(this.table.getTree().getRowForPath
                    (targetPath), this.table.getTree().getRowForPath(targetPath));
            }
        }

        /// <summary>
        /// Performs the same steps as goToDifference(false), calling the previous-node search
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 162, 45, 156, 131, 150, 108, 141, 131, 108, 197, 140,
             145, 107, 43, 130, 132, 130, 28, 233, 69, 124, 49, 167 })]
        public virtual void goToPreviousDifference() {
            global::javax.swing.tree.TreePath path = this.table.getTree().getPathForRow(this.table.getSelectedRow
                ());
            if (path == null) {
                path = new global::javax.swing.tree.TreePath(compareResult
                    .getRootNode().getPath());
            }
            global::de.melsavan.pleditor.generator.compare.ComparedNode current = (global::de.melsavan.pleditor.generator.compare.ComparedNode
                )path.getLastPathComponent();
            global::de.melsavan.pleditor.generator.compare.ComparedNode target = compareResult.getPrevDifferingNode
                (current);
            if (target == null) {
                target = compareResult.getRootNode();
            }
            else {
                global::javax.swing.tree.TreePath targetPath = new global::javax.swing.tree.TreePath(target.getPath());
                this.table.getTree().setSelectionPath(targetPath);
                global::java.util.Enumeration expanded = this.table.getTree().getExpandedDescendants(targetPath.getParentPath
                    ());
                if (expanded != null) {
                    while (expanded.hasMoreElements()) {
                        this.table.getTree().expandPath((global::javax.swing.tree.TreePath)expanded.nextElement
                            ());
                    }
                }
                this.table.getSelectionModel().setSelectionInterval(this.table.getTree().getRowForPath
                    (targetPath), this.table.getTree().getRowForPath(targetPath));
            }
        }

        /// <summary>
        /// No null or duplicate check is made; a null entry would throw once events are fired.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 162, 235, 109 })]
        public virtual void addDataChangeListener(de.melsavan.pleditor.generator.compare.ui.DataChangeListener
         listener) {
            this.listenerList.add(listener);
        }

        /// <summary>
        /// Replaces the shown result while keeping the user's expanded rows. The selection is
        /// cleared, expanded nodes are saved as hierarchy strings while the old tree is still in
        /// place, the model root is swapped and announced, and matching nodes of the new tree are
        /// re-expanded. Saving after the swap would read the new tree and lose the old state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 163, 19, 171, 135, 135, 150, 187, 105 })]
        public virtual void setCompareResult(de.melsavan.pleditor.generator.compare.CompareResult result) {
            this.table.clearSelection();
            global::java.util.List expandedNodes = this.getExpandedNodesAsStrings();
            compareResult = result;
            this.treeTableModel.root = compareResult.getRootNode();
            this.treeTableModel.nodeChanged((global::de.melsavan.pleditor.generator.compare.ComparedNode
                )this.treeTableModel.getRoot());
            this.setExpandedNodesAsStrings(expandedNodes);
        }

        /// <summary>
        /// Creates the instance on the first call and returns the same one afterwards.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId() {
            if (callerId == null) {
                callerId = new CompareEditor.CallerIdImpl();
            }
            return callerId;
        }

        /// <summary>
        /// The serialization constructor only passes the data to the base class; none of the fields
        /// set by the public constructor are rebuilt here.
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        protected CompareEditor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext
        context) : base(info, context) {
        }

        /// <summary>
        /// Copies the selected structure into the left column as a new record through
        /// copySelectedValue(1). It starts disabled and is enabled by setEnabledActions.
        /// </summary>
        [System.Serializable]
        [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private)]
        internal class CopyToLeftAction : javax.swing.AbstractAction {
            private const long serialVersionUID = 3223816708389324405L;

            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
            internal CompareEditor editor;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 230, 39, 136, 112, 102, 58, 133, 102, 58, 133, 105 })]
            public CopyToLeftAction(CompareEditor editor) {
                this.editor = editor;
                ((global::javax.swing.Action)this).putValue("ShortDescription",
                "Werte in die linke Spalte kopieren");
                string str = "SmallIcon";
                ((global::javax.swing.Action)this).putValue(str, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/add_l.gif")));
                string str2 = "disabledIcon";
                ((global::javax.swing.Action)this).putValue(str2, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/add_l_d.gif")));
                ((global::javax.swing.Action)this).setEnabled(false);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 242, 126, 98, 161, 134 })]
            public override void actionPerformed(global::java.awt.@event.ActionEvent e) {
                try {
                    // Direction 1 is the left column; a NoSuchFieldException from the copy is
                    // printed and otherwise ignored.
                    editor.copySelectedValue(1);
                }
                catch (global::java.lang.NoSuchFieldException ex) {
                    ex.printStackTrace();
                }
            }

            [IKVM.Attributes.HideFromJava]
            protected CopyToLeftAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext
            context) : base(info, context) {
            }
        }

        /// <summary>
        /// Mirrors CopyToLeftAction with direction 2, the right column, and its own icons.
        /// </summary>
        [System.Serializable]
        [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private)]
        internal class CopyToRightAction : javax.swing.AbstractAction {
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
            internal CompareEditor editor;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 201, 39, 136, 112, 102, 58, 133, 102, 58, 133, 105 })]
            public CopyToRightAction(CompareEditor editor) {
                this.editor = editor;
                ((global::javax.swing.Action)this).putValue("ShortDescription",
                "Werte in die rechte Spalte kopieren");
                string str = "SmallIcon";
                ((global::javax.swing.Action)this).putValue(str, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/add_r.gif")));
                string str2 = "disabledIcon";
                ((global::javax.swing.Action)this).putValue(str2, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/add_r_d.gif")));
                ((global::javax.swing.Action)this).setEnabled(false);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 213, 126, 98, 161, 134 })]
            public override void actionPerformed(global::java.awt.@event.ActionEvent e) {
                try {
                    editor.copySelectedValue(2);
                }
                catch (global::java.lang.NoSuchFieldException ex) {
                    ex.printStackTrace();
                }
            }

            [IKVM.Attributes.HideFromJava]
            protected CopyToRightAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext
            context) : base(info, context) {
            }
        }

        /// <summary>
        /// Jumps to the next differing node. Unlike the transfer actions, it starts enabled and has
        /// no disabled icon; updateDifferingUI sets its state.
        /// </summary>
        [System.Serializable]
        [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private)]
        internal class ToNextDifferenceAction : javax.swing.AbstractAction {
            private const long serialVersionUID = 1L;

            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
            internal CompareEditor editor;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 165, 39, 136, 102, 58, 133, 102, 37, 135 })]
            public ToNextDifferenceAction(CompareEditor editor) {
                this.editor = editor;
                string str = "SmallIcon";
                ((global::javax.swing.Action)this).putValue(str, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/next_nav.gif")));
                ((global::javax.swing.Action)this).putValue("ShortDescription",
                "Zum nächsten Unterschied springen");
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 173, 110 })]
            public override void actionPerformed(global::java.awt.@event.ActionEvent e) {
                editor.goToDifference(true);
            }

            [IKVM.Attributes.HideFromJava]
            protected ToNextDifferenceAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext
            context) : base(info, context) {
            }
        }

        /// <summary>
        /// Jumps to the previous differing node via goToDifference(false). Its icon is loaded
        /// through the CompareEditor class object, looked up once by name and cached in
        /// CompareEditor.compareEditorClass.
        /// </summary>
        [System.Serializable]
        [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private)]
        internal class ToPrevDifferenceAction : javax.swing.AbstractAction {
            private global::javax.swing.Icon icon;

            private const long serialVersionUID = 1L;

            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
            internal CompareEditor editor;

            [System.Runtime.CompilerServices.SpecialName]
            private static ikvm.@internal.CallerID callerId;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 184, 39, 8, 223, 73, 113, 102, 37, 133 })]
            public ToPrevDifferenceAction(CompareEditor editor) {
                this.editor = editor;
                global::java.lang.Class editorClass = CompareEditor.compareEditorClass;
                if (editorClass == null) {
                    try {
                        editorClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.compare.ui.CompareEditor"
                        , ToPrevDifferenceAction.getCallerId());
                    }
                    catch (global::java.lang.ClassNotFoundException ex) {
                        // A class that cannot be found becomes a NoClassDefFoundError, which this
                        // constructor does not catch.
                        throw new global::java.lang.NoClassDefFoundError(ex.getMessage());
                    }
                    CompareEditor.compareEditorClass = editorClass;
                }
                // The resource path starts with a slash, so it is resolved from the classpath root
                // rather than relative to the class's package.
                this.icon = new global::javax.swing.ImageIcon(editorClass.getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/prev_nav.gif"));
                ((global::javax.swing.Action)this).putValue("SmallIcon", icon);
                ((global::javax.swing.Action)this).putValue("ShortDescription",
                "Zum vorherigen Unterschied springen");
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 191, 110 })]
            public override void actionPerformed(global::java.awt.@event.ActionEvent e) {
                editor.goToDifference(false);
            }

            /// <summary>
            /// Creates on first call the instance handed to Class.forName in the constructor, and
            /// reuses it after that.
            /// </summary>
            internal static ikvm.@internal.CallerID getCallerId() {
                if (callerId == null) {
                    callerId = new ToPrevDifferenceAction.CallerIdImpl();
                }
                return callerId;
            }

            [IKVM.Attributes.HideFromJava]
            protected ToPrevDifferenceAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext
            context) : base(info, context) {
            }

            internal sealed class CallerIdImpl : ikvm.@internal.CallerID {
                internal CallerIdImpl() {
                }
            }
        }

        /// <summary>
        /// Transfers values into the left column through transferSelectedValue(1). It starts
        /// disabled until setEnabledActions enables it.
        /// </summary>
        [System.Serializable]
        [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private)]
        internal class ValueToLeftAction : javax.swing.AbstractAction {
            private const long serialVersionUID = 3223816708389324405L;

            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
            internal CompareEditor editor;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 145, 39, 136, 112, 102, 58, 133, 102, 58, 133, 105 })]
            public ValueToLeftAction(CompareEditor editor) {
                this.editor = editor;
                ((global::javax.swing.Action)this).putValue("ShortDescription",
                "Werte in die linke Spalte übernehmen");
                string str = "SmallIcon";
                ((global::javax.swing.Action)this).putValue(str, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/copy_l.gif")));
                string str2 = "disabledIcon";
                ((global::javax.swing.Action)this).putValue(str2, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/copy_l_d.gif")));
                ((global::javax.swing.Action)this).setEnabled(false);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 155, 110 })]
            public override void actionPerformed(global::java.awt.@event.ActionEvent e) {
                editor.transferSelectedValue(1);
            }

            [IKVM.Attributes.HideFromJava]
            protected ValueToLeftAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext
            context) : base(info, context) {
            }
        }

        /// <summary>
        /// Mirrors ValueToLeftAction with direction 2, transferring values into the right column.
        /// </summary>
        [System.Serializable]
        [IKVM.Attributes.InnerClass(null, IKVM.Attributes.Modifiers.Private)]
        internal class ValueToRightAction : javax.swing.AbstractAction {
            private const long serialVersionUID = -633388733562553678L;

            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final)]
            internal CompareEditor editor;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 125, 39, 136, 112, 102, 58, 133, 102, 58, 133, 105 })]
            public ValueToRightAction(CompareEditor editor) {
                this.editor = editor;
                ((global::javax.swing.Action)this).putValue("ShortDescription",
                "Werte in die rechte Spalte übernehmen");
                string str = "SmallIcon";
                ((global::javax.swing.Action)this).putValue(str, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/copy_r.gif")));
                string str2 = "disabledIcon";
                ((global::javax.swing.Action)this).putValue(str2, new global::javax.swing.ImageIcon(
                    this.getClass().getResource(
                    "/de/melsavan/pleditor/generator/compare/ui/images/copy_r_d.gif")));
                ((global::javax.swing.Action)this).setEnabled(false);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTable(new byte[] { 163, 135, 110 })]
            public override void actionPerformed(global::java.awt.@event.ActionEvent e) {
                editor.transferSelectedValue(2);
            }

            [IKVM.Attributes.HideFromJava]
            protected ValueToRightAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext
            context) : base(info, context) {
            }
        }

        /// <summary>
        /// Empty type whose single instance getCallerId creates and returns.
        /// </summary>
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            internal CallerIdImpl() {
            }
        }
    }
}
