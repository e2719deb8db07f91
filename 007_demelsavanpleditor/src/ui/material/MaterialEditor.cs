/*
 * Shows a set of reference-material records as an editable Swing table whose columns are the leaf
 * fields of a material's structure tree. MaterialEditor builds that tree, flattens its leaves into
 * the shared structure list, and wraps them in a MaterialTableModel that keeps no row data of its
 * own: every cell read, write, append and delete is passed to a ReferenzMaterialienInterface.
 * Toolbar actions add rows, delete the selected row, and, if the MaterialEditorConfig allows it,
 * replace all rows with lines read from a CSV file. The structure list and the table must exist
 * before the actions are built, since the actions read both.
 */
using ms = global::de.melsavan.pleditor.ui.material;

namespace de.melsavan.pleditor.ui.material
{
    [global::System.Serializable]
    internal class MaterialTableModel : global::javax.swing.table.AbstractTableModel
    {
        private const long serialVersionUID = 3236420159077422234L;

        /// <summary>
        /// Column descriptors in display order; this is the same list object the editor fills, so
        /// column index i maps to element i.
        /// </summary>
        private readonly global::java.util.List structure;

        private readonly global::java.util.List values;

        /// <summary>
        /// Holds the row data; row indices passed to it are the table's row indices unchanged.
        /// </summary>
        private readonly ReferenzMaterialienInterface refInterface;

        /// <summary>
        /// Cached on the first getColumnClass call and shared by all instances.
        /// </summary>
        private static global::java.lang.Class stringClass;

        private static global::ikvm.@internal.CallerID callerID;

        protected MaterialTableModel(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Builds a header name by recursing through predecessors first, joining them with dots,
        /// then adding each index shown one-based. Example: a field "B" with predecessor "A" and
        /// indices {0, 2} becomes "A.B[1][3]". A null or empty index array adds no brackets.
        /// </summary>
        private string getFieldName(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld)
        {
            global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
            if (feld.getVorgaenger() != null)
            {
                stringBuffer.append(this.getFieldName(feld.getVorgaenger()));
                stringBuffer.append(".");
            }
            stringBuffer.append(feld.getFeldNameTB());
            global::System.Int32 i;
            if ((feld.getIndizes() != null) && (feld.getIndizes().Length > 0))
            {
                for (i = 0; i < feld.getIndizes().Length; ++i)
                {
                    stringBuffer.append('[');
                    stringBuffer.append(feld.getIndizes()[i] + 1);
                    stringBuffer.append(']');
                }
            }
            return stringBuffer.toString();
        }

        /// <summary>
        /// The structure list is stored, not copied, so the editor must finish filling it before
        /// the table first asks for columns.
        /// </summary>
        public MaterialTableModel(global::java.util.List _structure, ReferenzMaterialienInterface _refInterface)
        {
            this.values = new global::java.util.ArrayList();
            this.structure = _structure;
            this.refInterface = _refInterface;
        }

        /// <summary>
        /// Appends at the end of the backing data; callers read the new row's index as
        /// getRowCount() - 1.
        /// </summary>
        public virtual void addNewRow()
        {
            this.refInterface.appendRow();
        }

        /// <summary>
        /// Also used by the CSV import to clear the table from the last row backwards.
        /// </summary>
        public virtual void removeRow(global::System.Int32 row)
        {
            this.refInterface.removeRow(row);
        }

        public override global::System.Int32 getColumnCount()
        {
            return this.structure.size();
        }

        /// <summary>
        /// The row count is read live from the backing interface, so changes made there show after
        /// the table is repainted.
        /// </summary>
        public override global::System.Int32 getRowCount()
        {
            return this.refInterface.size();
        }

        /// <summary>
        /// The cast to string assumes the editor supplies strings, which matches getColumnClass
        /// reporting String for every column; any other value type throws InvalidCastException.
        /// </summary>
        public override void setValueAt(object aValue, global::System.Int32 rowIndex, global::System.Int32 columnIndex)
        {
            this.refInterface.setValueAt((string)aValue, rowIndex, (global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)this.structure.get(columnIndex));
        }

        public override object getValueAt(global::System.Int32 rowIndex, global::System.Int32 columnIndex)
        {
            return this.refInterface.getValueAt(rowIndex, (global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)this.structure.get(columnIndex));
        }

        /// <summary>
        /// Every column reports java.lang.String whatever the column index, so the table uses its
        /// default text renderer and editor.
        /// </summary>
        public override global::java.lang.Class getColumnClass(global::System.Int32 column)
        {
            if (stringClass == null)
            {
                try
                {
                    // Loading by name needs a caller identity; getCallerID supplies the single
                    // lazily created one.
                    stringClass = global::java.lang.Class.forName("java.lang.String", getCallerID());
                }
                catch (global::java.lang.ClassNotFoundException e)
                {
                    throw new global::java.lang.NoClassDefFoundError(e.getMessage());
                }
            }
            return stringClass;
        }

        public override string getColumnName(global::System.Int32 column)
        {
            return this.getFieldName((global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)this.structure.get(column));
        }

        /// <summary>
        /// Every cell can be edited, with no read-only columns.
        /// </summary>
        public override global::System.Boolean isCellEditable(global::System.Int32 rowIndex, global::System.Int32 columnIndex)
        {
            return true;
        }

        /// <summary>
        /// Lazily creates a single CallerIdentity and reuses it on later calls.
        /// </summary>
        internal static global::ikvm.@internal.CallerID getCallerID()
        {
            if (callerID == null)
            {
                callerID = new CallerIdentity();
            }
            return callerID;
        }

        private sealed class CallerIdentity : global::ikvm.@internal.CallerID
        {
            internal CallerIdentity()
            {
            }
        }
    }

    /// <summary>
    /// Keeps the remove action enabled only while the table has a selected row, so deleting cannot
    /// run with no selection.
    /// </summary>
    internal class RemoveSelectionListener : global::java.lang.Object, global::javax.swing.@event.ListSelectionListener
    {
        internal readonly ms.MaterialEditor.RemoveValueAction action;

        internal RemoveSelectionListener(ms.MaterialEditor.RemoveValueAction val)
        {
            this.action = val;
        }

        public virtual void valueChanged(global::javax.swing.@event.ListSelectionEvent E)
        {
            // getSelectedRow returns -1 when nothing is selected.
            if (MaterialEditor.getTable(this.action.editor).getSelectedRow() == -1)
            {
                this.action.setEnabled(false);
            }
            else
            {
                this.action.setEnabled(true);
            }
        }
    }

    internal class CsvFileFilter : global::javax.swing.filechooser.FileFilter
    {
        internal readonly ms.MaterialEditor.ImportAction action;

        internal CsvFileFilter(ms.MaterialEditor.ImportAction val)
        {
            this.action = val;
        }

        public override string getDescription()
        {
            return "CSV Datei";
        }

        /// <summary>
        /// Directories are accepted so the user can still browse folders in the chooser. The name
        /// is lower-cased first, so "data.CSV" matches as well as "data.csv".
        /// </summary>
        public override global::System.Boolean accept(global::java.io.File f)
        {
            if (f.getName().ToLower().EndsWith(".csv", global::System.StringComparison.Ordinal) || f.isDirectory())
            {
                return true;
            }
            return false;
        }
    }

    [global::System.Serializable]
    internal class MaterialEditor : global::javax.swing.JPanel
    {
        /// <summary>
        /// Filled by extractLeaf before the table model is built; read by the model for columns and
        /// by the import to limit how many values of a line are used.
        /// </summary>
        internal global::java.util.List structure;

        private global::javax.swing.JScrollPane pane;

        private global::javax.swing.JToolBar toolBar;

        private ms.MaterialEditor.AddValueAction addAction;

        private ms.MaterialEditor.RemoveValueAction removeAction;

        private global::javax.swing.JTable table;

        private ms.MaterialEditor.ImportAction importAction;

        private const long serialVersionUID = 4991012991840175649L;

        private readonly ms.MaterialEditorConfig config;

        /// <summary>
        /// Static accessor for the private table, used by RemoveSelectionListener, which is
        /// declared outside this class.
        /// </summary>
        internal static global::javax.swing.JTable getTable(MaterialEditor editor)
        {
            return editor.table;
        }

        protected MaterialEditor(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The order matters: the structure is extracted first, then the table is created over it,
        /// and only then the actions are built, because RemoveValueAction registers a listener on
        /// the table's selection model in its constructor.
        /// </summary>
        public MaterialEditor(ms.MaterialEditorConfig config)
        {
            this.structure = new global::java.util.ArrayList();
            this.config = config;
            global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial material = config.getMaterial();
            ms.ReferenzMaterialienInterface satz = config.getSatz();
            // Builds the node tree for the material's topic area over an empty dataset, so only
            // the shape of the fields is used here, not any values.
            global::de.melsavan.pleditor.ui.structureditor.data.Node createNodeHierarchie = new global::de.melsavan.pleditor.ui.structureditor.data.NodeBuilder().build(material.getThemenbereich(), new global::de.melsavan.pleditor.generator.interpreter.SimpleDataset(new global::java.util.HashMap()), false);
            this.extractLeaf(createNodeHierarchie);
            this.table = new global::javax.swing.JTable(new ms.MaterialTableModel(this.structure, satz));
            // Mode 0 is single selection, so the remove action always deals with exactly one row.
            this.table.setSelectionMode(0);
            // Mode 0 turns automatic column resizing off, so wide tables scroll horizontally
            // inside the scroll pane.
            this.table.setAutoResizeMode(0);
            // Ends the running cell edit when the table loses focus, so a typed value is written
            // to the backing data before a toolbar button is used.
            this.table.putClientProperty("terminateEditOnFocusLost", global::java.lang.Boolean.TRUE);
            this.table.setGridColor(global::java.awt.SystemColor.control);
            global::java.awt.GridBagConstraints gridBagConstraints = new global::java.awt.GridBagConstraints();
            this.setLayout(new global::java.awt.GridBagLayout());
            this.toolBar = new global::javax.swing.JToolBar();
            this.toolBar.setFloatable(false);
            this.toolBar.setAlignmentX(1.0F);
            global::javax.swing.JPanel jPanel = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
            jPanel.add(this.toolBar, "East");
            // The import button exists only if the config allowed it at construction time;
            // changing the config afterwards has no effect.
            if (config.isAllowCSVImport())
            {
                this.importAction = new MaterialEditor.ImportAction(this);
                this.toolBar.add(this.importAction);
            }
            this.addAction = new MaterialEditor.AddValueAction(this);
            this.toolBar.add(this.addAction);
            this.removeAction = new MaterialEditor.RemoveValueAction(this);
            this.toolBar.add(this.removeAction);
            // Row 0 holds the toolbar panel and stretches only horizontally; the toolbar sits at
            // the panel's east edge.
            gridBagConstraints.fill = global::java.awt.GridBagConstraints.HORIZONTAL;
            gridBagConstraints.weightx = 1.0;
            gridBagConstraints.gridy = 0;
            gridBagConstraints.gridx = 0;
            this.add(jPanel, gridBagConstraints);
            // Row 1 holds the scroll pane and takes all extra space both ways because of weighty
            // 1.0.
            gridBagConstraints.fill = global::java.awt.GridBagConstraints.BOTH;
            gridBagConstraints.anchor = global::java.awt.GridBagConstraints.NORTHEAST;
            gridBagConstraints.weightx = 1.0;
            gridBagConstraints.gridy++;
            gridBagConstraints.weighty = 1.0;
            global::javax.swing.JScrollPane jScrollPane = new global::javax.swing.JScrollPane(this.table);
            this.pane = jScrollPane;
            // Gives the empty area below the last row the table's background colour.
            jScrollPane.getViewport().setBackground(this.table.getBackground());
            this.add(jScrollPane, gridBagConstraints);
        }

        /// <summary>
        /// Uses a default config, so CSV import is off and no custom reader is set.
        /// </summary>
        public MaterialEditor(global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial material, ms.ReferenzMaterialienInterface satz) : this(new ms.MaterialEditorConfig(material, satz))
        {
        }

        /// <summary>
        /// Walks the tree depth first and adds each leaf's descriptor in visiting order, which
        /// fixes the column order. A leaf whose first index is -1 becomes no column; only a console
        /// message is printed for it.
        /// </summary>
        private void extractLeaf(global::de.melsavan.pleditor.ui.structureditor.data.Node node)
        {
            if (!node.hasChild())
            {
                global::System.Int32[] indizes = node.getFeldDeskriptor().getIndizes();
                // A null or empty index array, or any first index other than -1, means the leaf
                // gets a column.
                if ((indizes == null) || (indizes.Length == 0) || (indizes[0] != -1))
                {
                    this.structure.add(node.getFeldDeskriptor());
                }
                else
                {
                    global::java.lang.System.@out.println("N - Dimensioniert");
                }
            }
            else
            {
                global::System.Int32 childIndex;
                for (childIndex = 0; childIndex < node.getChildCount(); ++childIndex)
                {
                    this.extractLeaf(node.getChild(childIndex));
                }
            }
        }

        /// <summary>
        /// Returns the scroll pane around the table, not this panel with its toolbar.
        /// </summary>
        public virtual global::javax.swing.JScrollPane getRoot()
        {
            return this.pane;
        }

        [global::System.Serializable]
        internal class AddValueAction : global::javax.swing.AbstractAction
        {
            private const long serialVersionUID = 4935853279687695697L;

            internal global::java.util.HashMap map;

            internal readonly MaterialEditor editor;

            protected AddValueAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            public AddValueAction(MaterialEditor val)
            {
                this.editor = val;
                this.map = new global::java.util.HashMap();
                this.putValue("ShortDescription", "Wert hinzufügen");
                this.putValue("SmallIcon", new global::javax.swing.ImageIcon(global::java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/ui/structureditor/add.gif")));
            }

            /// <summary>
            /// Appends an empty row through the model, then refreshes the table so the new row
            /// count is shown.
            /// </summary>
            public override void actionPerformed(global::java.awt.@event.ActionEvent E)
            {
                ms.MaterialTableModel materialTableModel = (ms.MaterialTableModel)this.editor.table.getModel();
                materialTableModel.addNewRow();
                this.editor.table.updateUI();
            }
        }

        [global::System.Serializable]
        internal class ImportAction : global::javax.swing.AbstractAction
        {
            private const long serialVersionUID = 1750637527483703265L;

            internal readonly MaterialEditor editor;

            protected ImportAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            public ImportAction(MaterialEditor val)
            {
                this.editor = val;
                this.putValue("ShortDescription", "Datensätze importieren");
                this.putValue("SmallIcon", new global::javax.swing.ImageIcon(global::java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/ui/material/import.gif")));
            }

            /// <summary>
            /// Lets the user pick a CSV file, reads it, and replaces every existing row with its
            /// lines.
            /// </summary>
            public override void actionPerformed(global::java.awt.@event.ActionEvent E)
            {
                global::javax.swing.JFileChooser jFileChooser = new global::javax.swing.JFileChooser();
                jFileChooser.setFileFilter(new ms.CsvFileFilter(this));
                jFileChooser.setDialogTitle("Referenzmaterial Importieren");
                global::java.awt.Container parent = this.editor.getParent();
                // Climbs the container chain to the nearest JFrame to use as the dialog owner; if
                // none is found, parent ends up null.
                for (; (parent != null) && !(parent is global::javax.swing.JFrame); parent = parent.getParent())
                {
                }
                global::System.Int32 val = jFileChooser.showDialog(parent, "Importieren");
                global::java.io.File selectedFile = jFileChooser.getSelectedFile();
                // Continues only if the user approved, a file was chosen, and it exists on disk.
                if ((val == global::javax.swing.JFileChooser.APPROVE_OPTION) && (selectedFile != null) && selectedFile.exists())
                {
                    try
                    {
                        ms.CSVReaderProvider cSVReaderProvider;
                        // A reader set in the config is used; otherwise the default reader is
                        // used.
                        if (this.editor.config.getCsvReaderProvider() != null)
                        {
                            cSVReaderProvider = this.editor.config.getCsvReaderProvider();
                        }
                        else
                        {
                            cSVReaderProvider = new DefaultCSVReaderProvider();
                        }
                        global::java.io.File file = selectedFile;
                        // The file is read in full before any row is removed, so if reading throws
                        // an IOException the table keeps its old rows.
                        global::java.util.List list = cSVReaderProvider.readCSVFile(file);
                        ms.MaterialTableModel tableModel = (ms.MaterialTableModel)this.editor.table.getModel();
                        // Removes from the end until the table is empty, so each removal uses an
                        // index that is still valid.
                        while (tableModel.getRowCount() > 0)
                        {
                            tableModel.removeRow(tableModel.getRowCount() - 1);
                        }
                        global::System.Int32 line;
                        for (line = 0; line < list.size(); ++line)
                        {
                            // Each list entry is one line's values; null entries are skipped and
                            // add no row.
                            string[] values = (string[])list.get(line);
                            if (values != null)
                            {
                                tableModel.addNewRow();
                                global::System.Int32 row = tableModel.getRowCount() - 1;
                                global::System.Int32 column;
                                // Fills at most as many cells as there are columns. Example: with
                                // 5 columns, a line of 7 values fills columns 0 to 4 and drops the
                                // last two, and a line of 3 values leaves columns 3 and 4 as the
                                // appended row left them.
                                for (column = 0; (column < values.Length) && (column < this.editor.structure.size()); ++column)
                                {
                                    tableModel.setValueAt(values[column], row, column);
                                }
                            }
                        }
                        this.editor.table.updateUI();
                    }
                    catch (global::java.io.FileNotFoundException)
                    {
                        global::javax.swing.JOptionPane.showMessageDialog(parent, "Datei wurde nicht gefunden", "Fehler beim Öffnen", global::javax.swing.JOptionPane.ERROR_MESSAGE);
                    }
                    catch (global::java.io.IOException)
                    {
                        global::javax.swing.JOptionPane.showMessageDialog(parent, "Fehler beim Lesen der Datei", "Fehler beim Öffnen", global::javax.swing.JOptionPane.ERROR_MESSAGE);
                    }
                }
            }
        }

        [global::System.Serializable]
        internal class RemoveValueAction : global::javax.swing.AbstractAction
        {
            private const long serialVersionUID = 4935853279687695697L;

            internal global::java.util.HashMap map;

            internal readonly MaterialEditor editor;

            protected RemoveValueAction(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Starts disabled; the selection listener registered here enables it once a row is
            /// selected. The table must already exist when this runs.
            /// </summary>
            public RemoveValueAction(MaterialEditor val)
            {
                this.editor = val;
                this.map = new global::java.util.HashMap();
                this.putValue("ShortDescription", "Wert entfernen");
                this.putValue("SmallIcon", new global::javax.swing.ImageIcon(global::java.lang.Object.instancehelper_getClass(this).getResource("/de/melsavan/pleditor/ui/structureditor/delete.gif")));
                val.table.getSelectionModel().addListSelectionListener(new ms.RemoveSelectionListener(this));
                this.setEnabled(false);
            }

            public override void actionPerformed(global::java.awt.@event.ActionEvent E)
            {
                // Does nothing if no row is selected.
                if (this.editor.table.getSelectedRow() != -1)
                {
                    global::System.Int32 selectedRow = this.editor.table.getSelectedRow();
                    ms.MaterialTableModel materialTableModel = (ms.MaterialTableModel)this.editor.table.getModel();
                    materialTableModel.removeRow(this.editor.table.getSelectedRow());
                    this.editor.table.updateUI();
                    // The remembered index is lowered by one whenever the remaining row count is
                    // at least the old index. Example: deleting row 2 out of 5 leaves 4 rows, and
                    // 4 >= 2, so index 1 becomes the lead selection.
                    if (this.editor.table.getModel().getRowCount() >= selectedRow)
                    {
                        --selectedRow;
                    }
                    // With no rows left there is nothing to select, so the action disables itself.
                    if (this.editor.table.getModel().getRowCount() == 0)
                    {
                        this.setEnabled(false);
                    }
                    else
                    {
                        this.editor.table.getSelectionModel().setLeadSelectionIndex(selectedRow);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Settings read once by the MaterialEditor constructor; any setter must be called before the
    /// editor is built.
    /// </summary>
    internal class MaterialEditorConfig : global::java.lang.Object
    {
        private readonly ms.ReferenzMaterialienInterface satz;

        private readonly global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial material;

        private global::System.Boolean allowCSVImport;

        /// <summary>
        /// Null by default, which makes the import use DefaultCSVReaderProvider.
        /// </summary>
        private ms.CSVReaderProvider csvReaderProvider;

        public MaterialEditorConfig(global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial material, ms.ReferenzMaterialienInterface satz)
        {
            // CSV import is off unless setAllowCSVImport(true) is called.
            this.allowCSVImport = false;
            this.satz = satz;
            this.material = material;
        }

        public virtual global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial getMaterial()
        {
            return this.material;
        }

        public virtual ms.ReferenzMaterialienInterface getSatz()
        {
            return this.satz;
        }

        public virtual global::System.Boolean isAllowCSVImport()
        {
            return this.allowCSVImport;
        }

        public virtual ms.CSVReaderProvider getCsvReaderProvider()
        {
            return this.csvReaderProvider;
        }

        public virtual void setAllowCSVImport(global::System.Boolean allowCSVImport)
        {
            this.allowCSVImport = allowCSVImport;
        }

        /// <summary>
        /// Setting null again makes the import use the default reader.
        /// </summary>
        public virtual void setCsvReaderProvider(ms.CSVReaderProvider csvReaderProvider)
        {
            this.csvReaderProvider = csvReaderProvider;
        }
    }
}
