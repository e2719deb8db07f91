/*
 * Drives the Swing screens headless through their models, actions and inner components instead of
 * user input. Covered are the structure tree model over a topic of the sample spec, the material
 * editor's CSV import, the syntax document's colours and the text area's syntax segments, the code
 * editor's format action and toolbar, the diff tree, and both compare editors. Most tests parse
 * the sample spec through SpecTests.Parse and keep records in plain maps keyed by field name, so
 * what a screen writes can be read back from the map. Inner tables and trees are reached through
 * static accessors such as getTable, getUiTree and accessTable.
 */
using de.melsavan.pleditor.generator.codegen.diff;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser.speclanguage.ui;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.ui.editor;
using de.melsavan.pleditor.ui.highligher;
using de.melsavan.pleditor.ui.material;
using de.melsavan.pleditor.ui.settings;
using de.melsavan.pleditor.ui.structureditor.data;
using Xunit;

namespace demelsavanpleditor.Tests
{
    /// <summary>
    /// The jobs inside the Swing screens, headless on the Swing stand-in: the structure tree model
    /// of a spec, the material editor's CSV import, the code editor's highlighting and format action.
    /// </summary>
    public class SwingScreenTests
    {
        /// <summary>
        /// Parses the sample file on every call, so each test gets its own model and no test sees
        /// another's changes.
        /// </summary>
        private static MetaThemenbereich Topic() =>
            (MetaThemenbereich)SpecTests.Parse(new java.io.FileReader("data/Plausi_Beispiel.xml")).getThemenbereiche().next();

        [Fact]
        public void StructureTreeModel_ShowsTheTopicsFields_AndWritesValuesIntoTheRecord()
        {
            // The record starts as an empty map; the model must write edited values through to it.
            var record = new de.melsavan.pleditor.generator.interpreter.SimpleDataset(new java.util.HashMap());
            Node root = new NodeBuilder().build(Topic(), record);
            var model = new StructureTreeModel(root);

            // The sample topic has two fields, and the first child is the field named alter.
            Assert.Equal(2, model.getChildCount(root));
            var field = (Node)model.getChild(root, 0);
            Assert.Equal("alter", field.toString());
            Assert.True(model.isLeaf(field));
            Assert.Equal(new[] { "Variable", "Wert" }, new[] { model.getColumnName(0), model.getColumnName(1) });
            Assert.True(model.isCellEditable(field, 1));
            // Column 1 is the value column; the new value is then checked three ways: in the model
            // cell, and in the record under the field's descriptor.
            model.setValueAt("45", field, 1);
            Assert.Equal("45", model.getValueAt(field, 1));
            Assert.Equal("45", record.getString(field.getFeldDeskriptor()));

            // the tree-table shows the tree's visible rows
            var table = new de.melsavan.pleditor.ui.structureditor.TreeTable(model);
            // Three rows are the root at row 0 and its two fields, so the field alter edited above
            // is row 1.
            Assert.Equal(3, table.getRowCount());
            Assert.Equal("45", table.getValueAt(1, 1));
        }

        /// <summary>
        /// Minimal in-memory material: each row is a HashMap keyed by the descriptor's toString, so
        /// values the editor sets can be read back by field.
        /// </summary>
        private sealed class Material : java.lang.Object, ReferenzMaterialienInterface
        {
            internal readonly java.util.Vector rows = new java.util.Vector();

            public void appendRow() => rows.add(new java.util.HashMap());

            public void removeRow(int index) => rows.remove(index);

            public int size() => rows.size();

            /// <summary>
            /// Keys are descriptor strings, so two descriptors with the same string share one cell.
            /// </summary>
            public void setValueAt(string value, int index, FeldDeskriptorImpl desk) => ((java.util.HashMap)rows.get(index)).put(desk.toString(), value);

            public string getValueAt(int index, FeldDeskriptorImpl desk) => (string)((java.util.HashMap)rows.get(index)).get(desk.toString());

            public java.util.Vector getSaetze() => rows;
        }

        [Fact]
        public void MaterialEditor_ImportsACsvFile_ReplacingItsRows()
        {
            var material = new MetaPLMaterial();
            material.setThemenbereich(Topic());
            var rows = new Material();
            // One row exists before the import; three rows afterwards, not four, show the import
            // replaces the rows rather than appending to them.
            rows.appendRow();
            var config = new MaterialEditorConfig(material, rows);
            config.setAllowCSVImport(true);
            var editor = new MaterialEditor(config);
            string csv = System.IO.Path.GetTempFileName();
            // Three lines: a value with a second column, an empty line, and a single value; only
            // column 0 is checked below, where the empty line becomes a row with an empty value.
            System.IO.File.WriteAllText(csv, "17,zuviel\n\n99\n");
            // The import is handed the file through this property; the finally clears it and
            // deletes the temporary file even when the import throws.
            java.lang.System.setProperty("javax.swing.JFileChooser.selectedFile", csv);
            try
            {
                var import = new MaterialEditor.ImportAction(editor);
                import.actionPerformed(null);
            }
            finally
            {
                java.lang.System.setProperty("javax.swing.JFileChooser.selectedFile", null);
                System.IO.File.Delete(csv);
            }
            var table = MaterialEditor.getTable(editor);
            Assert.Equal(3, table.getRowCount());
            Assert.Equal(new object[] { "17", "", "99" }, new[] { table.getValueAt(0, 0), table.getValueAt(1, 0), table.getValueAt(2, 0) });
        }

        [Fact]
        public void SyntaxDocument_ColoursTokensByKind()
        {
            var settings = SettingsProvider.getInstance();
            var doc = new PLSyntaxDocument();
            // Offsets in this text: 0 is WENN, 7 is >, 9 is the number 1, 25 is the single quote
            // opening 'a', and 30 lies inside the double-quoted text, so single quotes colour as
            // string and double quotes as comment; the last character is the E of ENDE.
            doc.insertString(0, "WENN x > 1 DANN\n  FEHLER 'a' \"Kommentar\"\nENDE", null);
            // Reads the foreground colour of the character element that holds the given offset.
            java.awt.Color At(int offset) => javax.swing.text.StyleConstants.getForeground(doc.getCharacterElement(offset).getAttributes());
            Assert.Equal(settings.getColor("keyword.color"), At(0));
            Assert.Equal(settings.getColor("operator.symbol.color"), At(7));
            Assert.Equal(settings.getColor("number.color"), At(9));
            Assert.Equal(settings.getColor("string.color"), At(25));
            Assert.Equal(settings.getColor("comment.color"), At(30));
            Assert.Equal(settings.getColor("keyword.color"), At(doc.getLength() - 1));

            // an edit recolours what it touches: the number becomes a word
            doc.remove(9, 1);
            doc.insertString(9, "y", null);
            // After the number 1 at offset 9 is swapped for the letter y, that spot must lose the
            // number colour, so the document recolours on remove and insert.
            Assert.NotEqual(settings.getColor("number.color"), At(9));
        }

        [Fact]
        public void SyntaxTextArea_CutsItsTextIntoSyntaxSegments()
        {
            var area = new PLSyntaxTextArea();
            // Offsets: WENN is 0 to 3, x is 5, > is 7, 1 is 9 and ENDE is 25 to 28; segment ends
            // are inclusive, as the first segment ending at 3 shows.
            area.setText("WENN x > 1 DANN FEHLER 1 ENDE");
            var syntax = PLSyntaxTextAreaUI.getSyntaxOf((PLSyntaxTextAreaUI)area.getUI());
            var first = (SyntaxSegment)syntax.get(0);
            Assert.Equal((SyntaxSegment.TYPE_KEYWORD, 0, 3), (first.getType(), first.getOffsetStart(), first.getOffsetEnd()));
            // Walks the segment chain from the first segment through getNext, with both ends
            // inclusive, and returns 0 when no segment covers the offset.
            int TypeAt(int offset)
            {
                for (var s = first; s != null; s = s.getNext())
                {
                    if (s.getOffsetStart() <= offset && offset <= s.getOffsetEnd())
                    {
                        return s.getType();
                    }
                }
                return 0;
            }
            Assert.Equal(SyntaxSegment.TYPE_IDENTIFIER, TypeAt(5));
            Assert.Equal(SyntaxSegment.TYPE_OPERATOR_SYMBOL, TypeAt(7));
            Assert.Equal(SyntaxSegment.TYPE_NUMBER, TypeAt(9));
            Assert.Equal(SyntaxSegment.TYPE_KEYWORD, TypeAt(28));
            // The chain order matches the list order, which TypeAt relies on when it walks from
            // the first segment.
            Assert.Same(syntax.get(1), first.getNext());
        }

        /// <summary>
        /// Each input needs a change from formatting: the program text lacks spaces around its
        /// operator and the condition holds doubled spaces; a second format must then leave the
        /// text unchanged.
        /// </summary>
        [Theory]
        [InlineData(PLCodeEditorConfig.PROGRAM_EDITOR, "WENN x>1 DANN FEHLER 1 ENDE")]
        [InlineData(PLCodeEditorConfig.CONDITION_EDITOR, "x>1  UND  y<2")]
        public void FormatAction_PrettyPrintsTheEditorsText(int editorType, string text)
        {
            var config = new PLCodeEditorConfig();
            config.setEditorType(editorType);
            var editor = new PLCodeEditor(config);
            editor.setText(text);
            editor.prettyCode();
            Assert.True(editor.isFormated());
            Assert.NotEqual(text, editor.getText());
            string formatted = editor.getText();
            editor.prettyCode();
            Assert.Equal(formatted, editor.getText());
        }

        [Fact]
        public void FormatAction_LeavesTextThatDoesNotParse()
        {
            var editor = new PLCodeEditor();
            // This text does not parse, so the format action must neither report success nor
            // change the text.
            editor.setText("WENN DANN");
            editor.prettyCode();
            Assert.False(editor.isFormated());
            Assert.Equal("WENN DANN", editor.getText());
        }

        [Fact]
        public void Toolbar_OfAnEditorThatCannotExpand_HoldsTheBlockMarkAction()
        {
            var config = new PLCodeEditorConfig();
            config.setExpandable(false);
            // The title bar is the editor's component 0 and the toolbar its component 1; every
            // toolbar component is cast to JButton, so any other kind of component fails the test.
            var titleBar = (java.awt.Container)new PLCodeEditor(config).getComponent(0);
            var toolBar = (javax.swing.JToolBar)titleBar.getComponent(1);
            Assert.Equal(new[] { "Formatieren", "Suchen", "Block markieren" }, System.Array.ConvertAll(toolBar.getComponents(), c => ((javax.swing.JButton)c).getText()));
        }

        /// <summary>
        /// Lists the node and then its subtree depth-first, reading the child count while it walks,
        /// so after hideNoDiff it lists only the nodes then in the tree.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<DiffUITreeNode> Nodes(DiffUITreeNode node)
        {
            yield return node;
            for (int i = 0; i < node.getChildCount(); i++)
            {
                foreach (var n in Nodes((DiffUITreeNode)node.getChildAt(i)))
                {
                    yield return n;
                }
            }
        }

        [Fact]
        public void DiffTree_ShowsTheChangedCheck_AndHidesWhatHasNoErrorLevel()
        {
            string spec = System.IO.File.ReadAllText("data/Plausi_Beispiel.xml");
            var old = SpecTests.Parse(new java.io.StringReader(spec));
            // The only change is the limit in one check's condition, so exactly one check differs.
            var changed = SpecTests.Parse(new java.io.StringReader(spec.Replace("alter > 120", "alter > 130")));
            var config = new DiffConfig();
            // Gives changed checks the error level 2, so the changed check is kept when nodes
            // without an error level are hidden.
            config.EL_PRUEFUNG_CHANGED = 2;
            var panel = new DiffUITreePanel(EdtDiffFacade.diff(old, changed, config).getDiffResultTree(), null, config, new DiffUITreePanelOptions());
            var tree = DiffUITreePanel.getUiTree(panel);
            var root = (DiffUITreeNode)tree.getModel().getRoot();
            var all = System.Linq.Enumerable.ToList(Nodes(root));
            // Single fails unless exactly one node carries diff results: the changed check.
            var check = System.Linq.Enumerable.Single(all, n => n.getDiffResultTreeNode().getDiffResults().size() > 0);
            Assert.Contains("ALTER_PLAUSIBEL", check.toString());
            Assert.True(tree.isExpanded(new javax.swing.tree.TreePath(root)));

            panel.hideNoDiff(true);
            var shown = System.Linq.Enumerable.ToList(Nodes(root));
            Assert.Contains(check, shown);
            var path = new System.Collections.Generic.List<object>();
            for (javax.swing.tree.TreeNode n = check; n != null; n = n.getParent())
            {
                path.Add(n);
            }
            // With the same count as the path from the check up to the root and the check itself
            // present, exactly that path is what remains, for example root, topic and check if the
            // check sits under one topic.
            Assert.Equal(path.Count, shown.Count);
        }

        /// <summary>
        /// Each field maps to a plain string, the form SimpleDataset is built from here.
        /// </summary>
        private static de.melsavan.pleditor.generator.interpreter.SimpleDataset Record(string alter)
        {
            var values = new java.util.HashMap();
            values.put("alter", alter);
            return new de.melsavan.pleditor.generator.interpreter.SimpleDataset(values);
        }

        [Fact]
        public void CompareEditor_GoesToTheDifference_AndTakesTheComparedValue()
        {
            var plausi = SpecTests.Parse(new java.io.FileReader("data/Plausi_Beispiel.xml"));
            var main = Record("45");
            var others = new java.util.ArrayList();
            others.add(Record("50"));
            // Compares the main record with each record in the list; the result wraps that
            // comparison and counts the differing fields.
            var result = new de.melsavan.pleditor.generator.compare2.CompareResult(new de.melsavan.pleditor.generator.compare2.Comparator().build(plausi, main, others));
            var editor = new de.melsavan.pleditor.generator.compare2.ui.CompareEditor();
            editor.setCompareResult(result);
            var table = de.melsavan.pleditor.generator.compare2.ui.CompareEditor.accessTable(editor);
            // alter is 45 in the main record and 50 in the other, the only difference.
            Assert.Equal(1, result.getDifferingCount(result.getRootNode()));

            // Searches forward and selects the row of the next difference, which is read back
            // through the tree path of the selected row.
            editor.goToDifference(true);
            int row = table.getSelectedRow();
            var node = (de.melsavan.pleditor.generator.compare2.ComparedNode)table.getTree().getPathForRow(row).getLastPathComponent();
            Assert.Equal("alter", node.getFeldDeskriptor().getFeldNameTB());
            // there is no difference before it: the search wraps to the root
            editor.goToDifference(false);
            Assert.Same(result.getRootNode(), table.getTree().getPathForRow(table.getSelectedRow()).getLastPathComponent());

            // Selects column 2 in the difference row; transferSelectedValue then copies the
            // compared value 50 into the main record, and the differing count drops to 0.
            table.changeSelection(row, 2, false, false);
            editor.transferSelectedValue();
            Assert.Equal("50", main.getString(node.getFeldDeskriptor()));
            Assert.Equal(0, result.getDifferingCount(result.getRootNode()));
        }

        /// <summary>
        /// Unlike Record, each field maps to a Vector holding its value.
        /// </summary>
        private static de.melsavan.pleditor.generator.data.DefaultSatzImpl TypedRecord(string alter)
        {
            var values = new java.util.HashMap();
            var field = new java.util.Vector();
            field.add(alter);
            values.put("alter", field);
            return new de.melsavan.pleditor.generator.data.DefaultSatzImpl(values);
        }

        [Fact]
        public void TwoWayCompareEditor_GoesToTheDifference_AndTakesTheRightValueToTheLeft()
        {
            var plausi = SpecTests.Parse(new java.io.FileReader("data/Plausi_Beispiel.xml"));
            var left = TypedRecord("45");
            var result = new de.melsavan.pleditor.generator.compare.SatzInterfaceCompare().compare(plausi, left, TypedRecord("50"));
            var editor = new de.melsavan.pleditor.generator.compare.ui.CompareEditor(result);
            var table = de.melsavan.pleditor.generator.compare.ui.CompareEditor.accessTable(editor);
            // The next-difference action is enabled while a difference remains; it is disabled
            // again after the transfer below removes the only one.
            Assert.True(editor.getToNextDifferenceAction().isEnabled());

            editor.goToDifference(true);
            var node = (de.melsavan.pleditor.generator.compare.ComparedNode)table.getTree().getPathForRow(table.getSelectedRow()).getLastPathComponent();
            Assert.Equal(("45", "50"), (node.getValue1(), node.getValue2()));

            // Copies value2, 50, into the left record, which held 45.
            editor.transferSelectedValue(de.melsavan.pleditor.generator.compare.ui.CompareEditor.RIGHT_TO_LEFT);
            Assert.Equal("50", left.getString(node.getFeldDeskriptor()));
            Assert.False(editor.getToNextDifferenceAction().isEnabled());
        }
    }
}
