/*
 * Runs a two-window Swing tool that parses specification-language text and shows the resulting
 * MetaElement hierarchy as a tree. The tree frame holds a card panel that switches between the
 * tree view and an error text area. An optional source frame holds the editor, and reopening it
 * restores its last size, position and text. parseSource feeds the editor text through Scanner and
 * Parser, and TreeBuilder turns the result into the tree model. TreeSourceConnector links back the
 * other way: selecting a tree node highlights the character at that element's start line and
 * column in the editor.
 */
using System;

namespace de.melsavan.pleditor.generator.test.inspector {
    /// <summary>
    /// Extends AbstractScopeProvider so the CodeAssistantWindow attached to the editor can query
    /// this inspector for a scope. Most public operations are Synchronized, so calls from the
    /// button and window listeners take the instance lock one at a time.
    /// </summary>
    internal class SyntaxTreeInspector : de.melsavan.pleditor.generator.codeassist.ui.AbstractScopeProvider {
        /// <summary>
        /// Public, mutable defaults set in the static constructor: the tree frame is 400x500 at
        /// (100,50), the source frame is 500 wide, and the editor uses a 12-point plain Monospaced
        /// font.
        /// </summary>
        public static java.awt.Dimension DEFAULT_SIZE;
        public static java.awt.Point DEFAULT_POSITION;
        public static int DEFAULT_SOURCE_WIDTH;
        public static java.awt.Font SOURCE_FONT;
        private javax.swing.JFrame theTreeFrame;
        private javax.swing.JFrame theSourceFrame;
        /// <summary>
        /// True only for the constructor that takes source text; it decides whether the show/parse
        /// buttons exist and whether show() opens the source frame.
        /// </summary>
        private bool withSource;
        /// <summary>
        /// Records which card the tree frame currently shows, so showTree and showErrors skip the
        /// card switch when it is already on the requested card.
        /// </summary>
        private bool treeIsShown;
        private javax.swing.JTree treeView;
        /// <summary>
        /// Null whenever the source frame is closed or was never created; parseSource and
        /// TreeSourceConnector use this null check to tell whether an editor is available.
        /// </summary>
        private javax.swing.JTextArea sourceEditor;
        private javax.swing.JLabel sourceStatusLine;
        private javax.swing.JButton showSourceButton;
        private javax.swing.JButton parseButton;
        private javax.swing.JTextArea errorMessages;
        /// <summary>
        /// The next three fields keep the source frame's size, position and text after
        /// closeSourceWindow, so showSourceWindow can rebuild the frame as it was; size and
        /// position stay null until the frame is first placed.
        /// </summary>
        private java.awt.Dimension sourceWindowSize;
        private java.awt.Point sourceWindowPosition;
        private string sourceWindowContent;
        /// <summary>
        /// The directory where the open and save dialogs start; it moves to the parent of the last
        /// file that was opened or saved successfully.
        /// </summary>
        private java.io.File sourceCurrentDirectory;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void exit() {
            theTreeFrame.dispose();
            if (this.theSourceFrame != null) {
                theSourceFrame.dispose();
            }
            java.lang.System.exit(0);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void closeSourceWindow() {
            if (this.theSourceFrame != null) {
                this.sourceWindowSize = theSourceFrame.getSize();
                this.sourceWindowPosition = theSourceFrame.getLocation();
                this.sourceWindowContent = sourceEditor.getText();
                theSourceFrame.dispose();
                this.theSourceFrame = null;
                this.sourceEditor = null;
                showSourceButton.setEnabled(true);
                parseButton.setEnabled(false);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void showSourceWindow() {
            if (this.theSourceFrame != null) {
                return ;
            }
            this.createSourceWindow(this.sourceWindowContent);
            if (this.sourceWindowSize == null) {
                this.sourceWindowSize = new java.awt.Dimension(DEFAULT_SOURCE_WIDTH, IKVM.Runtime.ByteCodeHelper.d2i(theTreeFrame.getSize().getHeight()));
            }
            if (this.sourceWindowPosition == null) {
                this.sourceWindowPosition = new java.awt.Point(IKVM.Runtime.ByteCodeHelper.d2i(theTreeFrame.getLocation().getX() + theTreeFrame.getSize().getWidth()), IKVM.Runtime.ByteCodeHelper.d2i(theTreeFrame.getLocation().getY()));
            }
            theSourceFrame.setSize(this.sourceWindowSize);
            theSourceFrame.setLocation(this.sourceWindowPosition);
            theSourceFrame.show();
            showSourceButton.setEnabled(false);
            parseButton.setEnabled(true);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void parseSource() {
            // Does nothing while the source frame is closed.
            if (this.sourceEditor == null) {
                return ;
            }
            java.io.StringReader stringReader = new java.io.StringReader(sourceEditor.getText());
            de.melsavan.pleditor.generator.parser.speclanguage.Scanner scanner = new de.melsavan.pleditor.generator.parser.speclanguage.Scanner(stringReader);
            try {
                // A successful parse replaces the whole tree model and switches the card panel
                // back to the tree. Any failure instead puts a message on the error card, and the
                // tree model keeps its previous content.
                de.melsavan.pleditor.generator.meta.MetaElement metaElement = de.melsavan.pleditor.generator.parser.speclanguage.Parser.parse(scanner);
                this.treeView.setModel(de.melsavan.pleditor.generator.test.inspector.TreeBuilder.createTree(metaElement));
                this.showTree();
            } catch (de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException ex) {
                java.lang.Throwable.instancehelper_printStackTrace(ex);
                java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer();
                stringBuffer.append("There where parse errors:\n");
                stringBuffer.append(java.lang.Throwable.instancehelper_getMessage(ex));
                stringBuffer.append(ex.messagesAsText());
                this.showErrors(stringBuffer.toString());
            } catch (java.lang.Exception ex) {
                java.lang.Throwable.instancehelper_printStackTrace(ex);
                java.lang.StringBuffer stringBuffer2 = new java.lang.StringBuffer();
                stringBuffer2.append("There where errors:\n");
                stringBuffer2.append(java.lang.Throwable.instancehelper_getMessage(ex));
                this.showErrors(stringBuffer2.toString());
            } finally {
                // The reader is closed whatever the parse outcome.
                stringReader.close();
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void saveSource() {
            // The save and open commands act only while the source frame exists, because they read
            // from or write to its editor.
            if (this.theSourceFrame == null) {
                return ;
            }
            javax.swing.JFileChooser jFileChooser = new javax.swing.JFileChooser(this.sourceCurrentDirectory);
            int num = jFileChooser.showSaveDialog(theSourceFrame);
            // 0 is JFileChooser's APPROVE_OPTION, so a cancelled dialog writes nothing.
            if (num == 0) {
                try {
                    java.io.FileOutputStream fileOutputStream = new java.io.FileOutputStream(jFileChooser.getSelectedFile());
                    // The text is written as bytes in the platform's default encoding, replacing
                    // any existing file content.
                    fileOutputStream.write(java.lang.String.instancehelper_getBytes(sourceEditor.getText()));
                    fileOutputStream.flush();
                    fileOutputStream.close();
                    // The start directory changes only after a successful write; an IOException
                    // leaves it unchanged and shows an error dialog over the source frame.
                    this.sourceCurrentDirectory = jFileChooser.getSelectedFile().getParentFile();
                } catch (java.io.IOException ex) {
                    javax.swing.JOptionPane.showMessageDialog(theSourceFrame, java.lang.Throwable.instancehelper_getMessage(ex), "Error during save operation!", 0);
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void openSource() {
            if (this.theSourceFrame == null) {
                return ;
            }
            javax.swing.JFileChooser jFileChooser = new javax.swing.JFileChooser(this.sourceCurrentDirectory);
            int num = jFileChooser.showOpenDialog(theSourceFrame);
            // Same approval check as saveSource: nothing is read unless the user confirmed a file.
            if (num == 0) {
                java.lang.StringBuffer stringBuffer;
                try {
                    stringBuffer = new java.lang.StringBuffer();
                    java.io.FileReader fileReader = new java.io.FileReader(jFileChooser.getSelectedFile());
                    java.io.BufferedReader bufferedReader = new java.io.BufferedReader(fileReader);
                    string text = bufferedReader.readLine();
                    // Reads line by line and appends '\n' after each line, so any line-ending
                    // style becomes '\n' and the text always ends with a newline. Example: a file
                    // "a\r\nb" becomes "a\nb\n".
                    while (text != null) {
                        stringBuffer.append(text);
                        stringBuffer.append((char)10);
                        text = bufferedReader.readLine();
                    }
                    fileReader.close();
                    bufferedReader.close();
                    this.sourceCurrentDirectory = jFileChooser.getSelectedFile().getParentFile();
                    // The new text replaces the editor content and is parsed right away, so the
                    // tree follows the opened file without pressing the parse button.
                    sourceEditor.setText(stringBuffer.toString());
                    this.parseSource();
                } catch (java.io.IOException ex) {
                    javax.swing.JOptionPane.showMessageDialog(theSourceFrame, java.lang.Throwable.instancehelper_getMessage(ex), "Error during open operation!", 0);
                }
            }
        }
        
        /// <summary>
        /// Builds the tree frame: an outer GridBag panel whose first child is the card panel.
        /// showTree and showErrors find that card panel by component index 0 at both levels, so it
        /// must stay the first child added at each level.
        /// </summary>
        private void createTreeWindow() {
            this.theTreeFrame = new javax.swing.JFrame("Syntax Tree Inspector");
            theTreeFrame.addWindowListener(new SyntaxTreeInspector.InspectorWindowListener(this));
            SyntaxTreeInspector.InspectorActionListener inspectorActionListener = new SyntaxTreeInspector.InspectorActionListener(this);
            javax.swing.JPanel jPanel = new javax.swing.JPanel(new java.awt.GridBagLayout());
            this.theTreeFrame.getContentPane().add(jPanel);
            // The card panel holds the tree scroll pane under the key "TREE" and the error area
            // under "ERRORS"; those keys must match the names used in showTree and showErrors.
            javax.swing.JPanel jPanel2 = new javax.swing.JPanel(new java.awt.CardLayout());
            this.treeView = new javax.swing.JTree();
            javax.swing.JScrollPane jScrollPane = new javax.swing.JScrollPane();
            jScrollPane.getViewport().add(treeView);
            jPanel2.add(jScrollPane, "TREE");
            this.errorMessages = new javax.swing.JTextArea();
            errorMessages.setEditable(false);
            javax.swing.JScrollPane jScrollPane2 = new javax.swing.JScrollPane();
            jScrollPane2.getViewport().add(errorMessages);
            jPanel2.add(jScrollPane2, "ERRORS");
            javax.swing.JButton jButton = new javax.swing.JButton("Exit");
            jButton.setActionCommand("EXIT");
            jButton.addActionListener(inspectorActionListener);
            // The show and parse buttons exist only in source mode; in syntax-only mode these
            // fields stay null and the button row holds only Exit.
            if (this.withSource) {
                this.showSourceButton = new javax.swing.JButton("show sourcecode");
                showSourceButton.setActionCommand("SHOW_SOURCE");
                showSourceButton.addActionListener(inspectorActionListener);
                showSourceButton.setEnabled(true);
                this.parseButton = new javax.swing.JButton("parse sourcecode");
                parseButton.setActionCommand("PARSE_SOURCE");
                parseButton.addActionListener(inspectorActionListener);
                parseButton.setEnabled(true);
            }
            // Row 0 gets all extra space in both directions so the tree or error area fills the
            // frame.
            java.awt.GridBagConstraints gridBagConstraints = new java.awt.GridBagConstraints();
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 0;
            gridBagConstraints.fill = java.awt.GridBagConstraints.BOTH;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.NORTHWEST;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = 1;
            gridBagConstraints.weighty = 1;
            gridBagConstraints.gridwidth = 1;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            jPanel.add(jPanel2, gridBagConstraints);
            javax.swing.JPanel jPanel3 = new javax.swing.JPanel(new java.awt.FlowLayout(java.awt.FlowLayout.CENTER, 5, 5));
            jPanel3.add(jButton);
            if (this.withSource) {
                jPanel3.add(showSourceButton);
                jPanel3.add(parseButton);
            }
            // The same constraints object is reused for row 1, with zero weights so the button row
            // stays at its preferred size and centered.
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 1;
            gridBagConstraints.fill = java.awt.GridBagConstraints.NONE;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.CENTER;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = 0;
            gridBagConstraints.weighty = 0;
            gridBagConstraints.gridwidth = 1;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            jPanel.add(jPanel3, gridBagConstraints);
            this.treeView.addTreeSelectionListener(new SyntaxTreeInspector.TreeSourceConnector(this));
            // treeIsShown is set true first so that showErrors really switches to the error card
            // and clears the flag; the initial view is the error card with "nothing parsed".
            this.treeIsShown = true;
            this.showErrors("nothing parsed");
        }
        
        /// <summary>
        /// Replaces the tree model with one built from the given element and brings the tree card
        /// to the front.
        /// </summary>
        public virtual void setSyntax(de.melsavan.pleditor.generator.meta.MetaElement syntax) {
            this.treeView.setModel(de.melsavan.pleditor.generator.test.inspector.TreeBuilder.createTree(syntax));
            this.showTree();
        }
        
        /// <summary>
        /// Sets the tree frame geometry before showing it; in source mode the source frame opens
        /// next to it, using the tree frame's size and location for its defaults.
        /// </summary>
        public virtual void show(java.awt.Point p, java.awt.Dimension d) {
            theTreeFrame.setSize(d);
            theTreeFrame.setLocation(p);
            theTreeFrame.show();
            if (this.withSource) {
                this.showSourceWindow();
            }
        }
        
        /// <summary>
        /// Builds a new source frame, text area and status line on every call; callers must ensure
        /// the previous frame is gone, which showSourceWindow does with its null check.
        /// </summary>
        private void createSourceWindow(string sourceContent) {
            this.theSourceFrame = new javax.swing.JFrame("Source Code");
            theSourceFrame.addWindowListener(new SyntaxTreeInspector.InspectorWindowListener(this));
            javax.swing.JPanel jPanel = new javax.swing.JPanel(new java.awt.GridBagLayout());
            this.theSourceFrame.getContentPane().add(jPanel);
            SyntaxTreeInspector.InspectorActionListener inspectorActionListener = new SyntaxTreeInspector.InspectorActionListener(this);
            this.sourceStatusLine = new javax.swing.JLabel("");
            javax.swing.JButton jButton = new javax.swing.JButton("Close");
            jButton.setActionCommand("CLOSE_SOURCE");
            jButton.addActionListener(inspectorActionListener);
            javax.swing.JButton jButton2 = new javax.swing.JButton("Save");
            jButton2.setActionCommand("SAVE_SOURCE");
            jButton2.addActionListener(inspectorActionListener);
            javax.swing.JButton jButton3 = new javax.swing.JButton("Open");
            jButton3.setActionCommand("OPEN_SOURCE");
            jButton3.addActionListener(inspectorActionListener);
            this.sourceEditor = new javax.swing.JTextArea(sourceContent);
            // The code-assist window is built around the editor with this inspector as its scope
            // provider; the reference is not kept here.
            new de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow(sourceEditor, this);
            // Replaces the text area's UI delegate with PLSyntaxTextAreaUI, then moves the caret
            // to the start so the view opens at the top of the text.
            sourceEditor.setUI(new de.melsavan.pleditor.generator.parser.speclanguage.ui.PLSyntaxTextAreaUI());
            sourceEditor.setCaretPosition(0);
            this.sourceEditor.setFont(SOURCE_FONT);
            // Three rows: a status label at the top that does not grow vertically, the scrolling
            // editor in the middle taking all extra space, and a centered Close/Open/Save button
            // row at the bottom.
            java.awt.GridBagConstraints gridBagConstraints = new java.awt.GridBagConstraints();
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 0;
            gridBagConstraints.fill = java.awt.GridBagConstraints.VERTICAL;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.NORTHWEST;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = 1;
            gridBagConstraints.weighty = 0;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            jPanel.add(sourceStatusLine, gridBagConstraints);
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 1;
            gridBagConstraints.fill = java.awt.GridBagConstraints.BOTH;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.NORTHWEST;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = 1;
            gridBagConstraints.weighty = 1;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            javax.swing.JScrollPane jScrollPane = new javax.swing.JScrollPane();
            jScrollPane.getViewport().add(sourceEditor);
            jPanel.add(jScrollPane, gridBagConstraints);
            javax.swing.JPanel jPanel2 = new javax.swing.JPanel(new java.awt.FlowLayout(java.awt.FlowLayout.CENTER, 5, 5));
            jPanel2.add(jButton);
            jPanel2.add(jButton3);
            jPanel2.add(jButton2);
            gridBagConstraints.gridx = 0;
            gridBagConstraints.gridy = 2;
            gridBagConstraints.fill = java.awt.GridBagConstraints.NONE;
            gridBagConstraints.anchor = java.awt.GridBagConstraints.CENTER;
            gridBagConstraints.ipady = 0;
            gridBagConstraints.ipadx = 0;
            gridBagConstraints.weightx = 0;
            gridBagConstraints.weighty = 0;
            gridBagConstraints.insets = new java.awt.Insets(5, 5, 5, 5);
            jPanel.add(jPanel2, gridBagConstraints);
        }
        
        /// <summary>
        /// Brings the tree card to the front unless it is already showing. It reaches the card
        /// panel by the component indexes set up in createTreeWindow.
        /// </summary>
        private void showTree() {
            if (this.treeIsShown) {
                return ;
            }
            javax.swing.JPanel jPanel = (javax.swing.JPanel)this.theTreeFrame.getContentPane().getComponent(0);
            javax.swing.JPanel jPanel2 = (javax.swing.JPanel)jPanel.getComponent(0);
            java.awt.CardLayout cardLayout = (java.awt.CardLayout)jPanel2.getLayout();
            cardLayout.show(jPanel2, "TREE");
            this.treeIsShown = true;
        }
        
        /// <summary>
        /// The error text is always replaced, even if the error card is already showing; only the
        /// card switch is skipped in that case.
        /// </summary>
        private void showErrors(string text) {
            errorMessages.setText(text);
            if (!this.treeIsShown) {
                return ;
            }
            javax.swing.JPanel jPanel = (javax.swing.JPanel)this.theTreeFrame.getContentPane().getComponent(0);
            javax.swing.JPanel jPanel2 = (javax.swing.JPanel)jPanel.getComponent(0);
            java.awt.CardLayout cardLayout = (java.awt.CardLayout)jPanel2.getLayout();
            cardLayout.show(jPanel2, "ERRORS");
            this.treeIsShown = false;
        }
        
        /// <summary>
        /// Source mode: the tree frame is built at once, but the source frame waits until show(),
        /// which opens it with the given text.
        /// </summary>
        public SyntaxTreeInspector(string sourceContent) {
            this.theTreeFrame = null;
            this.theSourceFrame = null;
            this.treeView = null;
            this.sourceEditor = null;
            this.sourceStatusLine = null;
            this.showSourceButton = null;
            this.parseButton = null;
            this.errorMessages = null;
            this.sourceWindowSize = null;
            this.sourceWindowPosition = null;
            this.sourceWindowContent = "";
            this.sourceCurrentDirectory = new java.io.File(".");
            this.withSource = true;
            this.createTreeWindow();
            // The content is stored after createTreeWindow, so the source frame created later in
            // showSourceWindow starts with this text.
            this.sourceWindowContent = sourceContent;
        }
        
        /// <summary>
        /// Shows the tree frame at the static default position and size.
        /// </summary>
        public virtual void show() {
            this.show(DEFAULT_POSITION, DEFAULT_SIZE);
        }
        
        private int getSourcePosition(int lineFor, int columnFor) {
            int num = 0;
            int num2 = 1;
            int num3 = 1;
            string text = sourceEditor.getText();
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
            if (num >= text.Length) {
                num = -1;
            }
            return num;
        }
        
        /// <summary>
        /// Runs once before first use of the class and fills the public default fields.
        /// </summary>
        static SyntaxTreeInspector() {
            SyntaxTreeInspector.DEFAULT_SIZE = new java.awt.Dimension(400, 500);
            SyntaxTreeInspector.DEFAULT_POSITION = new java.awt.Point(100, 50);
            SyntaxTreeInspector.DEFAULT_SOURCE_WIDTH = 500;
            SyntaxTreeInspector.SOURCE_FONT = new java.awt.Font("Monospaced", java.awt.Font.PLAIN, 12);
        }
        
        /// <summary>
        /// Syntax-only mode: no source frame or source buttons; the given element is shown in the
        /// tree at once.
        /// </summary>
        public SyntaxTreeInspector(de.melsavan.pleditor.generator.meta.MetaElement syntax) {
            this.theTreeFrame = null;
            this.theSourceFrame = null;
            this.treeView = null;
            this.sourceEditor = null;
            this.sourceStatusLine = null;
            this.showSourceButton = null;
            this.parseButton = null;
            this.errorMessages = null;
            this.sourceWindowSize = null;
            this.sourceWindowPosition = null;
            this.sourceWindowContent = "";
            this.sourceCurrentDirectory = new java.io.File(".");
            this.withSource = false;
            this.createTreeWindow();
            this.setSyntax(syntax);
        }
        
        /// <summary>
        /// Reads the file named by the first argument, if any, joining its lines with '\n'; with no
        /// arguments the editor starts empty. Then opens both windows at the default placement.
        /// </summary>
        public static void main(string[] args) {
            java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer();
            if (args.Length > 0) {
                java.io.File file = new java.io.File(args[0]);
                java.io.FileReader fileReader = new java.io.FileReader(file);
                java.io.BufferedReader bufferedReader = new java.io.BufferedReader(fileReader);
                string text = bufferedReader.readLine();
                while (text != null) {
                    stringBuffer.append(text);
                    stringBuffer.append((char)10);
                    text = bufferedReader.readLine();
                }
                fileReader.close();
                bufferedReader.close();
            }
            new SyntaxTreeInspector(stringBuffer.toString()).show();
        }
        
        /// <summary>
        /// Each call builds a new scope and fills it only with the internal functions that
        /// TbScopeBuilder provides; nothing from the edited source is added.
        /// </summary>
        public override de.melsavan.pleditor.generator.codegen.support.ScopeImpl getScope() {
            de.melsavan.pleditor.generator.codegen.support.ScopeImpl scopeImpl = new de.melsavan.pleditor.generator.codegen.support.ScopeImpl();
            new de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder(new de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory()).includeInternalFunctionsIn(scopeImpl);
            return scopeImpl;
        }
        
        public override int getScopeType() {
            return 1;
        }
        
        /// <summary>
        /// Maps each button's action command string to the matching inspector method; a command
        /// that matches none of the constants is ignored. The trees of both windows use separate
        /// instances of this listener, but they share the one inspector.
        /// </summary>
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
            
            public virtual void actionPerformed(java.awt.@event.ActionEvent e) {
                if (java.lang.String.instancehelper_equals(e.getActionCommand(), EXIT_COMMAND)) {
                    this.inspector.exit();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), CLOSE_SOURCE_COMMAND)) {
                    this.inspector.closeSourceWindow();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), SHOW_SOURCE_COMMAND)) {
                    this.inspector.showSourceWindow();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), PARSE_SOURCE_COMMAND)) {
                    this.inspector.parseSource();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), SAVE_SOURCE_COMMAND)) {
                    this.inspector.saveSource();
                } else if (java.lang.String.instancehelper_equals(e.getActionCommand(), OPEN_SOURCE_COMMAND)) {
                    this.inspector.openSource();
                }
            }
        }
        
        /// <summary>
        /// Handles the window close box for both frames: closing the tree frame ends the program,
        /// while closing the source frame only closes that window and keeps its state for
        /// reopening.
        /// </summary>
        internal class InspectorWindowListener : java.awt.@event.WindowAdapter {
            internal readonly SyntaxTreeInspector inspector;
            
            internal InspectorWindowListener(SyntaxTreeInspector syntaxTreeInspector) {
                this.inspector = syntaxTreeInspector;
            }
            
            public override void windowClosing(java.awt.@event.WindowEvent e) {
                if (e.getSource() == inspector.theTreeFrame) {
                    this.inspector.exit();
                } else if (e.getSource() == inspector.theSourceFrame) {
                    this.inspector.closeSourceWindow();
                }
            }
        }
        
        /// <summary>
        /// Connects tree selection to the editor: choosing a node that wraps a MetaElement selects
        /// that element's start character in the source text.
        /// </summary>
        internal class TreeSourceConnector : java.lang.Object, javax.swing.@event.TreeSelectionListener {
            internal readonly SyntaxTreeInspector inspector;

            /// <summary>
            /// A start line or column of -1 means the element carries no position, and the status
            /// line says so. When the position lies outside the current text, the status line
            /// reports the line and column instead. Otherwise exactly one character, from num to
            /// num+1, is selected, which also scrolls the editor to it.
            /// </summary>
            private void indicateSourcePosition(de.melsavan.pleditor.generator.meta.MetaElement element) {
                if (element.startLine() != -1 && element.startColumn() != -1) {
                    int num = this.inspector.getSourcePosition(element.startLine(), element.startColumn());
                    if (num == -1) {
                        this.inspector.sourceStatusLine.setText(new java.lang.StringBuffer().append("Unable to locate source position line ").append(element.startLine()).append(" column ").append(element.startColumn()).toString());
                        return ;
                    }
                    inspector.sourceEditor.setCaretPosition(num);
                    inspector.sourceEditor.moveCaretPosition(num + 1);
                } else {
                    this.inspector.sourceStatusLine.setText("No position specified for this element");
                }
            }
            
            internal TreeSourceConnector(SyntaxTreeInspector syntaxTreeInspector) {
                this.inspector = syntaxTreeInspector;
            }
            
            public virtual void valueChanged(javax.swing.@event.TreeSelectionEvent e) {
                javax.swing.tree.TreePath newLeadSelectionPath = e.getNewLeadSelectionPath();
                // The lead path is null when the selection is cleared; nothing happens then.
                if (newLeadSelectionPath == null) {
                    return ;
                }
                // The cast assumes the model from TreeBuilder is made of DefaultMutableTreeNode
                // objects; nodes whose user object is not a MetaElement are skipped.
                javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = (javax.swing.tree.DefaultMutableTreeNode)newLeadSelectionPath.getLastPathComponent();
                if (defaultMutableTreeNode.getUserObject() is de.melsavan.pleditor.generator.meta.MetaElement) {
                    de.melsavan.pleditor.generator.meta.MetaElement element = (de.melsavan.pleditor.generator.meta.MetaElement)defaultMutableTreeNode.getUserObject();
                    // Highlighting needs an open editor. The status line is cleared before each
                    // lookup so an old message does not stay after a successful one.
                    if (this.inspector.sourceEditor != null) {
                        this.inspector.sourceStatusLine.setText("");
                        this.indicateSourcePosition(element);
                    }
                }
            }
        }
    }
}
