/*
 * Shows a two-tab Swing panel that displays the functional and the data-structure complexity of
 * one Plausibilisierung, with a summary line on top. The constructor builds one shared popup menu
 * of actions, then both tab panels and a change handler. The actions route through the static
 * access methods into the private do* methods. Those methods read the selected tab, load, reset or
 * save frequencies, and recalculate both panels. setPlausibilisierung must be called before any
 * action has data to work on. Until then, getPlausi returns whatever the program panel holds and
 * the actions stay disabled.
 */
using System;
using System.Runtime.Serialization;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui {
	using java = global::java;
    [Serializable]
    internal class ComplexityEditor : javax.swing.JPanel {
        
        /// <summary>
        /// Walks up the parent chain until it reaches a node that carries a PL specification, and
        /// returns that node. For a leaf with an element whose parent has a specification, the leaf
        /// has no specification, so the method recurses to the parent and returns it. The result is
        /// null if the input is null, or if the climb reaches a node with neither a specification
        /// nor an element. Recursion depth equals the number of ancestors visited.
        /// </summary>
        public static ComplexityNode findProgramComplexityNodeFor(ComplexityNode complexityNode) {
            ComplexityNode complexityNode2;
            if ((complexityNode == null)) {
                complexityNode2 = null;
            }
            else {
                if ((complexityNode.getPLSpezification() != null)) {
                    complexityNode2 = complexityNode;
                }
                else {
                    if ((complexityNode.getElement() == null)) {
                        complexityNode2 = null;
                    }
                    else {
                        complexityNode2 = ComplexityEditor.findProgramComplexityNodeFor(complexityNode.getParent());
                    }
                }
            }
            return complexityNode2;
        }
        
        /// <summary>
        /// Static accessors taking the editor instance expose the text area, the info text and the
        /// private do* operations to other types without widening their visibility.
        /// </summary>
        internal static javax.swing.JTextArea accessComplexityInfo(ComplexityEditor _this) {
            return _this.complexityInfo;
        }
        
        internal static string accessInfoText(ComplexityEditor _this) {
            return _this.getInfoText();
        }
        
        internal static void accessDetails(ComplexityEditor _this) {
            _this.doDetails();
        }
        
        internal static void accessSetDefaultFrequency(ComplexityEditor _this) {
            _this.doSetDefaultFrequency();
        }
        
        internal static void accessSaveFrequency(ComplexityEditor _this) {
            _this.doSaveFrequency();
        }
        
        internal static void accessLoadFrequency(ComplexityEditor _this) {
            _this.doLoadFrequency();
        }
        
        internal static void accessOpenElement(ComplexityEditor _this) {
            _this.doOpenElement();
        }
        
        internal static void accessExpand(ComplexityEditor _this) {
            _this.doExpand();
        }
        
        /// <summary>
        /// The popup menu is created before the panels because each panel receives it right after
        /// construction. Both tabs share that one menu instance, so enabling an action affects both
        /// tabs.
        /// </summary>
        public ComplexityEditor(ComplexityEditorInitiator complexityEditorInitiator) : base(new java.awt.BorderLayout()) {
            this.frequencyProperties = null;
            this.frequenceDirektory = null;
            this.complexityEditorInitiator = complexityEditorInitiator;
            this.popupMenu = this.createPopupMenu();
            this.programPanel = new de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program.ProgramComplexityPanel();
            this.programPanel.addPopupMenu(this.popupMenu);
            this.datastructurePanel = new de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.datastructure.DatastructureComplexityPanel();
            this.datastructurePanel.addPopupMenu(this.popupMenu);
            this.tabbedPane = new javax.swing.JTabbedPane();
            // Tab order matters elsewhere: the do* methods compare the selected component with
            // programPanel and treat every other selection as the data-structure tab.
            this.tabbedPane.addTab("Funktionale Komplexität", this.programPanel);
            this.tabbedPane.addTab("Datenstrukturbezogene Komplexität", this.datastructurePanel);
            this.add(tabbedPane, "Center");
            // The read-only, borderless, transparent text area takes the tab font and wraps at
            // word boundaries, so the summary reads like a multi-line label above the tabs.
            this.complexityInfo = new javax.swing.JTextArea();
            this.complexityInfo.setEditable(false);
            this.complexityInfo.setLineWrap(true);
            this.complexityInfo.setWrapStyleWord(true);
            this.complexityInfo.setBorder(javax.swing.BorderFactory.createEmptyBorder());
            this.complexityInfo.setOpaque(false);
            this.complexityInfo.setFont(this.tabbedPane.getFont());
            javax.swing.JPanel infoPanel = new javax.swing.JPanel(new java.awt.BorderLayout());
            infoPanel.setBorder(javax.swing.BorderFactory.createEmptyBorder(10, 10, 10, 5));
            infoPanel.add(complexityInfo, "Center");
            this.add(infoPanel, "North");
            // A single handler instance listens to both panels, so a complexity change in either
            // tab goes through the same object, which is built with this editor.
            ComplexityChangeHandler complexityChangeHandler = new ComplexityChangeHandler(this);
            this.datastructurePanel.addComplexityChangeListener(complexityChangeHandler);
            this.programPanel.addComplexityChangeListener(complexityChangeHandler);
        }
        
        /// <summary>
        /// Load and save are offered only when the initiator supports loading. Reset is offered
        /// when frequencies are editable or loadable. Expand and Details are always added, and Open
        /// Element only when the initiator supports it.
        /// </summary>
        private PopupMenu createPopupMenu() {
            PopupMenu popupMenu = new PopupMenu(this.complexityEditorInitiator);
            if (this.complexityEditorInitiator.isFrequencyLoadable()) {
                popupMenu.setActionLoadFrequency(this.createActionLoadFrequency());
                popupMenu.setActionSaveFrequency(this.createActionSaveFrequency());
            }
            if (this.complexityEditorInitiator.isFrequencyEditable() || this.complexityEditorInitiator.isFrequencyLoadable()) {
                popupMenu.setActionResetFrequency(this.createActionResetFrequency());
            }
            popupMenu.setActionExpand(this.createActionExpand());
            if (this.complexityEditorInitiator.isOpenElementSupported()) {
                popupMenu.setActionOpenElement(this.createActionOpenElement());
            }
            popupMenu.setActionDetails(this.createActionDetails());
            return popupMenu;
        }

        /// <summary>
        /// Recalculates the program tab first, then the data-structure tab. Every change to
        /// frequencies or to the Plausibilisierung ends here.
        /// </summary>
        private void doCalculateComplexity() {
            this.programPanel.doCalculateComplexity();
            this.datastructurePanel.doCalculateComplexity();
        }

        /// <summary>
        /// The Plausibilisierung is read from the program panel only. The result is null while that
        /// panel is unset, and callers treat null as nothing to do.
        /// </summary>
        private de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung getPlausi() {
            de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaCustomPlausibilisierung = null;
            if (object.ReferenceEquals(this.programPanel, null) == false) {
                metaCustomPlausibilisierung = this.programPanel.getPlausi();
            }
            return metaCustomPlausibilisierung;
        }

        /// <summary>
        /// The boolean becomes 1 or 0 and picks both the dialog title and the save or open dialog.
        /// Mode 0 is JFileChooser.FILES_ONLY.
        /// </summary>
        private java.io.File chooseFrequencyFile(bool save) {
            int num = save ? 1 : 0;
            java.io.File result = null;
            javax.swing.JFileChooser jfc = new javax.swing.JFileChooser();
            jfc.setFileSelectionMode(0);
            // The first dialog starts with a null directory, which JFileChooser replaces with its
            // default. Later dialogs reopen in the folder of the last chosen file.
            jfc.setCurrentDirectory(this.frequenceDirektory);
            jfc.setFileFilter(new FrequencyFileFilter(this));
            jfc.setDialogTitle((num == 0) ? "Frequenzen aus einer Properties-Datei laden" : "Frequenzen in eine Properties-Datei speichern");
            int num2;
            if (num != 0) {
                num2 = jfc.showSaveDialog(this);
            }
            else {
                num2 = jfc.showOpenDialog(this);
            }
            // 0 is JFileChooser.APPROVE_OPTION. On cancel or error the result stays null and the
            // remembered directory is unchanged.
            if (num2 == 0) {
                result = jfc.getSelectedFile();
                this.frequenceDirektory = result.getParentFile();
            }
            return result;
        }

        /// <summary>
        /// Each action factory below sets the tooltip, name and icon keys of the Action, then
        /// returns it disabled. In this class only load, save and reset are enabled, and only in
        /// setPlausibilisierung.
        /// </summary>
        private javax.swing.Action createActionLoadFrequency() {
            javax.swing.Action result = new LoadFrequencyAction(this);
            result.putValue("ShortDescription", "Häufigkeiten aus einer Properties-Datei laden");
            result.putValue("Name", ComplexityEditorConstants.ACTION_NAME_LOAD_FREQUENCY);
            result.putValue("SmallIcon", ComplexityEditorConstants.ACTION_ICON_LOAD_FREQUENCY);
            result.setEnabled(false);
            return result;
        }

        private javax.swing.Action createActionSaveFrequency() {
            javax.swing.Action result = new SaveFrequencyAction(this);
            result.putValue("ShortDescription", "Häufigkeiten in eine Properties-Datei speichern");
            result.putValue("Name", ComplexityEditorConstants.ACTION_NAME_SAVE_FREQUENCY);
            result.putValue("SmallIcon", ComplexityEditorConstants.ACTION_ICON_SAVE_FREQUENCY);
            result.setEnabled(false);
            return result;
        }

        private javax.swing.Action createActionResetFrequency() {
            javax.swing.Action result = new ResetFrequencyAction(this);
            result.putValue("ShortDescription", "Häufigkeiten auf Standardwerte zurücksetzen");
            result.putValue("Name", ComplexityEditorConstants.ACTION_NAME_RESET_FREQUENCY);
            result.putValue("SmallIcon", ComplexityEditorConstants.ACTION_ICON_RESET_FREQUENCY);
            result.setEnabled(false);
            return result;
        }

        /// <summary>
        /// The expand action gets a name but no tooltip or icon.
        /// </summary>
        private javax.swing.Action createActionExpand() {
            javax.swing.Action result = new ExpandAction(this);
            result.putValue("Name", ComplexityEditorConstants.ACTION_NAME_EXPAND);
            result.setEnabled(false);
            return result;
        }

        private javax.swing.Action createActionOpenElement() {
            javax.swing.Action result = new OpenElementAction(this);
            result.putValue("ShortDescription", "Das Element im Editor öffnen");
            result.putValue("Name", ComplexityEditorConstants.ACTION_NAME_OPEN_ELEMENT);
            result.setEnabled(false);
            return result;
        }

        private javax.swing.Action createActionDetails() {
            javax.swing.Action result = new DetailsAction(this);
            result.putValue("ShortDescription", "PL-Spezifikation anzeigen");
            result.putValue("Name", ComplexityEditorConstants.ACTION_NAME_DETAILS);
            result.setEnabled(false);
            return result;
        }

        /// <summary>
        /// Builds the summary line. The functional part is the sum over all processes of the root
        /// topic area. Processes without a value are skipped, so values 2.5, none and 1.0 give 3.5.
        /// The data-structure value is appended only when it is non-null. Otherwise the text ends
        /// right after its label. With no Plausibilisierung the result is an empty string.
        /// </summary>
        private string getInfoText() {
            java.lang.StringBuffer sb = new java.lang.StringBuffer();
            de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaCustomPlausibilisierung = this.getPlausi();
            if (metaCustomPlausibilisierung != null) {
                de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich metaCustomThemenbereich = (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)(object)metaCustomPlausibilisierung.rootThemenbereich();
                sb.append("Funktionale Komplexität (Summe): ");
                double num = 0.0;
                for (int i = 0; i < metaCustomThemenbereich.sizeOfAblaeufe(); i++) {
                    de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf metaPLAblauf = metaCustomThemenbereich.getFromAblaeufe(i);
                    if (object.ReferenceEquals(metaPLAblauf.getFunctionalComplexity(), null) == false) {
                        num += (double)metaPLAblauf.getFunctionalComplexity().doubleValue();
                    }
                }
                sb.append(DoubleCellRenderer.format.format(java.lang.Double.valueOf(num)));
                sb.append(". Datenstrukturbezogene Komplexität: ");
                // The root topic area is fetched and cast again here, rather than reusing
                // metaCustomThemenbereich. The cast fails at runtime if the root is not a
                // MetaCustomThemenbereich.
                java.lang.Double datastructureComplexity = ((de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)(object)metaCustomPlausibilisierung.rootThemenbereich()).getDatastructureComplexity();
                if (object.ReferenceEquals(datastructureComplexity, null) == false) {
                    sb.append(DoubleCellRenderer.format.format(datastructureComplexity));
                }
            }
            return sb.toString();
        }

        /// <summary>
        /// The details window is created once and reused. A visible window is hidden first, so each
        /// call shows it again at the new location for the current selection. On the data-structure
        /// tab the method only hides the window.
        /// </summary>
        private void doDetails() {
            if (object.ReferenceEquals(this.window, null)) {
                this.window = new DetailsWindow(this);
            }
            else {
                if (this.window.isVisible()) {
                    this.window.setVisible(false);
                }
            }
            java.awt.Component selectedComponent = this.tabbedPane.getSelectedComponent();
            if (object.ReferenceEquals(selectedComponent, this.programPanel)) {
                ComplexityNode complexityNode = this.programPanel.getSelectedComplexityNode();
                if (object.ReferenceEquals(complexityNode, null) == false) {
                    // Details always describe the nearest ancestor with a PL specification. If the
                    // climb finds none, the originally selected node is shown as it is.
                    ComplexityNode complexityNode2 = ComplexityEditor.findProgramComplexityNodeFor(complexityNode);
                    if (object.ReferenceEquals(complexityNode2, null) == false) {
                        complexityNode = complexityNode2;
                    }
                }
                if (object.ReferenceEquals(complexityNode, null) == false) {
                    java.awt.Point detailsLocation = this.programPanel.getDetailsLocation();
                    this.window.show(detailsLocation, complexityNode.getIcon(), complexityNode.getName(), complexityNode.getPLSpezification());
                }
            }
        }

        /// <summary>
        /// Does nothing without a Plausibilisierung. Otherwise default frequencies are written into
        /// the model and both tabs are recalculated, so the tables show the new values.
        /// </summary>
        private void doSetDefaultFrequency() {
            de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaCustomPlausibilisierung = this.getPlausi();
            if (object.ReferenceEquals(metaCustomPlausibilisierung, null) == false) {
                de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyDefaultLoader frequencyDefaultLoader = new de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyDefaultLoader();
                frequencyDefaultLoader.loadDefaultFrequencyToPlausi(metaCustomPlausibilisierung);
                this.doCalculateComplexity();
            }
        }

        /// <summary>
        /// With properties supplied through setFrequency, the frequencies are exported into that
        /// object and no dialog appears or file is written. Otherwise the user picks a file, and
        /// the frequencies are exported into a fresh FrequencyProperties stored there with an empty
        /// header comment.
        /// </summary>
        private void doSaveFrequency() {
            de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaCustomPlausibilisierung = this.getPlausi();
            if (object.ReferenceEquals(metaCustomPlausibilisierung, null) == false && object.ReferenceEquals(this.frequencyProperties, null) == false) {
                de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyImportExport frequencyImportExport = new de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyImportExport();
                frequencyImportExport.exportFrequencyInProperties(metaCustomPlausibilisierung, this.frequencyProperties);
            }
            else {
                if (object.ReferenceEquals(metaCustomPlausibilisierung, null) == false) {
                    java.io.File file = this.chooseFrequencyFile(true);
                    if (object.ReferenceEquals(file, null) == false) {
                        java.io.FileOutputStream fileOutputStream = null;
                        try {
                            de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyProperties frequencyProperties = new de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyProperties();
                            de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyImportExport frequencyImportExport2 = new de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyImportExport();
                            // The export runs before the output stream is opened, so a failing
                            // export does not create or truncate the chosen file.
                            frequencyImportExport2.exportFrequencyInProperties(metaCustomPlausibilisierung, frequencyProperties);
                            fileOutputStream = new java.io.FileOutputStream(file);
                            frequencyProperties.store(fileOutputStream, "");
                        }
                        catch (java.lang.Exception ex) {
                            ex.printStackTrace();
                        }
                        finally {
                            if (object.ReferenceEquals(fileOutputStream, null) == false) {
                                try {
                                    fileOutputStream.close();
                                }
                                catch (java.io.IOException ex2) {
                                    ex2.printStackTrace();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The file dialog appears even when no Plausibilisierung is set. In that case the file is
        /// read but nothing is imported.
        /// </summary>
        private void doLoadFrequency() {
            java.util.Properties properties = null;
            java.io.File file = this.chooseFrequencyFile(false);
            if (object.ReferenceEquals(file, null) == false) {
                java.io.FileInputStream fileInputStream = null;
                try {
                    fileInputStream = new java.io.FileInputStream(file);
                    properties = new java.util.Properties();
                    properties.load(fileInputStream);
                }
                catch (java.lang.Exception ex) {
                    ex.printStackTrace();
                    properties = null;
                }
                finally {
                    if (object.ReferenceEquals(fileInputStream, null) == false) {
                        try {
                            fileInputStream.close();
                        }
                        catch (java.io.IOException ex2) {
                            ex2.printStackTrace();
                        }
                    }
                }
            }
            de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaCustomPlausibilisierung = this.getPlausi();
            // The import runs only when both the model and the loaded properties exist, then both
            // tabs are recalculated.
            if (object.ReferenceEquals(metaCustomPlausibilisierung, null) == false && object.ReferenceEquals(properties, null) == false) {
                de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyImportExport frequencyImportExport = new de.melsavan.pleditor.generator.codegen.analysis.complexity.frequency.FrequencyImportExport();
                frequencyImportExport.importFrequencyFromProperties(metaCustomPlausibilisierung, properties);
                this.doCalculateComplexity();
            }
        }

        /// <summary>
        /// On the program tab the selection is first lifted to its nearest node with a PL
        /// specification, as in doDetails, and that node's element is opened. The data-structure
        /// tab supplies its selected element directly. With nothing selected, the initiator is not
        /// called.
        /// </summary>
        private void doOpenElement() {
            de.melsavan.pleditor.generator.meta.MetaElement metaElement = null;
            java.awt.Component selectedComponent = this.tabbedPane.getSelectedComponent();
            if (object.ReferenceEquals(selectedComponent, this.programPanel)) {
                ComplexityNode complexityNode = this.programPanel.getSelectedComplexityNode();
                if (object.ReferenceEquals(complexityNode, null) == false) {
                    ComplexityNode complexityNode2 = ComplexityEditor.findProgramComplexityNodeFor(complexityNode);
                    if (object.ReferenceEquals(complexityNode2, null) == false) {
                        complexityNode = complexityNode2;
                    }
                }
                if (object.ReferenceEquals(complexityNode, null) == false) {
                    metaElement = complexityNode.getElement();
                }
            }
            else {
                metaElement = this.datastructurePanel.getSelectedMetaElement();
            }
            if (object.ReferenceEquals(metaElement, null) == false) {
                this.complexityEditorInitiator.openElement(metaElement);
            }
        }

        /// <summary>
        /// Expands in whichever tab is selected. Any selection other than the program panel goes to
        /// the data-structure panel.
        /// </summary>
        private void doExpand() {
            java.awt.Component selectedComponent = this.tabbedPane.getSelectedComponent();
            if (object.ReferenceEquals(selectedComponent, this.programPanel)) {
                this.programPanel.expand();
            }
            else {
                this.datastructurePanel.expand();
            }
        }

        /// <summary>
        /// Uses a DefaultComplexityEditorInitiator, whose capabilities decide which popup actions
        /// exist.
        /// </summary>
        public ComplexityEditor() : this(new DefaultComplexityEditorInitiator()) {
        }

        private const long serialVersionUID = 2405409406531500869L;
        
        /// <summary>
        /// Setting a non-null object makes doSaveFrequency export into it instead of asking for a
        /// file. Passing null restores the file dialog.
        /// </summary>
        public virtual void setFrequency(java.util.Properties frequencies) {
            this.frequencyProperties = frequencies;
        }

        /// <summary>
        /// Rejects null with IllegalArgumentException before touching any panel. Both panels get
        /// the same editable flag from the initiator. Load, reset and save are then enabled, and
        /// the complexity is calculated last so both panels already hold the model.
        /// </summary>
        public virtual void setPlausibilisierung(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung) {
            if (object.ReferenceEquals(plausibilisierung, null)) {
                throw new java.lang.IllegalArgumentException("Plausibilisierung muss angegeben werden.");
            }
            bool flag = this.complexityEditorInitiator.isFrequencyEditable();
            this.programPanel.setPlausibilisierung(plausibilisierung, flag);
            this.datastructurePanel.setPlausibilisierung(plausibilisierung, flag);
            this.popupMenu.setEnabledForLoadFrequency(true);
            this.popupMenu.setEnabledForResetFrequency(true);
            this.popupMenu.setEnabledForSaveFrequency(true);
            this.doCalculateComplexity();
        }

        /// <summary>
        /// Same tab dispatch as doExpand, but passes true to expandAll on the selected panel.
        /// </summary>
        private void doExpandAll() {
            java.awt.Component selectedComponent = this.tabbedPane.getSelectedComponent();
            if (object.ReferenceEquals(selectedComponent, this.programPanel)) {
                this.programPanel.expandAll(true);
            }
            else {
                this.datastructurePanel.expandAll(true);
            }
        }

        /// <summary>
        /// Deserialization constructor that passes the serialization data to the JPanel base.
        /// </summary>
        protected ComplexityEditor(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        
        /// <summary>
        /// Decides which actions the popup menu offers and whether frequencies are editable, and
        /// receives open-element requests.
        /// </summary>
        private ComplexityEditorInitiator complexityEditorInitiator;
        
        private de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program.ProgramComplexityPanel programPanel;
        
        private de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.datastructure.DatastructureComplexityPanel datastructurePanel;
        
        private javax.swing.JTabbedPane tabbedPane;
        
        private javax.swing.JTextArea complexityInfo;
        
        /// <summary>
        /// Null unless set through setFrequency. While it is set, saving writes into this object
        /// instead of a file.
        /// </summary>
        private java.util.Properties frequencyProperties;
        
        /// <summary>
        /// Folder of the last file chosen in a frequency dialog, or null before the first
        /// successful choice.
        /// </summary>
        private java.io.File frequenceDirektory;
        
        private PopupMenu popupMenu;
        
        /// <summary>
        /// Created lazily on the first Details request and kept for later calls.
        /// </summary>
        private DetailsWindow window;
    }
}
