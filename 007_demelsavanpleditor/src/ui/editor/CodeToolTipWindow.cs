/*
 * Shows a hover tooltip window for identifiers in a code text area and reports what each
 * identifier stands for. Mouse movement over the text area restarts a one-second timer, and each
 * time the mouse moves the timer starts counting again. When the timer fires, WindowStateHandler
 * runs an IdentifierResolver. The resolver parses the editor text, or reuses the cached parse, and
 * walks the syntax tree while tracking namespaces to find the identifier under the mouse. The
 * window then sizes itself around the symbol's title, description and specification. Clicks, key
 * presses, focus loss, scrolling and document edits close the window or drop the cached parse.
 */
namespace de.melsavan.pleditor.ui.editor
{
	internal class CodeToolTipWindow : global::javax.swing.JWindow
	{
		private const long serialVersionUID = 4680402010738696842L;

		/// <summary>
		/// Milliseconds between the last qualifying mouse move and the identifier lookup; it is
		/// passed to the Swing timer in the constructor.
		/// </summary>
		private static int DELAY;

		/// <summary>
		/// Lower bound for the window width when sizing for an identifier, and the resize floor
		/// while the title panel is hidden.
		/// </summary>
		private static int MIN_WIDTH;

		/// <summary>
		/// Lower bound for the window height, enforced only while the user drags a resize strip.
		/// </summary>
		private static int MIN_HEIGHT;

		private static int PREF_WIDTH;

		/// <summary>
		/// Upper bound for the width computed from the title panel when showing an identifier.
		/// </summary>
		private static int MAX_WIDTH;

		/// <summary>
		/// Caps the computed window height when showing an identifier, and is also the height given
		/// to the description area before its preferred size is measured.
		/// </summary>
		private static int MAX_HEIGHT;

		/// <summary>
		/// Title icons chosen by symbol kind in show(x, y, identifier); all are loaded once in the
		/// static constructor.
		/// </summary>
		private static global::javax.swing.Icon ICON_FUNCTION;

		private static global::javax.swing.Icon ICON_INTERNAL_FUNCTION;

		private static global::javax.swing.Icon ICON_PROPERTY;

		private static global::javax.swing.Icon ICON_FLOW;

		private static global::javax.swing.Icon ICON_CHECK;

		private static global::javax.swing.Icon ICON_TOPIC_FIELD;

		private static global::javax.swing.Icon ICON_FIELD;

		private static global::javax.swing.Icon ICON_LOCAL_VAR;

		private static global::javax.swing.Icon ICON_PARAM;

		private static global::javax.swing.Icon ICON_TOPIC_VAR;

		private static global::javax.swing.Icon ICON_INIT_PARAM;

		private static global::javax.swing.Icon ICON_MATERIAL;

		private static global::javax.swing.Icon ICON_CLASS_GROUP;

		private static global::javax.swing.Icon ICON_DSB_STRUCT_FIELD;

		private static global::javax.swing.Icon ICON_DSB_SATZART;

		private static global::javax.swing.Icon ICON_DSB_FIELD;

		private static global::javax.swing.Icon ICON_SDF_STRUCT_FIELD;

		private static global::javax.swing.Icon ICON_SDF_FIELD;

		/// <summary>
		/// Editor whose mouse, key, focus and document events drive this window; mouse positions
		/// and offsets used for lookup are relative to it.
		/// </summary>
		private global::javax.swing.JTextArea codeTextArea;

		/// <summary>
		/// Compared against the PLCodeEditorConfig editor constants to choose the wrapper text
		/// placed around the editor content before parsing.
		/// </summary>
		private int editorType;

		private global::de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider scopeProvider;

		private global::javax.swing.Timer timer;

		/// <summary>
		/// Cached parse of the wrapped editor text; null means stale, and CodeChangeListener resets
		/// it to null on every document change so the next lookup parses again.
		/// </summary>
		private global::de.melsavan.pleditor.generator.meta.MetaProgram program;

		/// <summary>
		/// Last mouse point in text-area coordinates, stored by mouseMoved just before the timer
		/// restarts and read by IdentifierResolver.
		/// </summary>
		private global::java.awt.Point mousePosition;

		private global::javax.swing.JLabel title;

		private global::javax.swing.JTextArea description;

		private global::de.melsavan.pleditor.ui.editor.PLSyntaxTextArea code;

		private global::javax.swing.JPanel titlePanel;

		private global::javax.swing.JScrollPane scrollPane;

		private global::javax.swing.JButton editButton;

		/// <summary>
		/// Kept as a field so show(x, y, identifier) can hand it the current descriptor and show
		/// the edit button only when the action is enabled.
		/// </summary>
		private global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow.EditAction editAction;

		private global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow codeAssistantWindow;

		/// <summary>
		/// Fixes the size limits and loads every kind icon from absolute classpath resource paths
		/// once per type.
		/// </summary>
		static CodeToolTipWindow()
		{
			CodeToolTipWindow.DELAY = 1000;
			CodeToolTipWindow.MIN_WIDTH = 200;
			CodeToolTipWindow.MIN_HEIGHT = 50;
			CodeToolTipWindow.PREF_WIDTH = 320;
			CodeToolTipWindow.MAX_WIDTH = 640;
			CodeToolTipWindow.MAX_HEIGHT = 400;
			// Converts the .NET type into its Java class so getResource can look up the image
			// files.
			global::java.lang.Class clazz = global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(CodeToolTipWindow).TypeHandle);
			CodeToolTipWindow.ICON_FUNCTION = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/funktion.gif"));
			CodeToolTipWindow.ICON_INTERNAL_FUNCTION = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/funktion_intern.gif"));
			CodeToolTipWindow.ICON_PROPERTY = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/eigenschaft.gif"));
			CodeToolTipWindow.ICON_FLOW = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/ablauf.gif"));
			CodeToolTipWindow.ICON_CHECK = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/pruefung.gif"));
			CodeToolTipWindow.ICON_TOPIC_FIELD = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/subthemenbereich.gif"));
			CodeToolTipWindow.ICON_FIELD = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/tbfeld.gif"));
			CodeToolTipWindow.ICON_LOCAL_VAR = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/lokalvar.gif"));
			CodeToolTipWindow.ICON_PARAM = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/param.gif"));
			CodeToolTipWindow.ICON_TOPIC_VAR = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/plvar.gif"));
			CodeToolTipWindow.ICON_INIT_PARAM = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/initwert.gif"));
			CodeToolTipWindow.ICON_MATERIAL = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/materialref.gif"));
			CodeToolTipWindow.ICON_CLASS_GROUP = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/images/auspraegungsgruppe.gif"));
			CodeToolTipWindow.ICON_DSB_STRUCT_FIELD = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/codeassist/images/feldgruppe.gif"));
			CodeToolTipWindow.ICON_DSB_SATZART = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/codeassist/images/satzart.gif"));
			CodeToolTipWindow.ICON_DSB_FIELD = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/codeassist/images/einzelfeld.gif"));
			CodeToolTipWindow.ICON_SDF_STRUCT_FIELD = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/codeassist/images/sdfmerkmalsgruppe.gif"));
			CodeToolTipWindow.ICON_SDF_FIELD = new global::javax.swing.ImageIcon(clazz.getResource("/de/melsavan/pleditor/generator/codeassist/images/sdfmerkmal.gif"));
		}

		/// <summary>
		/// Parents the window to the window that contains the text area and hooks one shared
		/// WindowStateHandler into every event source. The handler serves as timer callback, mouse,
		/// motion, key and focus listener, and viewport change listener, so all of these feed one
		/// open and close logic.
		/// </summary>
		public CodeToolTipWindow(global::javax.swing.JTextArea codeTextArea, int editorType, global::de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider scopeProvider)
			: base(global::javax.swing.SwingUtilities.getWindowAncestor(codeTextArea))
		{
			CodeToolTipWindow.WindowStateHandler windowStateHandler = new CodeToolTipWindow.WindowStateHandler(this);
			this.codeTextArea = codeTextArea;
			this.editorType = editorType;
			this.scopeProvider = scopeProvider;
			// The handler's actionPerformed is the timer callback; Swing timers repeat by default,
			// so that callback stops the timer itself after one lookup.
			timer = new global::javax.swing.Timer(CodeToolTipWindow.DELAY, windowStateHandler);
			mousePosition = null;
            this.codeTextArea.addMouseListener(windowStateHandler);
            this.codeTextArea.addMouseMotionListener(windowStateHandler);
            this.codeTextArea.addKeyListener(windowStateHandler);
            this.codeTextArea.addFocusListener(windowStateHandler);
			// Any insert, remove or attribute change clears the cached program, so a lookup never
			// uses a parse of older text.
			this.codeTextArea.getDocument().addDocumentListener(new CodeToolTipWindow.CodeChangeListener(this));
			global::java.lang.Class viewportClass = global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::javax.swing.JViewport).TypeHandle);
			// Only when the text area sits inside a viewport, such as a scroll pane, does
			// scrolling close the tooltip through stateChanged.
			global::javax.swing.JViewport jViewport = (global::javax.swing.JViewport)(object)global::javax.swing.SwingUtilities.getAncestorOfClass(viewportClass, this.codeTextArea);
			if (jViewport != null)
			{
				jViewport.addChangeListener(windowStateHandler);
			}
			program = null;
			initUI();
		}

		/// <summary>
		/// Only drops the text area reference; the listeners added in the constructor stay
		/// registered on the text area and its document.
		/// </summary>
		public virtual void disconnectFromCodeEditor()
		{
			codeTextArea = null;
		}

		/// <summary>
		/// Stores the assistant window that mouseMoved and keyPressed query with isShowing, so this
		/// must be called before those events arrive. It also registers listeners that react to the
		/// assistant's selection changes and to it being hidden.
		/// </summary>
		public virtual void connectWithAssistant(global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow codeAssistantWindow)
		{
			this.codeAssistantWindow = codeAssistantWindow;
			this.codeAssistantWindow.addSelectionChangeListener(new AssistantSelectionListener(this, codeAssistantWindow));
            this.codeAssistantWindow.addComponentListener(new ToolTipHiddenListener(this));
		}

		/// <summary>
		/// Builds the layout: a bordered panel holds a title row with a drag handle label, an edit
		/// button and a close button. Below it a scroll pane holds the italic description above the
		/// monospaced code area, with thin resize strips on the right edge, bottom edge and
		/// bottom-right corner.
		/// </summary>
		private void initUI()
		{
            // The tooltip window never takes keyboard focus, which keeps focus in the editor;
            // losing focus there would close the tooltip through focusLost.
            this.setFocusableWindowState(false);
			global::javax.swing.JPanel jPanel = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
            jPanel.setBorder(global::javax.swing.BorderFactory.createLineBorder(global::java.awt.Color.black, 1));
            jPanel.setBackground(global::java.awt.SystemColor.info);
			titlePanel = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
            titlePanel.setOpaque(false);
            titlePanel.setBorder(global::javax.swing.BorderFactory.createMatteBorder(0, 0, 1, 0, global::java.awt.SystemColor.controlShadow));
			title = new global::javax.swing.JLabel();
			title.setHorizontalAlignment(global::javax.swing.SwingConstants.__Fields.LEFT);
            title.setBorder(global::javax.swing.BorderFactory.createEmptyBorder(4, 4, 4, 4));
			// Dragging the title label moves the whole window.
			CodeToolTipWindow.WindowMover windowMover = new CodeToolTipWindow.WindowMover(this);
            title.addMouseListener(windowMover);
            title.addMouseMotionListener(windowMover);
			titlePanel.add(title, "Center");
			global::javax.swing.JToolBar jToolBar = new global::javax.swing.JToolBar();
			jToolBar.setFloatable(false);
            jToolBar.setOpaque(false);
			jToolBar.setRollover(true);
			editAction = new CodeToolTipWindow.EditAction(this);
			editButton = new global::javax.swing.JButton(editAction);
            editButton.setOpaque(false);
            editButton.setMargin(new global::java.awt.Insets(0, 0, 0, 0));
			global::java.awt.Container container = jToolBar;
			container.add(editButton);
			// close.gif is resolved relative to this class's package, unlike the icons in the
			// static constructor, which use absolute paths.
			global::javax.swing.JButton jButton = new global::javax.swing.JButton(new global::javax.swing.ImageIcon(global::java.lang.Object.instancehelper_getClass(this).getResource("close.gif")));
            jButton.setToolTipText("Schließen");
            jButton.setOpaque(false);
            jButton.setMargin(new global::java.awt.Insets(0, 0, 0, 0));
            jButton.addActionListener(new CloseToolTipListener(this));
			container = jToolBar;
			container.add(jButton);
			titlePanel.add(jToolBar, "East");
			container = jPanel;
			container.add(titlePanel, "North");
			global::javax.swing.JPanel jPanel2 = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
            jPanel2.setOpaque(false);
			// The description and code areas use dedicated subclasses constructed with this
			// window; both are set read-only and transparent so the info background shows through.
			description = new ToolTipTextArea(this);
            description.setOpaque(false);
            description.setEditable(false);
			description.setFont(title.getFont().deriveFont(global::java.awt.Font.ITALIC));
            description.setForeground(global::java.awt.SystemColor.controlShadow);
			description.setWrapStyleWord(true);
			description.setLineWrap(true);
            description.setMargin(null);
			global::javax.swing.JPanel jPanel3 = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
            jPanel3.setOpaque(false);
			jPanel3.add(description, "West");
			jPanel2.add(jPanel3, "North");
			code = new ToolTipCodeArea(this);
            code.setOpaque(false);
            code.setEditable(false);
            code.setFont(new global::java.awt.Font("Monospaced", global::java.awt.Font.PLAIN, 11));
            code.setMargin(null);
			jPanel2.add(code, "Center");
			// The content scrolls once the window is smaller than its preferred size, which
			// happens after the height cap or after a manual resize.
			scrollPane = new global::javax.swing.JScrollPane(jPanel2);
            scrollPane.setBorder(null);
            scrollPane.setOpaque(false);
            scrollPane.getViewport().setOpaque(false);
			scrollPane.getHorizontalScrollBar().setUnitIncrement(20);
			scrollPane.getHorizontalScrollBar().setBlockIncrement(200);
			scrollPane.getVerticalScrollBar().setUnitIncrement(20);
			scrollPane.getVerticalScrollBar().setBlockIncrement(200);
			global::javax.swing.JPanel jPanel4 = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
            jPanel4.setOpaque(false);
			// Strips are built as (horizontal, vertical): bottom edge resizes height only, the
			// corner both, and the right edge width only.
			CodeToolTipWindow.WindowResizer windowResizer = new CodeToolTipWindow.WindowResizer(this, false, true);
			jPanel4.add(windowResizer, "Center");
			CodeToolTipWindow.WindowResizer windowResizer2 = new CodeToolTipWindow.WindowResizer(this, true, true);
			jPanel4.add(windowResizer2, "East");
			global::javax.swing.JPanel jPanel5 = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
            jPanel5.setOpaque(false);
            jPanel5.setBorder(global::javax.swing.BorderFactory.createEmptyBorder(3, 3, 0, 0));
			jPanel5.add(scrollPane, "Center");
			CodeToolTipWindow.WindowResizer windowResizer3 = new CodeToolTipWindow.WindowResizer(this, true, false);
			jPanel5.add(windowResizer3, "East");
			jPanel5.add(jPanel4, "South");
			jPanel.add(jPanel5, "Center");
			getContentPane().add(jPanel);
		}

		/// <summary>
		/// Shows a descriptor at a bounds rectangle the caller chooses, with no title row; callers
		/// reach it through showDescriptor. Description and code are each hidden when their text is
		/// null or blank.
		/// </summary>
		private void show(int x, int y, int width, int height, global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor descriptor)
		{
			string descriptionText = descriptor.getDescription();
			string specification = descriptor.getSpecification();
            titlePanel.setVisible(false);
			if (stringIsNotEmpty(descriptionText))
			{
                description.setText(descriptionText);
                description.setVisible(true);
			}
			else
			{
                description.setText(null);
                description.setVisible(false);
			}
			if (stringIsNotEmpty(specification))
			{
                code.setText(specification);
                code.setVisible(true);
			}
			else
			{
                code.setText(null);
                code.setVisible(false);
			}
            // The description width leaves 8 pixels for borders and insets so its word wrapping
            // matches the visible width.
            description.setSize(width - 8, height - 2);
            this.setBounds(x, y, width, height);
			// Scrolls back to the top left so a reused window does not keep the previous symbol's
			// scroll offset.
			scrollPane.getViewport().setViewPosition(new global::java.awt.Point(0, 0));
            this.setVisible(true);
		}

		/// <summary>
		/// Shows an identifier's symbol with an icon and a title row at the given screen point,
		/// then sizes the window from the content's preferred sizes instead of taking a size from
		/// the caller.
		/// </summary>
		private void show(int x, int y, CodeToolTipWindow.Identifier identifier)
		{
			global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor symbolDescriptor = identifier.symbolDescriptor;
			global::javax.swing.Icon icon = null;
			string text = symbolDescriptor.getDisplayName();
			// Falls back to the identifier's source text when the descriptor has no usable display
			// name.
			if (!stringIsNotEmpty(text))
			{
				text = identifier.name;
			}
			string context = symbolDescriptor.getContext();
			string description = symbolDescriptor.getDescription();
			string specification = symbolDescriptor.getSpecification();
			// The kind checks run in this order and the first true one picks the icon; a
			// descriptor matching none of them leaves the icon null, so the title shows no icon.
			if (symbolDescriptor.isEigenschaft())
			{
				icon = CodeToolTipWindow.ICON_PROPERTY;
			}
			else if (symbolDescriptor.isFunction())
			{
				// For functions the title becomes a signature built from parameter display names;
				// for example, name f with parameters a and b becomes "f(a, b)", and with no
				// parameters "f()".
				global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer(256);
				if (text != null && global::de.melsavan.pleditor.generator.meta.InternalFunctions.instance().isInternalFunction(text))
				{
					icon = CodeToolTipWindow.ICON_INTERNAL_FUNCTION;
				}
				else
				{
					icon = CodeToolTipWindow.ICON_FUNCTION;
				}
				stringBuffer.append(text);
				stringBuffer.append("(");
				if (symbolDescriptor.numberOfFunctionParameters() > 0)
				{
					for (int i = 0; i < symbolDescriptor.numberOfFunctionParameters(); i++)
					{
						if (i > 0)
						{
							stringBuffer.append(", ");
						}
						stringBuffer.append(symbolDescriptor.functionParameterAt(i).getDisplayName());
					}
				}
				stringBuffer.append(")");
				text = stringBuffer.toString();
			}
			else if (symbolDescriptor.isPruefung())
			{
				icon = CodeToolTipWindow.ICON_CHECK;
			}
			else if (symbolDescriptor.isAblauf())
			{
				icon = CodeToolTipWindow.ICON_FLOW;
			}
			else if (symbolDescriptor.isTbField())
			{
				// Field icons depend first on the DSB or SDF context and then on whether the field
				// references a Tb; a DSB Satzart check comes before the Tb reference check.
				if (symbolDescriptor.isDsbKontext())
				{
					if (symbolDescriptor.isDsbSatzart())
					{
						icon = CodeToolTipWindow.ICON_DSB_SATZART;
					}
					else if (symbolDescriptor.fieldReferencesTb())
					{
						icon = CodeToolTipWindow.ICON_DSB_STRUCT_FIELD;
					}
					else
					{
						icon = CodeToolTipWindow.ICON_DSB_FIELD;
					}
				}
				else if (symbolDescriptor.isSdfKontext())
				{
					if (symbolDescriptor.fieldReferencesTb())
					{
						icon = CodeToolTipWindow.ICON_SDF_STRUCT_FIELD;
					}
					else
					{
						icon = CodeToolTipWindow.ICON_SDF_FIELD;
					}
				}
				else if (symbolDescriptor.fieldReferencesTb())
				{
					icon = CodeToolTipWindow.ICON_TOPIC_FIELD;
				}
				else
				{
					icon = CodeToolTipWindow.ICON_FIELD;
				}
			}
			else if (symbolDescriptor.isParameter())
			{
				icon = CodeToolTipWindow.ICON_PARAM;
			}
			else if (symbolDescriptor.isHilfsvariable())
			{
				icon = CodeToolTipWindow.ICON_TOPIC_VAR;
			}
			else if (symbolDescriptor.isInitwert())
			{
				icon = CodeToolTipWindow.ICON_INIT_PARAM;
			}
			else if (symbolDescriptor.isMaterial())
			{
				icon = CodeToolTipWindow.ICON_MATERIAL;
			}
			else if (symbolDescriptor.isClassificationGroup())
			{
				icon = CodeToolTipWindow.ICON_CLASS_GROUP;
			}
			else if (symbolDescriptor.isLokaleVariable())
			{
				icon = CodeToolTipWindow.ICON_LOCAL_VAR;
			}
            titlePanel.setVisible(true);
			title.setIcon(icon);
			global::javax.swing.JLabel jLabel = title;
			string text2;
			// A non-blank context is prefixed with a dot, so context K and name x give the title
			// "K.x"; otherwise the title is the name alone.
			if (stringIsNotEmpty(context))
			{
				global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer().append(context);
				text2 = stringBuffer.append(".").toString();
			}
			else
			{
				text2 = "";
			}
			jLabel.setText(new global::java.lang.StringBuffer().append(text2).append(text).toString());
			if (stringIsNotEmpty(description))
			{
                this.description.setText(description);
                this.description.setVisible(true);
			}
			else
			{
                this.description.setText(null);
                this.description.setVisible(false);
			}
			if (stringIsNotEmpty(specification))
			{
                code.setText(specification);
                code.setVisible(true);
			}
			else
			{
                code.setText(null);
                code.setVisible(false);
			}
			// The edit button appears only when the scope provider can open this descriptor.
			editAction.setSymbolDescriptor(symbolDescriptor);
            editButton.setVisible(editAction.isEnabled());
			// The width follows the title's preferred width plus 2, clamped to 200..640; for
			// example, a 150-pixel title gives 200 and a 700-pixel title gives 640.
			int val = global::java.lang.Math.max(global::java.lang.Math.min(titlePanel.getPreferredSize().width + 2, CodeToolTipWindow.MAX_WIDTH), CodeToolTipWindow.MIN_WIDTH);
            // The description is sized to the final width before its preferred height is read, so
            // wrapped lines count toward the height computed next.
            this.description.setSize(val - 8, CodeToolTipWindow.MAX_HEIGHT);
			// The height adds the title, the visible description and code, room for a horizontal
			// scrollbar, and 8 pixels of padding; hidden parts add 0.
			int val2 = titlePanel.getPreferredSize().height + ((!this.description.isVisible()) ? 0 : this.description.getPreferredSize().height) + ((!code.isVisible()) ? 0 : code.getPreferredSize().height) + scrollPane.getHorizontalScrollBar().getPreferredSize().height + 8;
            // The height is capped at 400 but no minimum is applied here; content beyond the cap
            // scrolls.
            this.setBounds(x, y, val, global::java.lang.Math.min(val2, CodeToolTipWindow.MAX_HEIGHT));
			scrollPane.getViewport().setViewPosition(new global::java.awt.Point(0, 0));
            this.setVisible(true);
		}

		/// <summary>
		/// Returns false for null and for strings that contain only whitespace after trimming.
		/// </summary>
		private bool stringIsNotEmpty(string s)
		{
			if (s != null && global::java.lang.String.instancehelper_trim(s).Length > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Static helpers that expose private members, mostly to the nested classes in this file;
		/// each only forwards to a method or field.
		/// </summary>
		internal static bool isNotEmpty(CodeToolTipWindow window, string s)
		{
			return window.stringIsNotEmpty(s);
		}

		internal static int getPrefWidth()
		{
			return CodeToolTipWindow.PREF_WIDTH;
		}

		internal static void showDescriptor(CodeToolTipWindow window, int x, int y, int width, int height, global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor descriptor)
		{
			window.show(x, y, width, height, descriptor);
		}

		/// <summary>
		/// Stops any pending lookup first, so a timer that is already running cannot reopen the
		/// window after it closes.
		/// </summary>
		public virtual void close()
		{
			timer.stop();
			if (this.isShowing())
			{
                this.setVisible(false);
			}
		}

		internal static void setProgram(CodeToolTipWindow window, global::de.melsavan.pleditor.generator.meta.MetaProgram program)
		{
			window.program = program;
		}

		internal static global::javax.swing.JTextArea codeTextAreaOf(CodeToolTipWindow window)
		{
			return window.codeTextArea;
		}

		internal static global::java.awt.Point mousePositionOf(CodeToolTipWindow window)
		{
			return window.mousePosition;
		}

		internal static global::de.melsavan.pleditor.generator.meta.MetaProgram programOf(CodeToolTipWindow window)
		{
			return window.program;
		}

		internal static int editorTypeOf(CodeToolTipWindow window)
		{
			return window.editorType;
		}

		internal static global::de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider scopeProviderOf(CodeToolTipWindow window)
		{
			return window.scopeProvider;
		}

		internal static void showIdentifier(CodeToolTipWindow window, int x, int y, CodeToolTipWindow.Identifier identifier)
		{
			window.show(x, y, identifier);
		}

		internal static global::javax.swing.Timer timerOf(CodeToolTipWindow window)
		{
			return window.timer;
		}

		internal static global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow codeAssistantWindowOf(CodeToolTipWindow window)
		{
			return window.codeAssistantWindow;
		}

		internal static void setMousePosition(CodeToolTipWindow window, global::java.awt.Point point)
		{
			window.mousePosition = point;
		}

		internal static global::javax.swing.JPanel titlePanelOf(CodeToolTipWindow window)
		{
			return window.titlePanel;
		}

		internal static int getMinWidth()
		{
			return CodeToolTipWindow.MIN_WIDTH;
		}

		internal static int getMinHeight()
		{
			return CodeToolTipWindow.MIN_HEIGHT;
		}

		/// <summary>
		/// Invalidates the cached parse on every kind of document change.
		/// </summary>
		internal class CodeChangeListener : global::javax.swing.@event.DocumentListener, global::java.util.EventListener
		{
			internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window;

			internal CodeChangeListener(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window)
			{
				this.window = window;
			}

			public virtual void changedUpdate(global::javax.swing.@event.DocumentEvent documentEvent)
			{
				CodeToolTipWindow.setProgram(window, null);
			}

			public virtual void insertUpdate(global::javax.swing.@event.DocumentEvent documentEvent)
			{
				CodeToolTipWindow.setProgram(window, null);
			}

			public virtual void removeUpdate(global::javax.swing.@event.DocumentEvent documentEvent)
			{
				CodeToolTipWindow.setProgram(window, null);
			}
		}

		/// <summary>
		/// Action behind the title bar's edit button; it starts disabled and is enabled per
		/// descriptor.
		/// </summary>
		internal class EditAction : global::javax.swing.AbstractAction
		{
			private global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor symbolDescriptor;

			internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window;

			public EditAction(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window)
			{
				this.window = window;
				symbolDescriptor = null;
				string key = "SmallIcon";
				putValue(key, new global::javax.swing.ImageIcon(global::java.lang.Object.instancehelper_getClass(this).getResource("edit.gif")));
				putValue("ShortDescription", "Gehe zu");
				setEnabled(false);
			}

			/// <summary>
			/// A null descriptor or one the scope provider cannot open disables the action, and the
			/// button is then hidden by show(x, y, identifier).
			/// </summary>
			public virtual void setSymbolDescriptor(global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor descriptor)
			{
				symbolDescriptor = descriptor;
				setEnabled(descriptor != null && CodeToolTipWindow.scopeProviderOf(window).canOpenElement(descriptor));
			}

			/// <summary>
			/// Opens the descriptor stored by the last setSymbolDescriptor call through the scope
			/// provider.
			/// </summary>
			public override void actionPerformed(global::java.awt.@event.ActionEvent actionEvent)
			{
				CodeToolTipWindow.scopeProviderOf(window).openElement(symbolDescriptor);
			}
		}

		/// <summary>
		/// Result of a lookup: the source name, its descriptor and its position. After resolve,
		/// startLine is an editor line counted from 1 and startColumn is counted from 1.
		/// </summary>
		internal class Identifier
		{
			public string name;

			public global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor symbolDescriptor;

			public int startLine;

			public int startColumn;

			internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window;

			internal Identifier(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window)
			{
				this.window = window;
			}
		}

		/// <summary>
		/// Walks the parsed program looking for the identifier at the mouse position. A namespace
		/// helper tracks which structure, array or material each identifier is read from, so the
		/// scope provider can resolve member names. Locals are collected from declarations during
		/// the same walk.
		/// </summary>
		internal class IdentifierResolver : global::de.melsavan.pleditor.generator.codegen.support.Traverser
		{
			private CodeToolTipWindow.Identifier identifier;

			private int line;

			private int column;

			private global::de.melsavan.pleditor.generator.codegen.support.NamespaceHelper namespaceHelper;

			/// <summary>
			/// Maps a local variable name to its descriptor; a later declaration with the same name
			/// replaces the earlier entry.
			/// </summary>
			private global::java.util.Map localVariables;

			internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window;

			internal IdentifierResolver(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window)
			{
				this.window = window;
			}

			/// <summary>
			/// Fresh namespace and local state for each call, so one resolver can be reused.
			/// Returns null when the mouse is not over text or nothing matched.
			/// </summary>
			public virtual CodeToolTipWindow.Identifier resolve()
			{
				identifier = null;
				namespaceHelper = new global::de.melsavan.pleditor.generator.codegen.support.NamespaceHelper();
				localVariables = new global::java.util.HashMap();
				try
				{
					// viewToModel snaps to the nearest text offset even when the mouse is past a
					// line's end. The next check therefore needs the caret rectangle at that
					// offset to lie within an 8x16 box around the mouse; for example, the mouse at
					// (100, 50) gives the box x 96..104 and y 42..58.
					int num = CodeToolTipWindow.codeTextAreaOf(window).viewToModel(CodeToolTipWindow.mousePositionOf(window));
					global::java.awt.Rectangle rectangle = CodeToolTipWindow.codeTextAreaOf(window).modelToView(num);
					if (rectangle.intersects(new global::java.awt.Rectangle(CodeToolTipWindow.mousePositionOf(window).x - 4, CodeToolTipWindow.mousePositionOf(window).y - 8, 8, 16)))
					{
						global::javax.swing.text.Element defaultRootElement = CodeToolTipWindow.codeTextAreaOf(window).getDocument().getDefaultRootElement();
						int elementIndex = defaultRootElement.getElementIndex(num);
						global::javax.swing.text.Element element = defaultRootElement.getElement(elementIndex);
						int startOffset = element.getStartOffset();
						// Converts the offset into line and column numbers that both count from 1;
						// for example, offset 25 on a line starting at offset 20 gives column 6.
						column = num - startOffset;
						line = elementIndex + 1;
						column++;
						// Parses only when there is no cached program. Every wrapper adds exactly
						// one line before the editor text, which is why visitIdentifier compares
						// against line + 1.
						if (CodeToolTipWindow.programOf(window) == null)
						{
							string @string;
							switch (CodeToolTipWindow.editorTypeOf(window))
							{
							case PLCodeEditorConfig.CONDITION_EDITOR:
								@string = new global::java.lang.StringBuffer().append("RUECKGABE\n").append(CodeToolTipWindow.codeTextAreaOf(window).getText()).toString();
								break;
							case PLCodeEditorConfig.RANGE_EDITOR:
								@string = new global::java.lang.StringBuffer().append("RUECKGABE 1 IN {\n").append(CodeToolTipWindow.codeTextAreaOf(window).getText()).append("}")
									.toString();
								break;
							case PLCodeEditorConfig.SEQUENCE_EDITOR:
								@string = new global::java.lang.StringBuffer().append("GIB\n").append(CodeToolTipWindow.codeTextAreaOf(window).getText()).append("\nAUS")
									.toString();
								break;
							default:
								@string = new global::java.lang.StringBuffer().append("\n").append(CodeToolTipWindow.codeTextAreaOf(window).getText()).toString();
								break;
							}
							// The parsed program is cached in the window and reused for later
							// hovers until the document changes.
							CodeToolTipWindow.setProgram(window, global::de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(@string));
						}
						// Visiting the whole program lets every visit method below run, and the
						// identifier field ends up holding the last match.
						CodeToolTipWindow.programOf(window).accept(this);
					}
				}
				catch (global::System.Exception)
				{
				}
				// Any exception from mapping, parsing or traversal is swallowed, so the result is
				// whatever identifier was matched before the failure, often null.
				return identifier;
			}

			/// <summary>
			/// For a chain such as a.b.c, the loop pushes b and then a, walking down through the
			/// nested structure accesses. Popping visits a, then b, entering a sub-namespace after
			/// each field or array access. The final selected element c is therefore resolved
			/// inside a.b.
			/// </summary>
			public override void visitStructureAccess(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess metaStructureAccess)
			{
				global::java.util.Stack stack = new global::java.util.Stack();
				global::de.melsavan.pleditor.generator.meta.MetaStructureAccess metaStructureAccess2 = metaStructureAccess;
				while (metaStructureAccess2.structureAccess() is global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)
				{
					metaStructureAccess2 = (global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)metaStructureAccess2.structureAccess();
					stack.push(metaStructureAccess2.selectedElement());
				}
				stack.push(metaStructureAccess2.structureAccess());
				while (!stack.isEmpty())
				{
					global::de.melsavan.pleditor.generator.meta.MetaValueAccess metaValueAccess = (global::de.melsavan.pleditor.generator.meta.MetaValueAccess)stack.pop();
					metaValueAccess.accept(this);
					if (metaValueAccess is global::de.melsavan.pleditor.generator.meta.MetaFieldAccess)
					{
						global::de.melsavan.pleditor.generator.meta.MetaFieldAccess metaFieldAccess = (global::de.melsavan.pleditor.generator.meta.MetaFieldAccess)metaValueAccess;
						namespaceHelper.enterSubNamespace(metaFieldAccess.accessedField().value());
					}
					else if (metaValueAccess is global::de.melsavan.pleditor.generator.meta.MetaArrayAccess)
					{
						global::de.melsavan.pleditor.generator.meta.MetaArrayAccess metaArrayAccess = (global::de.melsavan.pleditor.generator.meta.MetaArrayAccess)metaValueAccess;
						namespaceHelper.enterSubNamespace(metaArrayAccess.accessedArray().value());
					}
				}
				// After visiting the last selected element, the helper leaves one namespace for
				// each nested level plus one for the outermost; for a.b.c that is two leaves.
				metaStructureAccess.selectedElement().accept(this);
				metaStructureAccess2 = metaStructureAccess;
				while (metaStructureAccess2.structureAccess() is global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)
				{
					metaStructureAccess2 = (global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)metaStructureAccess2.structureAccess();
					namespaceHelper.leaveSubNamespace();
				}
				namespaceHelper.leaveSubNamespace();
			}

			/// <summary>
			/// The loop's value expression is visited as a whole first, at the outer namespace, and
			/// then its chain is replayed to enter one sub-namespace per field or array access. The
			/// body is resolved inside that namespace; for example, looping over a.b enters a then
			/// b, and leaves twice after the body.
			/// </summary>
			public override void visitHierarchicalForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalForEachLoop metaHierarchicalForEachLoop)
			{
				global::java.util.Stack stack = new global::java.util.Stack();
				global::de.melsavan.pleditor.generator.meta.MetaElement metaElement = (global::de.melsavan.pleditor.generator.meta.MetaElement)metaHierarchicalForEachLoop.value().adaptedObject();
				metaElement.accept(this);
				while (metaElement is global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)
				{
					global::de.melsavan.pleditor.generator.meta.MetaStructureAccess metaStructureAccess = (global::de.melsavan.pleditor.generator.meta.MetaStructureAccess)metaElement;
					stack.push(metaStructureAccess.selectedElement());
					metaElement = metaStructureAccess.structureAccess();
				}
				// The innermost base element is pushed last, so it is popped first and namespaces
				// are entered outermost first.
				stack.push(metaElement);
				int num = 0;
				while (!stack.empty())
				{
					global::de.melsavan.pleditor.generator.meta.MetaElement metaElement2 = (global::de.melsavan.pleditor.generator.meta.MetaElement)stack.pop();
					if (metaElement2 is global::de.melsavan.pleditor.generator.meta.MetaFieldAccess)
					{
						global::de.melsavan.pleditor.generator.meta.MetaFieldAccess metaFieldAccess = (global::de.melsavan.pleditor.generator.meta.MetaFieldAccess)metaElement2;
						namespaceHelper.enterSubNamespace(metaFieldAccess.accessedField().value());
						num++;
					}
					else if (metaElement2 is global::de.melsavan.pleditor.generator.meta.MetaArrayAccess)
					{
						global::de.melsavan.pleditor.generator.meta.MetaArrayAccess metaArrayAccess = (global::de.melsavan.pleditor.generator.meta.MetaArrayAccess)metaElement2;
						namespaceHelper.enterSubNamespace(metaArrayAccess.accessedArray().value());
						num++;
					}
				}
				metaHierarchicalForEachLoop.loopBody().accept(this);
				for (int i = 0; i < num; i++)
				{
					namespaceHelper.leaveSubNamespace();
				}
			}

			/// <summary>
			/// The array name itself is resolved in the current namespace; each index is resolved
			/// separately according to its kind.
			/// </summary>
			public override void visitArrayAccess(global::de.melsavan.pleditor.generator.meta.MetaArrayAccess metaArrayAccess)
			{
				metaArrayAccess.accessedArray().accept(this);
				for (int i = 0; i < metaArrayAccess.numberOfIndices(); i++)
				{
					global::de.melsavan.pleditor.generator.meta.MetaFactor metaFactor = metaArrayAccess.indexAt(i);
					// Indices whose adapted object is a MetaWithOperator are resolved as members
					// of the array. All other indices are resolved between startNewNamespace and
					// leaveThisNamespace instead of under the array.
					if (metaFactor.adaptedObject() is global::de.melsavan.pleditor.generator.meta.MetaWithOperator)
					{
						namespaceHelper.enterSubNamespace(metaArrayAccess.accessedArray().value());
						metaFactor.accept(this);
						namespaceHelper.leaveSubNamespace();
					}
					else
					{
						namespaceHelper.startNewNamespace();
						metaFactor.accept(this);
						namespaceHelper.leaveThisNamespace();
					}
				}
			}

			/// <summary>
			/// Second operands of the selection conditions are resolved in the surrounding
			/// namespace. Selected fields and first operands are resolved inside the material's
			/// namespace, so in a condition the left side names a material member and the right
			/// side names an outside value.
			/// </summary>
			public override void visitMaterialAccess(global::de.melsavan.pleditor.generator.meta.MetaMaterialAccess metaMaterialAccess)
			{
				metaMaterialAccess.material().accept(this);
				global::java.util.Iterator iterator = metaMaterialAccess.selectionConditions();
				while (iterator.hasNext())
				{
					global::de.melsavan.pleditor.generator.meta.MetaTestingOperator metaTestingOperator = (global::de.melsavan.pleditor.generator.meta.MetaTestingOperator)iterator.next();
					metaTestingOperator.secondOperand().accept(this);
				}
				namespaceHelper.enterSubNamespace(metaMaterialAccess.material().value());
				iterator = metaMaterialAccess.selectedFields();
				while (iterator.hasNext())
				{
					global::de.melsavan.pleditor.generator.meta.MetaValueAccess metaValueAccess = (global::de.melsavan.pleditor.generator.meta.MetaValueAccess)iterator.next();
					metaValueAccess.accept(this);
				}
				iterator = metaMaterialAccess.selectionConditions();
				while (iterator.hasNext())
				{
					global::de.melsavan.pleditor.generator.meta.MetaTestingOperator metaTestingOperator2 = (global::de.melsavan.pleditor.generator.meta.MetaTestingOperator)iterator.next();
					metaTestingOperator2.firstOperand().accept(this);
				}
				namespaceHelper.leaveSubNamespace();
			}

			/// <summary>
			/// Registers each declared name as a local variable before visiting the declaration.
			/// Hovering the declaration itself, or any later use, then finds the local descriptor
			/// instead of asking the scope provider.
			/// </summary>
			public override void visitVarDeclaration(global::de.melsavan.pleditor.generator.meta.MetaVarDeclaration metaVarDeclaration)
			{
				global::java.util.Iterator iterator = metaVarDeclaration.identifiers();
				while (iterator.hasNext())
				{
					global::de.melsavan.pleditor.generator.meta.MetaIdentifier metaIdentifier = (global::de.melsavan.pleditor.generator.meta.MetaIdentifier)iterator.next();
					global::de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptor genericSymbolDescriptor = new global::de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptor();
					genericSymbolDescriptor.setIsLokaleVariable(true);
					genericSymbolDescriptor.setDisplayName(metaIdentifier.value());
					genericSymbolDescriptor.setDescription("Lokale Variable");
					localVariables.put(metaIdentifier.value(), genericSymbolDescriptor);
				}
				// The base traversal visits the declaration's children, including these
				// identifiers.
				base.visitVarDeclaration(metaVarDeclaration);
			}

			/// <summary>
			/// Only the first level is looked up. It is replaced by a synthetic identifier named
			/// "#" plus the level's value, and its start is moved one column left so the source
			/// range still covers the visible name.
			/// </summary>
			public override void visitClassificationReference(global::de.melsavan.pleditor.generator.meta.MetaClassificationReference metaClassificationReference)
			{
				global::de.melsavan.pleditor.generator.meta.MetaIdentifier metaIdentifier = (global::de.melsavan.pleditor.generator.meta.MetaIdentifier)metaClassificationReference.levelAt(0);
				global::de.melsavan.pleditor.generator.meta.MetaIdentifier metaIdentifier2 = new global::de.melsavan.pleditor.generator.meta.MetaIdentifier(new global::java.lang.StringBuffer("#").append(metaIdentifier.value()).toString());
				metaIdentifier2.setSourceLocation(metaIdentifier.startLine(), metaIdentifier.startColumn() - 1, metaIdentifier.endLine(), metaIdentifier.endColumn());
				metaIdentifier2.accept(this);
			}

			/// <summary>
			/// Matches when the identifier starts on the mouse's parser line and the column lies
			/// between its start and its end inclusive. For example, "abc" at column 5 matches
			/// columns 5 through 8, so the position just after the last character also counts.
			/// </summary>
			public override void visitIdentifier(global::de.melsavan.pleditor.generator.meta.MetaIdentifier metaIdentifier)
			{
				if (metaIdentifier.startLine() == line + 1 && metaIdentifier.startColumn() <= column && metaIdentifier.startColumn() + global::java.lang.String.instancehelper_length(metaIdentifier.value()) >= column)
				{
					global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor symbolDescriptor;
					// A local variable takes priority over the scope provider's lookup in the
					// current namespace.
					if (localVariables.containsKey(metaIdentifier.value()))
					{
						symbolDescriptor = (global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor)localVariables.get(metaIdentifier.value());
					}
					else
					{
						symbolDescriptor = CodeToolTipWindow.scopeProviderOf(window).getScope().symbolDescriptor(metaIdentifier, namespaceHelper.@namespace());
					}
					identifier = new CodeToolTipWindow.Identifier(window);
					identifier.name = metaIdentifier.value();
					identifier.symbolDescriptor = symbolDescriptor;
					// Subtracts the wrapper line, so startLine becomes the editor line counting
					// from 1.
					identifier.startLine = metaIdentifier.startLine() - 1;
					// A leading "#" comes from visitClassificationReference, which moved the start
					// one column left; adding 1 restores the column of the name in the editor
					// text.
					if (global::java.lang.String.instancehelper_startsWith(metaIdentifier.value(), "#"))
					{
						identifier.startColumn = metaIdentifier.startColumn() + 1;
					}
					else
					{
						identifier.startColumn = metaIdentifier.startColumn();
					}
				}
			}
		}

		/// <summary>
		/// Drags the window by the title label. The press point stays fixed relative to the label,
		/// which moves with the window, so each drag event adds only the offset from that point.
		/// </summary>
		internal class WindowMover : global::java.awt.@event.MouseListener, global::java.util.EventListener, global::java.awt.@event.MouseMotionListener
		{
			private global::java.awt.Point start;

			internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window;

			internal WindowMover(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window)
			{
				this.window = window;
				start = null;
			}

			public virtual void mousePressed(global::java.awt.@event.MouseEvent mouseEvent)
			{
				start = mouseEvent.getPoint();
			}

			public virtual void mouseReleased(global::java.awt.@event.MouseEvent mouseEvent)
			{
				start = null;
			}

			public virtual void mouseDragged(global::java.awt.@event.MouseEvent mouseEvent)
			{
				if (start != null)
				{
					global::java.awt.Point point = mouseEvent.getPoint();
					global::java.awt.Point location = window.getLocation();
                    window.setLocation(location.x + (point.x - start.x), location.y + (point.y - start.y));
				}
			}

			public virtual void mouseClicked(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mouseEntered(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mouseExited(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mouseMoved(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}
		}

		/// <summary>
		/// Transparent 3-pixel strip that resizes the window while dragged, along the directions
		/// given to the constructor.
		/// </summary>
		internal class WindowResizer : global::javax.swing.JComponent, global::java.awt.@event.MouseListener, global::java.util.EventListener, global::java.awt.@event.MouseMotionListener
		{
			private bool horizontal;

			private bool vertical;

			private global::java.awt.Point start;

			private int minWidth;

			internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window;

			public WindowResizer(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window, bool horizontal, bool vertical)
			{
				this.window = window;
				start = null;
				this.horizontal = horizontal;
				this.vertical = vertical;
				if (horizontal && vertical)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(global::java.awt.Cursor.NW_RESIZE_CURSOR));
				}
				else if (horizontal)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(global::java.awt.Cursor.E_RESIZE_CURSOR));
				}
				else if (vertical)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(global::java.awt.Cursor.S_RESIZE_CURSOR));
				}
				setOpaque(false);
				// The strip is 3 pixels thick in each direction it resizes and 0 pixels in the
				// others.
				setPreferredSize(new global::java.awt.Dimension((!horizontal) ? 0 : 3, (!vertical) ? 0 : 3));
				this.addMouseListener(this);
				this.addMouseMotionListener(this);
			}

			public virtual void mousePressed(global::java.awt.@event.MouseEvent mouseEvent)
			{
				start = mouseEvent.getPoint();
				// While a title is shown the minimum width is the title's preferred width plus 2,
				// so dragging cannot clip it; otherwise the minimum is 200.
				minWidth = (CodeToolTipWindow.titlePanelOf(window).isVisible() ? (CodeToolTipWindow.titlePanelOf(window).getPreferredSize().width + 2) : CodeToolTipWindow.getMinWidth());
			}

			public virtual void mouseReleased(global::java.awt.@event.MouseEvent mouseEvent)
			{
				start = null;
			}

			/// <summary>
			/// The strip moves with the edge it drags, so the offset from the press point is the
			/// change in size. For example, a 300-pixel-wide window dragged 10 pixels right becomes
			/// 310, but never less than the minimum width or 50 pixels high.
			/// </summary>
			public virtual void mouseDragged(global::java.awt.@event.MouseEvent mouseEvent)
			{
				if (start != null)
				{
					global::java.awt.Point point = mouseEvent.getPoint();
					global::java.awt.Dimension size = window.getSize();
					int width = global::java.lang.Math.max(size.width + ((!horizontal) ? 0 : (point.x - start.x)), minWidth);
					int height = global::java.lang.Math.max(size.height + ((!vertical) ? 0 : (point.y - start.y)), CodeToolTipWindow.getMinHeight());
                    window.setSize(width, height);
				}
			}

			public virtual void mouseClicked(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mouseEntered(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mouseExited(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mouseMoved(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}
		}

		/// <summary>
		/// One handler that opens the tooltip when the timer fires and closes it on clicks, key
		/// presses, focus loss and scrolling in the editor.
		/// </summary>
		internal class WindowStateHandler : global::java.awt.@event.ActionListener, global::java.util.EventListener, global::java.awt.@event.MouseListener, global::java.awt.@event.MouseMotionListener, global::java.awt.@event.KeyListener, global::java.awt.@event.FocusListener,
			global::java.awt.@event.HierarchyListener, global::javax.swing.@event.ChangeListener
		{
			internal global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window;

			internal WindowStateHandler(global::de.melsavan.pleditor.ui.editor.CodeToolTipWindow window)
			{
				this.window = window;
			}

			/// <summary>
			/// Runs after the mouse has rested for the delay. It resolves the identifier under the
			/// mouse and either shows the tooltip just below it or hides the window.
			/// </summary>
			public virtual void actionPerformed(global::java.awt.@event.ActionEvent actionEvent)
			{
                // Focus goes back to the editor before the lookup, which keeps focus-driven
                // closing working while the tooltip is open.
                CodeToolTipWindow.codeTextAreaOf(window).requestFocus();
				CodeToolTipWindow.IdentifierResolver identifierResolver = new CodeToolTipWindow.IdentifierResolver(window);
				CodeToolTipWindow.Identifier identifier = identifierResolver.resolve();
				if (identifier != null)
				{
					try
					{
						int num = CodeToolTipWindow.codeTextAreaOf(window).getLineStartOffset(identifier.startLine - 1) + identifier.startColumn - 1;
						global::java.awt.Rectangle rectangle = CodeToolTipWindow.codeTextAreaOf(window).modelToView(num);
						global::java.awt.Point locationOnScreen = CodeToolTipWindow.codeTextAreaOf(window).getLocationOnScreen();
						// The window's top left is placed on screen at the identifier's first
						// character, directly below its line.
						CodeToolTipWindow.showIdentifier(window, locationOnScreen.x + rectangle.x, locationOnScreen.y + rectangle.y + rectangle.height, identifier);
					}
					catch (global::javax.swing.text.BadLocationException ex)
					{
						// A bad location here is wrapped as an unchecked exception instead of
						// being swallowed like errors in resolve.
						throw new global::java.lang.RuntimeException(ex);
					}
				}
				else
				{
                    window.setVisible(false);
				}
				// Stopping the repeating timer makes each pause of the mouse trigger exactly one
				// lookup.
				CodeToolTipWindow.timerOf(window).stop();
			}

			/// <summary>
			/// Each qualifying move records the point and restarts the countdown. Moves are ignored
			/// while the symbol tooltip setting is off, the editor is disabled, or the code
			/// assistant is showing.
			/// </summary>
			public virtual void mouseMoved(global::java.awt.@event.MouseEvent mouseEvent)
			{
				if (global::de.melsavan.pleditor.ui.settings.SettingsProvider.getInstance().isSymbolTooltipEnable() && CodeToolTipWindow.codeTextAreaOf(window).isEnabled() && !CodeToolTipWindow.codeAssistantWindowOf(window).isShowing())
				{
					CodeToolTipWindow.setMousePosition(window, mouseEvent.getPoint());
					CodeToolTipWindow.timerOf(window).restart();
				}
			}

			/// <summary>
			/// Leaving the editor cancels a pending lookup but leaves an open tooltip visible.
			/// </summary>
			public virtual void mouseExited(global::java.awt.@event.MouseEvent mouseEvent)
			{
				CodeToolTipWindow.timerOf(window).stop();
			}

			/// <summary>
			/// Any click in the editor closes the tooltip.
			/// </summary>
			public virtual void mouseClicked(global::java.awt.@event.MouseEvent mouseEvent)
			{
				window.close();
			}

			public virtual void mouseDragged(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mouseEntered(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mousePressed(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			public virtual void mouseReleased(global::java.awt.@event.MouseEvent mouseEvent)
			{
			}

			/// <summary>
			/// Typing closes the tooltip unless the code assistant is open.
			/// </summary>
			public virtual void keyPressed(global::java.awt.@event.KeyEvent keyEvent)
			{
				if (!CodeToolTipWindow.codeAssistantWindowOf(window).isShowing())
				{
					window.close();
				}
			}

			public virtual void keyReleased(global::java.awt.@event.KeyEvent keyEvent)
			{
			}

			public virtual void keyTyped(global::java.awt.@event.KeyEvent keyEvent)
			{
			}

			public virtual void focusGained(global::java.awt.@event.FocusEvent focusEvent)
			{
			}

			/// <summary>
			/// Closes the tooltip when the editor loses focus.
			/// </summary>
			public virtual void focusLost(global::java.awt.@event.FocusEvent focusEvent)
			{
				window.close();
			}

			/// <summary>
			/// Closes the tooltip when it is still visible but the editor is no longer showing.
			/// </summary>
			public virtual void hierarchyChanged(global::java.awt.@event.HierarchyEvent hierarchyEvent)
			{
				if (window.isShowing() && !CodeToolTipWindow.codeTextAreaOf(window).isShowing())
				{
					window.close();
				}
			}

			/// <summary>
			/// Fires on viewport changes, so scrolling the editor closes the tooltip instead of
			/// leaving it at a stale position.
			/// </summary>
			public virtual void stateChanged(global::javax.swing.@event.ChangeEvent changeEvent)
			{
				window.close();
			}
		}
	}
}
