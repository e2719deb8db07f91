using System;

namespace de.melsavan.pleditor.generator.test.inspector {
    internal class SyntaxTreeInspector : de.melsavan.pleditor.generator.codeassist.ui.AbstractScopeProvider {
        public static java.awt.Dimension DEFAULT_SIZE;
        public static java.awt.Point DEFAULT_POSITION;
        public static int DEFAULT_SOURCE_WIDTH;
        public static java.awt.Font SOURCE_FONT;
        private javax.swing.JFrame theTreeFrame;
        private javax.swing.JFrame theSourceFrame;
        private bool withSource;
        private bool treeIsShown;
        private javax.swing.JTree treeView;
        private javax.swing.JTextArea sourceEditor;
        private javax.swing.JLabel sourceStatusLine;
        private javax.swing.JButton showSourceButton;
        private javax.swing.JButton parseButton;
        private javax.swing.JTextArea errorMessages;
        private java.awt.Dimension sourceWindowSize;
        private java.awt.Point sourceWindowPosition;
        private string sourceWindowContent;
        private java.io.File sourceCurrentDirectory;
        
        /// <summary>
        /// The synchronized methods all lock this instance, so button and window events act on the
        /// frames one at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void exit() {
            ((java.awt.Window)this.theTreeFrame).dispose();
            // The source frame is null while it is closed or when no source view was requested.
            if (this.theSourceFrame != null) {
                ((java.awt.Window)this.theSourceFrame).dispose();
            }
            // Ends the whole process, not just this inspector.
            java.lang.System.exit(0);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void closeSourceWindow() {
            // Remembers size, position and text so the next showSourceWindow restores the window
            // as it was left.
            if (this.theSourceFrame != null) {
                this.sourceWindowSize = ((java.awt.Component)this.theSourceFrame).getSize();
                this.sourceWindowPosition = ((java.awt.Component)this.theSourceFrame).getLocation();
                this.sourceWindowContent = ((javax.swing.text.JTextComponent)this.sourceEditor).getText();
                ((java.awt.Window)this.theSourceFrame).dispose();
                this.theSourceFrame = null;
                // A null editor is the marker that parseSource and TreeSourceConnector check to do
                // nothing while the source window is closed.
                this.sourceEditor = null;
                ((javax.swing.AbstractButton)this.showSourceButton).setEnabled(true);
                ((javax.swing.AbstractButton)this.parseButton).setEnabled(false);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void showSourceWindow() {
            // At most one source window exists at a time.
            if (this.theSourceFrame != null) {
                return ;
            }
            this.createSourceWindow(this.sourceWindowContent);
            if (this.sourceWindowSize == null) {
                // The first time, the source window takes the tree frame's height and sits
                // directly to its right. With the defaults, the tree is at (100,50) and 400x500,
                // so the source window opens at (500,50) and is 500x500. d2i truncates the double
                // values to int.
                this.sourceWindowSize = new java.awt.Dimension(DEFAULT_SOURCE_WIDTH, IKVM.Runtime.ByteCodeHelper.d2i(((java.awt.Component)this.theTreeFrame).getSize().getHeight()));
            }
            if (this.sourceWindowPosition == null) {
                this.sourceWindowPosition = new java.awt.Point(IKVM.Runtime.ByteCodeHelper.d2i(((java.awt.Component)this.theTreeFrame).getLocation().getX() + ((java.awt.Component)this.theTreeFrame).getSize().getWidth()), IKVM.Runtime.ByteCodeHelper.d2i(((java.awt.Component)this.theTreeFrame).getLocation().getY()));
            }
            ((java.awt.Window)this.theSourceFrame).setSize(this.sourceWindowSize);
            ((java.awt.Window)this.theSourceFrame).setLocation(this.sourceWindowPosition);
            ((java.awt.Window)this.theSourceFrame).show();
            ((javax.swing.AbstractButton)this.showSourceButton).setEnabled(false);
            ((javax.swing.AbstractButton)this.parseButton).setEnabled(true);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void parseSource() {
            // Nothing to parse while the source window is closed.
            if (this.sourceEditor == null) {
                return ;
            }
            java.io.StringReader stringReader = new java.io.StringReader(((javax.swing.text.JTextComponent)this.sourceEditor).getText());
            de.melsavan.pleditor.generator.parser.speclanguage.Scanner scanner = new de.melsavan.pleditor.generator.parser.speclanguage.Scanner((java.io.Reader)stringReader);
            try {
                de.melsavan.pleditor.generator.meta.MetaElement metaElement = de.melsavan.pleditor.generator.parser.speclanguage.Parser.parse(scanner);
                // The tree model is replaced only on a successful parse. On failure the previous
                // tree stays in the model behind the error card.
                this.treeView.setModel((javax.swing.tree.TreeModel)de.melsavan.pleditor.generator.test.inspector.TreeBuilder.createTree(metaElement));
                this.showTree();
            } catch (de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException ex) {
                // Stack traces go to standard error, in addition to the message shown in the
                // window.
                java.lang.Throwable.instancehelper_printStackTrace(ex);
                java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer();
                stringBuffer.append("There where parse errors:\n");
                stringBuffer.append((string)java.lang.Throwable.instancehelper_getMessage(ex));
                // A parse exception adds its individual messages after the summary message.
                stringBuffer.append((string)ex.messagesAsText());
                this.showErrors((string)stringBuffer.toString());
            } catch (java.lang.Exception ex) {
                java.lang.Throwable.instancehelper_printStackTrace(ex);
                java.lang.StringBuffer stringBuffer2 = new java.lang.StringBuffer();
                stringBuffer2.append("There where errors:\n");
                stringBuffer2.append((string)java.lang.Throwable.instancehelper_getMessage(ex));
                this.showErrors((string)stringBuffer2.toString());
            } finally {
                // Runs on every path, including when the parser throws.
                stringReader.close();
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void saveSource() {
            if (this.theSourceFrame == null) {
                return ;
            }
            javax.swing.JFileChooser jFileChooser = new javax.swing.JFileChooser(this.sourceCurrentDirectory);
            int num = jFileChooser.showSaveDialog((java.awt.Component)this.theSourceFrame);
            // 0 is JFileChooser.APPROVE_OPTION. A cancelled or failed dialog writes nothing.
            if (num == 0) {
                try {
                    java.io.FileOutputStream fileOutputStream = new java.io.FileOutputStream(jFileChooser.getSelectedFile());
                    // getBytes encodes with the platform default charset.
                    fileOutputStream.write((byte[])java.lang.String.instancehelper_getBytes(((javax.swing.text.JTextComponent)this.sourceEditor).getText()));
                    fileOutputStream.flush();
                    fileOutputStream.close();
                    // The start directory for the next dialog is updated only after a successful
                    // write.
                    this.sourceCurrentDirectory = jFileChooser.getSelectedFile().getParentFile();
                } catch (java.io.IOException ex) {
                    // Message type 0 is JOptionPane.ERROR_MESSAGE.
                    javax.swing.JOptionPane.showMessageDialog((java.awt.Component)this.theSourceFrame, (object)java.lang.Throwable.instancehelper_getMessage(ex), "Error during save operation!", 0);
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void openSource() {
            if (this.theSourceFrame == null) {
                return ;
            }
            javax.swing.JFileChooser jFileChooser = new javax.swing.JFileChooser(this.sourceCurrentDirectory);
            int num = jFileChooser.showOpenDialog((java.awt.Component)this.theSourceFrame);
            if (num == 0) {
                java.lang.StringBuffer stringBuffer;
                try {
                    stringBuffer = new java.lang.StringBuffer();
                    java.io.FileReader fileReader = new java.io.FileReader(jFileChooser.getSelectedFile());
                    java.io.BufferedReader bufferedReader = new java.io.BufferedReader((java.io.Reader)fileReader);
                    string text = bufferedReader.readLine();
                    // readLine strips "\r\n" and "\r" and the loop appends '\n' after every line,
                    // including the last. The editor text therefore uses only '\n', which is the
                    // line break getSourcePosition counts.
                    while (text != null) {
                        stringBuffer.append((string)text);
                        stringBuffer.append((char)10);
                        text = bufferedReader.readLine();
                    }
                    fileReader.close();
                    bufferedReader.close();
                    this.sourceCurrentDirectory = jFileChooser.getSelectedFile().getParentFile();
                    ((javax.swing.text.JTextComponent)this.sourceEditor).setText((string)stringBuffer.toString());
                    // Loading a file immediately re-parses it, so the tree or error list follows
                    // the new text.
                    this.parseSource();
                } catch (java.io.IOException ex) {
                    javax.swing.JOptionPane.showMessageDialog((java.awt.Component)this.theSourceFrame, (object)java.lang.Throwable.instancehelper_getMessage(ex), "Error during open operation!", 0);
                }
            }
        }
        
        private void createTreeWindow() {
            // Builds the tree window with two cards, "TREE" and "ERRORS", and a button row below
            // them.
            this.theTreeFrame = new javax.swing.JFrame("Syntax Tree Inspector");
            ((java.awt.Window)this.theTreeFrame).addWindowListener((java.awt.@event.WindowListener)new SyntaxTreeInspector.InspectorWindowListener((SyntaxTreeInspector)this));
            SyntaxTreeInspector.InspectorActionListener inspectorActionListener = new SyntaxTreeInspector.InspectorActionListener((SyntaxTreeInspector)this);
            javax.swing.JPanel jPanel = new javax.swing.JPanel((java.awt.LayoutManager)new java.awt.GridBagLayout());
            this.theTreeFrame.getContentPane().add((java.awt.Component)jPanel);
            javax.swing.JPanel jPanel2 = new javax.swing.JPanel((java.awt.LayoutManager)new java.awt.CardLayout());
            this.treeView = new javax.swing.JTree();
            javax.swing.JScrollPane jScrollPane = new javax.swing.JScrollPane();
            ((java.awt.Container)jScrollPane.getViewport()).add((java.awt.Component)this.treeView);
            ((java.awt.Container)jPanel2).add((java.awt.Component)jScrollPane, (object)"TREE");
            this.errorMessages = new javax.swing.JTextArea();
            ((javax.swing.text.JTextComponent)this.errorMessages).setEditable(false);
            javax.swing.JScrollPane jScrollPane2 = new javax.swing.JScrollPane();
            ((java.awt.Container)jScrollPane2.getViewport()).add((java.awt.Component)this.errorMessages);
            ((java.awt.Container)jPanel2).add((java.awt.Component)jScrollPane2, (object)"ERRORS");
            javax.swing.JButton jButton = new javax.swing.JButton("Exit");
            ((javax.swing.AbstractButton)jButton).setActionCommand("EXIT");
            ((javax.swing.AbstractButton)jButton).addActionListener((java.awt.@event.ActionListener)inspectorActionListener);
            // Without source support, only the Exit button is created and added.
            if (this.withSource) {
                this.showSourceButton = new javax.swing.JButton("show sourcecode");
                ((javax.swing.AbstractButton)this.showSourceButton).setActionCommand("SHOW_SOURCE");
                ((javax.swing.AbstractButton)this.showSourceButton).addActionListener((java.awt.@event.ActionListener)inspectorActionListener);
                ((javax.swing.AbstractButton)this.showSourceButton).setEnabled(true);
                this.parseButton = new javax.swing.JButton("parse sourcecode");
                ((javax.swing.AbstractButton)this.parseButton).setActionCommand("PARSE_SOURCE");
                ((javax.swing.AbstractButton)this.parseButton).addActionListener((java.awt.@event.ActionListener)inspectorActionListener);
                ((javax.swing.AbstractButton)this.parseButton).setEnabled(true);
            }
            java.awt.GridBagConstraints gridBagConstraints = new java.awt.GridBagConstraints();
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 0;
            // fill 1 is BOTH and anchor 18 is NORTHWEST. With both weights at 1, the card panel
            // takes all extra space.
            gridBagConstraints.fill = java.awt.GridBagConstraints.BOTH;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.NORTHWEST;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = (double)1;
            gridBagConstraints.weighty = (double)1;
            gridBagConstraints.gridwidth = 1;
            // The same constraints object is reused for the button row below. GridBagLayout copies
            // constraints on add, so every field is reset there.
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            ((java.awt.Container)jPanel).add((java.awt.Component)jPanel2, (object)gridBagConstraints);
            // FlowLayout alignment 1 is CENTER, with 5-pixel gaps.
            javax.swing.JPanel jPanel3 = new javax.swing.JPanel((java.awt.LayoutManager)new java.awt.FlowLayout(java.awt.FlowLayout.CENTER, 5, 5));
            ((java.awt.Container)jPanel3).add((java.awt.Component)jButton);
            if (this.withSource) {
                ((java.awt.Container)jPanel3).add((java.awt.Component)this.showSourceButton);
                ((java.awt.Container)jPanel3).add((java.awt.Component)this.parseButton);
            }
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 1;
            // fill 0 is NONE and anchor 10 is CENTER, so the button row keeps its preferred size.
            gridBagConstraints.fill = java.awt.GridBagConstraints.NONE;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.CENTER;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = 0;
            gridBagConstraints.weighty = 0;
            gridBagConstraints.gridwidth = 1;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            ((java.awt.Container)jPanel).add((java.awt.Component)jPanel3, (object)gridBagConstraints);
            this.treeView.addTreeSelectionListener((javax.swing.@event.TreeSelectionListener)new SyntaxTreeInspector.TreeSourceConnector((SyntaxTreeInspector)this));
            // A CardLayout starts on its first added card ("TREE"), so the flag starts true. That
            // makes the following showErrors actually flip to the error card.
            this.treeIsShown = true;
            this.showErrors("nothing parsed");
        }
        
        /// <summary>
        /// Replaces the shown tree and switches away from the error card if it is visible.
        /// </summary>
        public virtual void setSyntax(de.melsavan.pleditor.generator.meta.MetaElement syntax) {
            this.treeView.setModel((javax.swing.tree.TreeModel)de.melsavan.pleditor.generator.test.inspector.TreeBuilder.createTree(syntax));
            this.showTree();
        }
        
        /// <summary>
        /// With source support, the source window is also opened beside the tree.
        /// </summary>
        public virtual void show(java.awt.Point p, java.awt.Dimension d) {
            ((java.awt.Window)this.theTreeFrame).setSize(d);
            ((java.awt.Window)this.theTreeFrame).setLocation(p);
            ((java.awt.Window)this.theTreeFrame).show();
            if (this.withSource) {
                this.showSourceWindow();
            }
        }
        
        /// <summary>
        /// Builds the source frame: a status line, the editor in a scroll pane and a
        /// Close/Open/Save row, stacked in rows 0 to 2.
        /// </summary>
        private void createSourceWindow(string sourceContent) {
            this.theSourceFrame = new javax.swing.JFrame("Source Code");
            ((java.awt.Window)this.theSourceFrame).addWindowListener((java.awt.@event.WindowListener)new SyntaxTreeInspector.InspectorWindowListener((SyntaxTreeInspector)this));
            javax.swing.JPanel jPanel = new javax.swing.JPanel((java.awt.LayoutManager)new java.awt.GridBagLayout());
            this.theSourceFrame.getContentPane().add((java.awt.Component)jPanel);
            SyntaxTreeInspector.InspectorActionListener inspectorActionListener = new SyntaxTreeInspector.InspectorActionListener((SyntaxTreeInspector)this);
            this.sourceStatusLine = new javax.swing.JLabel("");
            javax.swing.JButton jButton = new javax.swing.JButton("Close");
            ((javax.swing.AbstractButton)jButton).setActionCommand("CLOSE_SOURCE");
            ((javax.swing.AbstractButton)jButton).addActionListener((java.awt.@event.ActionListener)inspectorActionListener);
            javax.swing.JButton jButton2 = new javax.swing.JButton("Save");
            ((javax.swing.AbstractButton)jButton2).setActionCommand("SAVE_SOURCE");
            ((javax.swing.AbstractButton)jButton2).addActionListener((java.awt.@event.ActionListener)inspectorActionListener);
            javax.swing.JButton jButton3 = new javax.swing.JButton("Open");
            ((javax.swing.AbstractButton)jButton3).setActionCommand("OPEN_SOURCE");
            ((javax.swing.AbstractButton)jButton3).addActionListener((java.awt.@event.ActionListener)inspectorActionListener);
            this.sourceEditor = new javax.swing.JTextArea((string)sourceContent);
            // The code assistant is attached to the editor and uses this inspector as its scope
            // provider.
            new de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow((javax.swing.text.JTextComponent)this.sourceEditor, (de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider)this);
            ((javax.swing.text.JTextComponent)this.sourceEditor).setUI((javax.swing.plaf.TextUI)new de.melsavan.pleditor.generator.parser.speclanguage.ui.PLSyntaxTextAreaUI());
            ((javax.swing.text.JTextComponent)this.sourceEditor).setCaretPosition(0);
            this.sourceEditor.setFont((java.awt.Font)SOURCE_FONT);
            java.awt.GridBagConstraints gridBagConstraints = new java.awt.GridBagConstraints();
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 0;
            // fill 3 is VERTICAL. With weighty 0 the status line keeps its height while the editor
            // row absorbs extra vertical space.
            gridBagConstraints.fill = java.awt.GridBagConstraints.VERTICAL;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.NORTHWEST;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = (double)1;
            gridBagConstraints.weighty = (double)0;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            ((java.awt.Container)jPanel).add((java.awt.Component)this.sourceStatusLine, (object)gridBagConstraints);
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 1;
            gridBagConstraints.fill = java.awt.GridBagConstraints.BOTH;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.NORTHWEST;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = (double)1;
            gridBagConstraints.weighty = (double)1;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            javax.swing.JScrollPane jScrollPane = new javax.swing.JScrollPane();
            ((java.awt.Container)jScrollPane.getViewport()).add((java.awt.Component)this.sourceEditor);
            ((java.awt.Container)jPanel).add((java.awt.Component)jScrollPane, (object)gridBagConstraints);
            javax.swing.JPanel jPanel2 = new javax.swing.JPanel((java.awt.LayoutManager)new java.awt.FlowLayout(java.awt.FlowLayout.CENTER, 5, 5));
            ((java.awt.Container)jPanel2).add((java.awt.Component)jButton);
            ((java.awt.Container)jPanel2).add((java.awt.Component)jButton3);
            ((java.awt.Container)jPanel2).add((java.awt.Component)jButton2);
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 2;
            gridBagConstraints.fill = java.awt.GridBagConstraints.NONE;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.CENTER;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = 0;
            gridBagConstraints.weighty = 0;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            ((java.awt.Container)jPanel).add((java.awt.Component)jPanel2, (object)gridBagConstraints);
        }
        
        private void showTree() {
            // treeIsShown mirrors which card is visible, so switching is skipped when the tree
            // card is already showing.
            if (this.treeIsShown) {
                return ;
            }
            // Relies on the add order above: the first child of the content pane is the grid
            // panel, and its first child is the card panel. Reordering those adds breaks both
            // showTree and showErrors.
            javax.swing.JPanel jPanel = (javax.swing.JPanel)this.theTreeFrame.getContentPane().getComponent(0);
            javax.swing.JPanel jPanel2 = (javax.swing.JPanel)((java.awt.Container)jPanel).getComponent(0);
            java.awt.CardLayout cardLayout = (java.awt.CardLayout)((java.awt.Container)jPanel2).getLayout();
            cardLayout.show((java.awt.Container)jPanel2, "TREE");
            this.treeIsShown = true;
        }
        
        private void showErrors(string text) {
            ((javax.swing.text.JTextComponent)this.errorMessages).setText((string)text);
            if (!this.treeIsShown) {
                return ;
            }
            javax.swing.JPanel jPanel = (javax.swing.JPanel)this.theTreeFrame.getContentPane().getComponent(0);
            javax.swing.JPanel jPanel2 = (javax.swing.JPanel)((java.awt.Container)jPanel).getComponent(0);
            java.awt.CardLayout cardLayout = (java.awt.CardLayout)((java.awt.Container)jPanel2).getLayout();
            cardLayout.show((java.awt.Container)jPanel2, "ERRORS");
            this.treeIsShown = false;
        }
        
        public SyntaxTreeInspector(string sourceContent) {
            this.theTreeFrame = (javax.swing.JFrame)null;
            this.theSourceFrame = (javax.swing.JFrame)null;
            this.treeView = (javax.swing.JTree)null;
            this.sourceEditor = (javax.swing.JTextArea)null;
            this.sourceStatusLine = (javax.swing.JLabel)null;
            this.showSourceButton = (javax.swing.JButton)null;
            this.parseButton = (javax.swing.JButton)null;
            this.errorMessages = (javax.swing.JTextArea)null;
            this.sourceWindowSize = (java.awt.Dimension)null;
            this.sourceWindowPosition = (java.awt.Point)null;
            this.sourceWindowContent = "";
            this.sourceCurrentDirectory = new java.io.File(".");
            // Must be set before createTreeWindow, which creates the show and parse buttons only
            // when withSource is true.
            this.withSource = true;
            this.createTreeWindow();
            // The content is only held here. The editor is created from it later in
            // showSourceWindow.
            this.sourceWindowContent = (string)sourceContent;
        }
        
        /// <summary>
        /// Opens with DEFAULT_POSITION and DEFAULT_SIZE.
        /// </summary>
        public virtual void show() {
            this.show(DEFAULT_POSITION, DEFAULT_SIZE);
        }
        
        private int getSourcePosition(int lineFor, int columnFor) {
            int num = 0;
            int num2 = 1;
            int num3 = 1;
            string text = ((javax.swing.text.JTextComponent)this.sourceEditor).getText();
            while ((num2 != lineFor || num3 != columnFor) && num < text.Length) {
                if (num < text.Length) {
                    if (text[num] == '\n') {
                        num2++;
                        num3 = 1;
                    } else {
                        num3++;
                    }
                    num++;
                }
            }
            // Reaching the end of the text counts as not found, even when the position lands
            // exactly there, such as one past the last character. The caller therefore always gets
            // either -1 or an offset of an existing character.
            if (num >= text.Length) {
                num = -1;
            }
            return num;
        }
        
        static SyntaxTreeInspector() {
            SyntaxTreeInspector.DEFAULT_SIZE = new java.awt.Dimension(400, 500);
            SyntaxTreeInspector.DEFAULT_POSITION = new java.awt.Point(100, 50);
            SyntaxTreeInspector.DEFAULT_SOURCE_WIDTH = 500;
            // Font style 0 is Font.PLAIN.
            SyntaxTreeInspector.SOURCE_FONT = new java.awt.Font("Monospaced", java.awt.Font.PLAIN, 12);
        }
        
        public SyntaxTreeInspector(de.melsavan.pleditor.generator.meta.MetaElement syntax) {
            this.theTreeFrame = (javax.swing.JFrame)null;
            this.theSourceFrame = (javax.swing.JFrame)null;
            this.treeView = (javax.swing.JTree)null;
            this.sourceEditor = (javax.swing.JTextArea)null;
            this.sourceStatusLine = (javax.swing.JLabel)null;
            this.showSourceButton = (javax.swing.JButton)null;
            this.parseButton = (javax.swing.JButton)null;
            this.errorMessages = (javax.swing.JTextArea)null;
            this.sourceWindowSize = (java.awt.Dimension)null;
            this.sourceWindowPosition = (java.awt.Point)null;
            this.sourceWindowContent = "";
            this.sourceCurrentDirectory = new java.io.File(".");
            // Without source, showSourceButton and parseButton stay null and show() never opens
            // the source window.
            this.withSource = false;
            this.createTreeWindow();
            this.setSyntax(syntax);
        }
        
        public static void main(string[] args) {
            java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer();
            // With no argument, the editor starts empty. A missing or unreadable file throws out
            // of main before any window is created.
            if (args.Length > 0) {
                java.io.File file = new java.io.File((string)args[0]);
                java.io.FileReader fileReader = new java.io.FileReader(file);
                java.io.BufferedReader bufferedReader = new java.io.BufferedReader((java.io.Reader)fileReader);
                string text = bufferedReader.readLine();
                while (text != null) {
                    stringBuffer.append((string)text);
                    // Lines are joined with '\n', as in openSource.
                    stringBuffer.append((char)10);
                    text = bufferedReader.readLine();
                }
                fileReader.close();
                bufferedReader.close();
            }
            new SyntaxTreeInspector((string)stringBuffer.toString()).show();
        }
        
        public override de.melsavan.pleditor.generator.codegen.support.ScopeImpl getScope() {
            // A new scope is built on every call, holding only the internal functions.
            de.melsavan.pleditor.generator.codegen.support.ScopeImpl scopeImpl = new de.melsavan.pleditor.generator.codegen.support.ScopeImpl();
            new de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder((de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory)new de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory()).includeInternalFunctionsIn(scopeImpl);
            return scopeImpl;
        }
        
        public override int getScopeType() {
            return 1;
        }
        
        internal class InspectorActionListener : java.lang.Object, java.awt.@event.ActionListener {
            public const string EXIT_COMMAND = "EXIT";
            public const string CLOSE_SOURCE_COMMAND = "CLOSE_SOURCE";
            public const string SHOW_SOURCE_COMMAND = "SHOW_SOURCE";
            public const string PARSE_SOURCE_COMMAND = "PARSE_SOURCE";
            public const string SAVE_SOURCE_COMMAND = "SAVE_SOURCE";
            public const string OPEN_SOURCE_COMMAND = "OPEN_SOURCE";
            internal readonly SyntaxTreeInspector inspector;
            
            internal InspectorActionListener(SyntaxTreeInspector syntaxTreeInspector) {
                this.inspector = syntaxTreeInspector;
            }
            
            /// <summary>
            /// Dispatches on the action command set on each button. Unknown commands are ignored.
            /// </summary>
            public virtual void actionPerformed(java.awt.@event.ActionEvent e) {
                if (java.lang.String.instancehelper_equals(e.getActionCommand(), (object)EXIT_COMMAND)) {
                    this.inspector.exit();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), (object)CLOSE_SOURCE_COMMAND)) {
                    this.inspector.closeSourceWindow();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), (object)SHOW_SOURCE_COMMAND)) {
                    this.inspector.showSourceWindow();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), (object)PARSE_SOURCE_COMMAND)) {
                    this.inspector.parseSource();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), (object)SAVE_SOURCE_COMMAND)) {
                    this.inspector.saveSource();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), (object)OPEN_SOURCE_COMMAND)) {
                    this.inspector.openSource();
                }
            }
        }
        
        internal class InspectorWindowListener : java.awt.@event.WindowAdapter {
            internal readonly SyntaxTreeInspector inspector;
            
            internal InspectorWindowListener(SyntaxTreeInspector syntaxTreeInspector) {
                this.inspector = syntaxTreeInspector;
            }
            
            /// <summary>
            /// One listener serves both frames. Closing the tree frame ends the process, while
            /// closing the source frame acts like its Close button.
            /// </summary>
            public override void windowClosing(java.awt.@event.WindowEvent e) {
                if ((object)((java.util.EventObject)e).getSource() == (object)this.inspector.theTreeFrame) {
                    this.inspector.exit();
                } else if ((object)((java.util.EventObject)e).getSource() == (object)this.inspector.theSourceFrame) {
                    this.inspector.closeSourceWindow();
                }
            }
        }
        
        internal class TreeSourceConnector : java.lang.Object, javax.swing.@event.TreeSelectionListener {
            internal readonly SyntaxTreeInspector inspector;

            private void indicateSourcePosition(de.melsavan.pleditor.generator.meta.MetaElement element) {
                // -1 in either coordinate marks an element without a source position.
                if (element.startLine() != -1 && element.startColumn() != -1) {
                    int num = this.inspector.getSourcePosition(element.startLine(), element.startColumn());
                    if (num == -1) {
                        this.inspector.sourceStatusLine.setText((string)new java.lang.StringBuffer().append("Unable to locate source position line ").append((int)element.startLine()).append(" column ").append((int)element.startColumn()).toString());
                        return ;
                    }
                    ((javax.swing.text.JTextComponent)this.inspector.sourceEditor).setCaretPosition((int)num);
                    ((javax.swing.text.JTextComponent)this.inspector.sourceEditor).moveCaretPosition((int)num + 1);
                } else {
                    this.inspector.sourceStatusLine.setText("No position specified for this element");
                }
            }
            
            internal TreeSourceConnector(SyntaxTreeInspector syntaxTreeInspector) {
                this.inspector = syntaxTreeInspector;
            }
            
            public virtual void valueChanged(javax.swing.@event.TreeSelectionEvent e) {
                javax.swing.tree.TreePath newLeadSelectionPath = e.getNewLeadSelectionPath();
                // The lead path is null when the selection is cleared.
                if (newLeadSelectionPath == null) {
                    return ;
                }
                javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = (javax.swing.tree.DefaultMutableTreeNode)newLeadSelectionPath.getLastPathComponent();
                // Only nodes carrying a MetaElement have a position. Other user objects are
                // ignored.
                if (defaultMutableTreeNode.getUserObject() is de.melsavan.pleditor.generator.meta.MetaElement) {
                    de.melsavan.pleditor.generator.meta.MetaElement element = (de.melsavan.pleditor.generator.meta.MetaElement)defaultMutableTreeNode.getUserObject();
                    // The source window may be closed, which sets sourceEditor to null. In that
                    // case selection only navigates the tree.
                    if (this.inspector.sourceEditor != null) {
                        // Clears any earlier "unable to locate" or "no position" message before
                        // the new lookup.
                        this.inspector.sourceStatusLine.setText("");
                        this.indicateSourcePosition(element);
                    }
                }
            }
        }
    }
}
