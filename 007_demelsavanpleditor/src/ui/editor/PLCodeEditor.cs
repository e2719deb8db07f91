namespace de.melsavan.pleditor.ui.editor
{
	using AbstractAction = javax.swing.AbstractAction;
	using BorderFactory = javax.swing.BorderFactory;
	using ImageIcon = javax.swing.ImageIcon;
	using JLabel = javax.swing.JLabel;
	using JPanel = javax.swing.JPanel;
	using JScrollPane = javax.swing.JScrollPane;
	using JToggleButton = javax.swing.JToggleButton;
	using JToolBar = javax.swing.JToolBar;
	using DefaultHighlighter = javax.swing.text.DefaultHighlighter;
	using Element = javax.swing.text.Element;
	using JTextComponent = javax.swing.text.JTextComponent;
	using ActionListener = java.awt.@event.ActionListener;
	using Font = java.awt.Font;
	using ArrayList = java.util.ArrayList;
	using List = java.util.List;
	using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
	using MetaProgram = de.melsavan.pleditor.generator.meta.MetaProgram;
	using Marker = de.melsavan.pleditor.ui.editor.marker.Marker;
	using MarkerHandler = de.melsavan.pleditor.ui.editor.marker.MarkerHandler;
	using SettingsProvider = de.melsavan.pleditor.ui.settings.SettingsProvider;

	[System.Serializable]
	internal partial class PLCodeEditor : JPanel
	{
		private const long serialVersionUID = -6371558408720902459L;

		// sämtliche Widgets
		private PLSyntaxTextArea textPane;

		private StatusBar statusBar;
		internal EditableDocument editableDocument;

		// ob die Toolbar angezeigt werden soll
		private readonly bool enableToolBar;

		// ob das Text-Status-Panel angezeigt werden soll
		private readonly bool enableStatusBar;

		// ob der Settings-Button angezeigt werden soll
		private readonly bool enableSettingsAction;

		// ob der Pretty-Printer verwendet werden soll
		private readonly bool enablePrettyPrinterAction;

		// ob der Editor in einer Vollbildansicht vergrößert werden kann
		private readonly bool expandable;

		// alle notwendigen Aktionen des Editors
		private AbstractAction searchAction, settingsAction, markAction, expandAction, prettyPrinterAction;

		// der Scope Provider (hier zunächst noch null)
		private de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider scopeProvider = null;

		// der Button zum Schließen des Vollbilds
		private JToggleButton minimize;

		// der Werkzeugkasten
		private JToolBar toolBar;

		// ob das Dialog vollbild angezeigt wird
		private bool expanded = false;

		// der Vollbild-Titel
		private string fullScreenTitle;

		// um zurückzufinden ob der Text durch Pretty-Print geändert wurde
		private bool formated = false;

		// die Zeilennummer-Ansicht
		private LineNumberJList rHeader;

		// der Editor-Titel
		private JLabel title = new JLabel();

		// die Statusbar-Listeners
		private ArrayList statusbarListeners = new ArrayList();

		// Marker-Handler
		private MarkerHandler markerHandler;

		// die ursprüngliche Blinkrate des Carets
		private readonly int defaultBlinkRate;

		// der CodeEditorTyp
		private int editorType;

		// die Code-Assist-Komponenten
		private de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow codeAssistantWindow = null;

		private CodeToolTipWindow codeToolTipWindow = null;

		// die Klasse des Editors zum Laden der Icons
		internal static java.lang.Class editorClass;

		private static ikvm.@internal.CallerID callerID;

		/// <summary>
		/// Konstruktor für ein CodeEditor-Widget
		/// </summary>
		/// <param name="config"> die Konfiguration des Editors
		/// </param>
		/// <param name="eExpanded"> ob als Beginn die Vollbildansicht genommen werden soll
		/// </param>
		protected internal PLCodeEditor(PLCodeEditorConfig config, bool eExpanded)
		{
			textPane = new PLSyntaxTextArea();
			statusBar = new StatusBar(this);
			editableDocument = new EditableDocument();

			// konfiguriere das Widget
			enableToolBar = config.isEnableToolBar();
			enableStatusBar = config.isEnableStatusBar();
			enableSettingsAction = config.isEnableSettingsAction();
			enablePrettyPrinterAction = config.isEnablePrettyPrinterAction();
			expandable = config.isExpandable();
			expanded = eExpanded;
			// Without a title the label stays empty and no tooltip is set.
			if (config.getTitle() != null)
			{
				title.setText(config.getTitle());
				title.setToolTipText(config.getTooltip());
			}
			// Leaves 5 pixels of space left and right of the title.
			title.setBorder(BorderFactory.createEmptyBorder(0, 5, 0, 5));

			this.editorType = config.getEditorType();

			// initialisiere das Layout und die Komponenten
			initWidgetLayout();

			// merke die Blinkrate, die beim Schreiben im Editor verwendet wird
			this.defaultBlinkRate = textPane.getCaret().getBlinkRate();
		}

		/// <summary>
		/// Konstruktor für ein CodeEditor-Widget ohne Vollbildansicht
		/// </summary>
		public PLCodeEditor(PLCodeEditorConfig config) : this(config, false)
		{
		}

		/// <summary>
		/// Standard-Konstruktor für ein CodeEditor-Widget
		/// </summary>
		public PLCodeEditor() : this(new PLCodeEditorConfig())
		{
		}

		/// <summary>
		/// Erweitert um einen Listener am Minimalistbutton </summary>
		public virtual void addMinimizeActionListener(ActionListener l)
		{
			// minimize exists only when the toolbar is enabled and the editor is expandable.
			minimize.addActionListener(l);
		}

		/// <summary>
		/// Legt fest, ob im Editor geschrieben werden darf </summary>
		/// <param name="editable"> true, wenn der Text bearbeitet werden darf </param>
		public virtual void setEditable(bool editable)
		{
			// merke den aktuellen Schreibschutzstatus des Dokumentes
			editableDocument.setWriteProtected(!editable);

			// A read-only editor gets blink rate 0, so its caret does not blink. Making it
			// editable again restores the rate captured in the constructor.
			if (editable)
			{
				// Setze die alte Blinkrate
				textPane.getCaret().setBlinkRate(defaultBlinkRate);
			}
			else
			{
				// Setze die Blinkrate auf 0
				textPane.getCaret().setBlinkRate(0);
			}

			// den Caret nur anzeigen, wenn das Textpane den Fokus hat
			if (textPane.hasFocus())
			{
				// The caret is shown only while the text area has the focus, whatever the editable
				// state.
				textPane.getCaret().setVisible(true);
			}
			else
			{
				textPane.getCaret().setVisible(false);
			}

			// setze die Hintergrundfarbe des textPane, je nach schreibenden oder nur lesenden Status
			if (editable)
			{
				textPane.setBackground(SettingsProvider.getInstance().getColor("background.color"));
			}
			else
			{
				textPane.setBackground(SettingsProvider.getInstance().getColor("disabledbackground.color"));
			}

			// pretty printer action setzen
			if (prettyPrinterAction != null)
			{
				// prettyPrinterAction exists only when the toolbar is enabled. Here it follows the
				// editable state and overrides the setting taken from the configuration in
				// initToolBar.
				prettyPrinterAction.setEnabled(editable);
			}
		}

		/// <summary>
		/// Setzt den Text der in den Editor gelangt </summary>
		/// <param name="text"> der zu setzende Text </param>
		public virtual void setText(string text)
		{
			// Merken ob Dokument bzw. Inhalt schon schreibgeschützt ist
			bool oldWriteProtectedStatus = editableDocument.isWriteProtected();
			// Both document flags are saved so they can be restored afterwards. Write protection
			// must be off, or a read-only editor could not receive text. Space insertion is off so
			// that tabs in the loaded text stay tabs. The finally block restores both even if
			// setting the text fails.
			bool oldInsertSpacesStatus = editableDocument.isInsertSpacesForTabs();
			try
			{
				// Dokument vor dem Schreibzugriff schreibbar machen
				editableDocument.setWriteProtected(false);
				editableDocument.setInsertSpacesForTabs(false);
				textPane.setText(text);
				// Positionieren an den Anfang
				textPane.setCaretPosition(0);
			}
			finally
			{
				// Dokument eventuell wieder schreibgeschützt markieren
				editableDocument.setWriteProtected(oldWriteProtectedStatus);
				editableDocument.setInsertSpacesForTabs(oldInsertSpacesStatus);
			}
		}


		/// <summary>
		/// Für den Fall das die PLTextEditorConfig.enableCodeAssist auf true gesetzt wurde,
		/// muss danach der ScopeProvider in den PLTextEditor gesetzt werden über dieses Methode </summary>
		public virtual void setScopeProvider(de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider newScopeProvider)
		{
			// The scope provider can be set only once, and a second call throws
			// IllegalStateException. Both code-assist windows are built from it, and both must
			// exist before the tooltip window is linked to the assistant.
			if (scopeProvider == null)
			{
				scopeProvider = newScopeProvider;
				this.codeAssistantWindow = new de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow(textPane, newScopeProvider);
				this.codeToolTipWindow = new CodeToolTipWindow(textPane, editorType, newScopeProvider);

				this.codeToolTipWindow.connectWithAssistant(this.codeAssistantWindow);
			}
			else
			{
				throw new java.lang.IllegalStateException("ScopeProvider wurde bereits gesetzt.");
			}
		}


		/// <summary>
		/// Entfernt einen Listener am Minimalistbutton </summary>
		public virtual void removeMinimizeActionListener(ActionListener l)
		{
			minimize.removeActionListener(l);
		}

		/// <summary>
		/// Um Speicher freizugeben </summary>
		public virtual void destroy()
		{
			// The assistant and tooltip windows are disconnected first, while the text area still
			// exists, and only then are the references dropped. After destroy, methods that use
			// textPane, rHeader, title, statusBar or the listener list can no longer be used,
			// except those that check for null.
			if (this.codeAssistantWindow != null)
			{
				this.codeAssistantWindow.disconnectFromCodeEditor();
			}
			if (this.codeToolTipWindow != null)
			{
				this.codeToolTipWindow.disconnectFromCodeEditor();
			}
			textPane = null;
			statusBar.removeAll();
			statusBar = null;
			editableDocument = null;
			searchAction = null;
			settingsAction = null;
			markAction = null;
			expandAction = null;
			if (toolBar != null)
			{
				toolBar.removeAll();
			}
			toolBar = null;
			scopeProvider = null;
			prettyPrinterAction = null;
			rHeader = null;
			title = null;
			statusbarListeners.clear();
			statusbarListeners = null;
			markerHandler = null;

			this.codeAssistantWindow = null;
			this.codeToolTipWindow = null;
			this.removeAll();
		}

		public virtual string getText()
		{
			return textPane.getText();
		}

		/// <summary>
		/// Holt das TextPane vom PLTextEditor, um evtl. DocumentListener am PLTextEditor anzubringen. </summary>
		/// <returns> das JTextPane </returns>
		public virtual JTextComponent getTextComponent()
		{
			return textPane;
		}

		/// <summary>
		/// Lädt das im <kbd>SettingsProvider</kbd> konfigurierte Farbprofil neu.
		/// </summary>
		public virtual void loadColorProfile()
		{
			this.textPane.loadColorProfile();
		}

		/// <summary>
		/// Prüft, ob im Editor geschrieben werden darf
		/// </summary>
		public virtual bool isEditable()
		{
			bool result = false;
			// After destroy textPane is null, and the editor reports itself as not editable
			// instead of reaching the dropped document.
			if (textPane != null)
			{
				result = !editableDocument.isWriteProtected();
			}
			return result;
		}

		/// <summary>
		/// Liefert das Programmelement an einer Position im Text
		/// </summary>
		protected internal virtual MetaElement getElementAtPos(MetaProgram program, int pos)
		{
			int i = textPane.getLineOfOffset(pos);
			Element root = textPane.getDocument().getDefaultRootElement();
			int index = root.getElementIndex(pos);
			Element lineElement = root.getElement(index);
			int start = lineElement.getStartOffset();
			int column = pos - start;
			int line = index + 1;
			column++;
			CodePositionTraverser traverser = new CodePositionTraverser(program, line, column);
			return traverser.getMetaElement();
		}

		/// <summary>
		/// Liefert den Offset des Anfangs einer Zeile
		/// </summary>
		/// <param name="line"> die Zeilennummer </param>
		public virtual int getLineStartOffset(int line)
		{
			int result = 0;
			// line is 1-based. For a line below 1, or past the last line (getElement then gives
			// null), the result is 0, the start of the document.
			if (textPane != null && textPane.getDocument() != null && textPane.getDocument().getDefaultRootElement() != null && line - 1 >= 0 && textPane.getDocument().getDefaultRootElement().getElement(line - 1) != null)
			{
				result = textPane.getDocument().getDefaultRootElement().getElement(line - 1).getStartOffset();
			}
			return result;
		}

		/// <summary>
		/// Liefert den CodeEditorTyp
		/// </summary>
		/// <returns> typ
		/// </returns>
		public virtual int getEditorType()
		{
			return editorType;
		}

		/// <summary>
		/// Merkt, ob der Text durch den Pretty-Printer formatiert wurde
		/// </summary>
		/// <param name="formated"> true, wenn formatiert wurde
		/// </param>
		private void setFormated(bool formated)
		{
			this.formated = formated;
		}

		/// <summary>
		/// Initialisiert die Widgets auf sie benötigten ausmasse
		/// </summary>
		private void initWidgetLayout()
		{
			// setzt das Hauptwidget auf BorderLayout
			this.setLayout(new java.awt.BorderLayout());
			// The editable document is installed before the highlighter, ruler, line-number list
			// and caret listener are attached. Anything that reads the document from textPane
			// during construction therefore already gets editableDocument.
			textPane.setDocument(editableDocument);

			// initialisiert die ToolBar und hängt sie ein (wenn allow=true)
			initTitleAndToolBar();

			DefaultHighlighter highlighter = new DefaultHighlighter();

			textPane.setHighlighter(highlighter);
			textPane.setFont(new Font("Monospaced", Font.PLAIN, 11));
			JPanel panelScrr = new JPanel(new java.awt.BorderLayout());
			panelScrr.add(textPane);
			JScrollPane scrollPane = new JScrollPane(panelScrr);

			Ruler ruler = new Ruler(textPane);
			scrollPane.setColumnHeaderView(ruler);
			// Scrolling moves 20 pixels per arrow step and 200 per page step, in both directions.
			scrollPane.getHorizontalScrollBar().setUnitIncrement(20);
			scrollPane.getHorizontalScrollBar().setBlockIncrement(200);
			scrollPane.getVerticalScrollBar().setUnitIncrement(20);
			scrollPane.getVerticalScrollBar().setBlockIncrement(200);
			this.rHeader = new LineNumberJList(textPane);
			// getMarkerHandler is virtual, so a subclass can supply a handler here while the
			// constructor runs. The markerHandler field itself is still null at this point.
			if (getMarkerHandler() != null)
			{
				rHeader.setMarkerHandler(getMarkerHandler());
			}

			scrollPane.setRowHeaderView(rHeader);

			// hier noch scrollPane des PLTextEditors und dessen ScrollVerhalten in Bezug auf Marker definieren
			new JScrollPaneAdjuster(scrollPane);

			add(scrollPane, "Center");

			// initialisiert die StatusBar und hängt sie ein (wenn allow=true)
			if (enableStatusBar)
			{
				initStatusBar();
			}

			// beim CaretMove die Statusmeldung neu setzen (den Listener registrieren)
			textPane.addCaretListener(new CaretPositionListener(this));
		}

		/// <summary>
		/// Initialisiert die ToolBar-Leiste am Kopf des PLTextEditors
		/// </summary>
		private void initTitleAndToolBar()
		{
			if (enableToolBar)
			{
				initToolBar();
			}

			// einen Dialogtitel definieren
			JPanel titelbar = new JPanel(new java.awt.BorderLayout());
			titelbar.add(title, "Center");
			if (enableToolBar)
			{
				titelbar.add(toolBar, "East");
			}
			add(titelbar, "North");
		}

		public virtual MarkerHandler getMarkerHandler()
		{
			return markerHandler;
		}

		/// <summary>
		/// Initialisiert die Statuszeile am unteren Rand des PLTextEditors
		/// </summary>
		private void initStatusBar()
		{
			// den Caret-Status in die Statuszeile einbinden und anzeigen
			int caretpos = textPane.getCaretPosition();
			statusBar.setCarretPosition(caretpos);
			add(statusBar, "South");
		}

		/// <summary>
		/// Initialisiert die ToolBar, die am Kopf des PLTextEditors angebracht werden kann
		/// </summary>
		private void initToolBar()
		{
			initActions();

			// Initialisieren und Einhängen der einzelnen ToolBar-Buttons
			toolBar = new JToolBar();
			toolBar.setRollover(true);
			toolBar.setFloatable(false);
			// This starts from the configuration; a later setEditable call replaces it with the
			// editable state.
			prettyPrinterAction.setEnabled(enablePrettyPrinterAction);
			toolBar.add(prettyPrinterAction);
			if (enableSettingsAction)
			{
				toolBar.add(settingsAction);
			}
			toolBar.add(searchAction);
			toolBar.add(markAction);
			if (expandable)
			{
				// In full-screen mode the minimize toggle takes the place of the expand action, so
				// only one of the two is added.
				if (!expanded)
				{
					toolBar.add(expandAction);
				}
				else
				{
					toolBar.add(minimize);
				}
			}
		}

		/// <summary>
		/// Initialisiert die Actions des PLTextEditors
		/// </summary>
		private void initActions()
		{
			// Actions are created only through initToolBar, so with the toolbar disabled all of
			// them stay null. expandAction and minimize are created only when the editor is
			// expandable.
			settingsAction = new EditorSettingsAction(this, "Farbprofil", new ImageIcon(getEditorClass().getResource("theme_category.gif")));
			settingsAction.putValue("ShortDescription", "Farbprofil");
			prettyPrinterAction = new PrettyPrinterAction(this, "Formatieren", new ImageIcon(getEditorClass().getResource("format.gif")));
			prettyPrinterAction.putValue("ShortDescription", "Formatieren");
			searchAction = new SearchAction(this, "Suchen", new ImageIcon(getEditorClass().getResource("search.gif")));
			searchAction.putValue("ShortDescription", "Suchen");
			markAction = new MarkBlockAction(this, "Block markieren", new ImageIcon(getEditorClass().getResource("segment.gif")));
			markAction.putValue("ShortDescription", "Block markieren");
			if (expandable)
			{
				minimize = new JToggleButton(new ImageIcon(getEditorClass().getResource("writeout_co.gif")), true);
				expandAction = new FullScreenAction(this, "Fenstervergrößern", new ImageIcon(getEditorClass().getResource("writeout_co.gif")));
				expandAction.putValue("ShortDescription", "Fenster vergrößern");
			}
		}

		/// <summary>
		/// Liefert die Klasse des Editors, über die die Icons geladen werden
		/// </summary>
		private static java.lang.Class getEditorClass()
		{
			// The class is looked up once and cached in a static field. It is the anchor for
			// getResource, so icon names such as "format.gif" are resolved relative to its
			// package. A missing class is turned into NoClassDefFoundError.
			if (editorClass == null)
			{
				try
				{
					editorClass = java.lang.Class.forName("de.melsavan.pleditor.ui.editor.PLCodeEditor", getCallerID());
				}
				catch (java.lang.ClassNotFoundException e)
				{
					throw new java.lang.NoClassDefFoundError(e.getMessage());
				}
			}
			return editorClass;
		}

		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (callerID == null)
			{
				// Created on first use and then reused for every class lookup.
				callerID = new CallerIDImpl();
			}
			return callerID;
		}

		/// <summary>
		/// Benachrichtigt die StatusbarListener über eine neue Statusmeldung
		/// </summary>
		private void fireNotificationChange(string status)
		{
			for (int u = 0; u < statusbarListeners.size(); u++)
			{
				((StatusbarListener) statusbarListeners.get(u)).notificationChange(status);
			}
		}

		/// <summary>
		/// Hängt einen Marker an </summary>
		/// <param name="m"> der Marker </param>
		private void addMarker(Marker m, bool revalidate)
		{
			this.rHeader.addMarker(m);
		}

		/// <summary>
		/// Benachrichtigt die StatusbarListener über einen neuen Status
		/// </summary>
		private void fireStatusChange(string status)
		{
			if (statusbarListeners != null)
			{
				for (int u = 0; u < statusbarListeners.size(); u++)
				{
					((StatusbarListener) statusbarListeners.get(u)).statusChange(status);
				}
			}
		}

		/// <summary>
		/// Setzt den Text des Editors anhand des Dialogtextes am Ende des Dialoges
		/// </summary>
		/// <param name="d"> das Dialog mit dem zu setzenden Text </param>
		private void setTextFrom(FullScreanDialog d)
		{
			// Changes from the full-screen dialog are taken over only while the editor is
			// editable. In read-only mode the dialog text is dropped and the caret is left where
			// it was.
			if (isEditable())
			{
				// Unchanged text is not set again, so document and undo listeners see no replace
				// when the dialog changed nothing.
				if (!getText().Equals(d.getText()))
				{
					setText(d.getText());
				}
				textPane.grabFocus();
				// This must come after setText, which moves the caret to 0; it puts the caret back
				// where it stood in the dialog.
				textPane.setCaretPosition(d.getCaretPosition());
			}
		}

		/// <summary>
		/// Setzt die Statusmeldung der CodeEditor </summary>
		/// <param name="notification"> die neu zu setzende Statusmeldung </param>
		public virtual void setNotification(string notification)
		{
			// die Satusmeldung im  CodeEditor selbst hinterlegen
			if (enableStatusBar && statusBar != null)
			{
				// Only the label needs the status bar; the listeners are told in any case, even
				// when the status bar is disabled.
				statusBar.setNotification(notification);
			}
			// die interesierten Statusbar-Listener informieren
			fireNotificationChange(notification);
		}

		/// <summary>
		/// Öffnet den Suchdialog </summary>
		public virtual void openSearchDiaolog()
		{
			// searchAction is null without a toolbar, so the call then does nothing; the same
			// holds for prettyCode and expandWindow. The action is run with a null event.
			if (searchAction != null)
			{
				searchAction.actionPerformed(null);
			}
		}

		/// <summary>
		/// Aktiviert den PrettyPrinter des CodeEditors </summary>
		public virtual void prettyCode()
		{
			if (prettyPrinterAction != null)
			{
				prettyPrinterAction.actionPerformed(null);
			}
		}

		/// <summary>
		/// Erweitert das offene Fenster auf seine maximale Ausmaße </summary>
		public virtual void expandWindow()
		{
			if (expandAction != null)
			{
				expandAction.actionPerformed(null);
			}
		}

		/// <summary>
		/// Setze den Titel des Vollbild-Textfensters
		/// </summary>
		public virtual void setFullScreenTitle(string fullScreenTitle)
		{
			this.fullScreenTitle = fullScreenTitle;
		}

		/// <summary>
		/// Setzt die Caret-Position im PLTextEditor </summary>
		/// <param name="position"> die Caret-Position im Dokument </param>
		public virtual void setCaretPosition(int position)
		{
			textPane.setCaretPosition(position);
		}


		/// <summary>
		/// Setzt eine Collection von Markern in die Zeilennummeranzeige </summary>
		/// <param name="markers"> eine Collection von Markern </param>
		public virtual void addMarker(List markers)
		{
			// Markers are added one by one and the panel is repainted once at the end, also for an
			// empty list.
			for (int i = 0; i < markers.size(); i++)
			{
				addMarker((Marker) markers.get(i), false);
			}
			this.repaint();
		}

		/// <summary>
		/// Fügt einen Marker in die Zeilennummeranzeige ein </summary>
		/// <param name="m"> der Marker </param>
		public virtual void addMarker(Marker m)
		{
			addMarker(m, true);
		}

		/// <summary>
		/// Setzt einen DocumentListener an das Dokument vom PLTextEditor
		/// </summary>
		public virtual void addDocumentListener(javax.swing.@event.DocumentListener l)
		{
			textPane.getDocument().addDocumentListener(l);
		}

		/// <summary>
		/// Setzt einen UndoableEditListener an das Dokument vom PLTextEditor
		/// </summary>
		public virtual void addUndoableEditListener(javax.swing.@event.UndoableEditListener l)
		{
			textPane.getDocument().addUndoableEditListener(l);
		}

		/// <summary>
		/// Fügt einen StatusbarListener in den PLTextEditor </summary>
		/// <param name="l"> der StatusbarListener </param>
		public virtual void addStatusbarListener(StatusbarListener l)
		{
			// Null listeners are ignored; a listener added twice is notified twice.
			if (l != null)
			{
				statusbarListeners.add(l);
			}
		}

		/// <summary>
		/// Setzt den Titel des Diaologes
		/// </summary>
		/// <param name="eTitle"> der Dialogtitel </param>
		public virtual void setTitle(string eTitle)
		{
			// A null title is shown as an empty label.
			if (eTitle == null)
			{
				eTitle = "";
			}
			title.setText(eTitle);
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Titel
		/// </summary>
		/// <param name="eTitle"> true dann Titel aktiv </param>
		public virtual void setTitleEnabled(bool eTitle)
		{
			title.setEnabled(eTitle);
		}

		/// <summary>
		/// Setzt den Caret auf die durch den Paramater angegebenen Zeile
		/// </summary>
		/// <param name="line"> die Zeilennummer </param>
		public virtual void setCaretPositionFromLine(int line)
		{
			if (textPane != null)
			{
				// A line outside the document sends the caret to offset 0.
				textPane.setCaretPosition(this.getLineStartOffset(line));
			}
		}

		/// <summary>
		/// Diese Methode muss von einer konkreten Implementierung überschrieben werden um einen bestimmen Marker zu deaktivieren. Per Default passiert hier nichts. Die Klasse des Markers dient hier zur Eindentifizierung </summary>
		/// <param name="line"> die Zeilennummer </param>
		/// <param name="m"> die Markerklasse </param>
		public virtual void deactivateMarker(int line, java.lang.Class m)
		{
		}

		/// <summary>
		/// Lösche Marker an einer bestimmten Zeile </summary>
		/// <param name="type"> Markertyp der zu entfernenden Marker </param>
		/// <param name="line"> Zeilennummer </param>
		public virtual void removeMarker(int type, int line)
		{
			rHeader.removeMarker(type, line);
		}

		/// <summary>
		/// Setzt den MarkerHandler, auch in der Zeilennummeranzeige </summary>
		/// <param name="handler"> der Markerhandler </param>
		public virtual void setMarkerHandler(MarkerHandler handler)
		{
			markerHandler = handler;
			rHeader.setMarkerHandler(handler);
		}

		/// <summary>
		/// Löscht alle Marker mit der Markerkennung aus dem Zeilennummernviewer
		/// </summary>
		public virtual void removeAllMarker(int markerType)
		{
			rHeader.removeAllMarker(markerType);
		}

		public virtual bool isFormated()
		{
			return formated;
		}

		/// <summary>
		/// These static accessors let the nested and helper classes reach private state and methods
		/// of the editor.
		/// </summary>
		internal static StatusBar accessStatusBar(PLCodeEditor editor)
		{
			return editor.statusBar;
		}

		internal static PLSyntaxTextArea accessTextPane(PLCodeEditor editor)
		{
			return editor.textPane;
		}

		internal static int accessEditorType(PLCodeEditor editor)
		{
			return editor.editorType;
		}

		internal static void accessSetFormated(PLCodeEditor editor, bool formated)
		{
			editor.setFormated(formated);
		}

		internal static bool accessEnableToolBar(PLCodeEditor editor)
		{
			return editor.enableToolBar;
		}

		internal static bool accessExpandable(PLCodeEditor editor)
		{
			return editor.expandable;
		}

		internal static de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider accessScopeProvider(PLCodeEditor editor)
		{
			return editor.scopeProvider;
		}

		internal static string accessFullScreenTitle(PLCodeEditor editor)
		{
			return editor.fullScreenTitle;
		}

		internal static void accessSetTextFrom(PLCodeEditor editor, FullScreanDialog dialog)
		{
			editor.setTextFrom(dialog);
		}

		internal static void accessFireStatusChange(PLCodeEditor editor, string status)
		{
			editor.fireStatusChange(status);
		}

		/// <summary>
		/// Die Statuszeile mit Zeilen- und Spaltenanzeige sowie der Statusmeldung
		/// </summary>
		[System.Serializable]
		internal partial class StatusBar : JPanel
		{
			private const long serialVersionUID = -7884786967247707333L;

			private JLabel textLabel;
			private JLabel notification;
			private int line;
			private int column;

			internal readonly PLCodeEditor editor;

			/// <summary>
			/// Zeigt Zeile und Spalte zur Caret-Position an </summary>
			public virtual void setCarretPosition(int position)
			{
				calculatePosition(position);
				textLabel.setText("Zeile " + line + ", Spalte " + column);
				// Every caret update also goes to the status listeners with the same text as the
				// label, for example "Zeile 3, Spalte 6".
				editor.fireStatusChange(textLabel.getText());
			}

			private void calculatePosition(int position)
			{
				Element root = editor.textPane.getDocument().getDefaultRootElement();
				int index = root.getElementIndex(position);
				Element lineElement = root.getElement(index);
				int start = lineElement.getStartOffset();
				int offset = position - start;
				line = index + 1;
				column = offset + 1;
			}

			public virtual void setNotification(string text)
			{
				notification.setText(text);
			}
		}

		private sealed class CallerIDImpl : ikvm.@internal.CallerID
		{
			internal CallerIDImpl()
			{
			}
		}
	}
}
