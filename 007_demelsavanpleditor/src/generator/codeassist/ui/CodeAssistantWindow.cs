/*
 * Shows a completion popup for a Swing text editor and applies the chosen entry to the document.
 * Ctrl+Space in the editor calls openWindow, which asks CodeAssistant for choices at the caret,
 * loads them into CodeAssistantListModel and places the window near the caret. While the popup is
 * open, caret moves refresh the list through updateWindow, and keys are routed to the list. Enter
 * or a double click calls closeWindow(true), which swaps the typed prefix for the chosen element's
 * text. WindowResizer strips around the list let the user drag the popup's size, which is saved in
 * settings and reused by the next openWindow.
 */
using System;
using System.Runtime.Serialization;
namespace de.melsavan.pleditor.generator.codeassist.ui
{
	/// <summary>
	/// A borderless window owned by the editor's frame. It listens to the editor for keys, caret
	/// moves and hierarchy changes, and to its own list for double clicks.
	/// </summary>
	[Serializable]
	class CodeAssistantWindow : global::javax.swing.JWindow, global::java.awt.@event.KeyListener, global::java.util.EventListener, global::java.awt.@event.MouseListener, global::java.awt.@event.HierarchyListener, global::javax.swing.@event.CaretListener
	{
		/// <summary>
		/// One shared icon per syntax element kind. They are loaded once in the static constructor
		/// and chosen by SyntaxCellRenderer from the element's type code.
		/// </summary>
		private static global::javax.swing.Icon localVarIcon;
		
		private static global::javax.swing.Icon categoryGroupIcon;
		
		private static global::javax.swing.Icon categoryIcon;
		
		private static global::javax.swing.Icon flowIcon;
		
		private static global::javax.swing.Icon checkIcon;
		
		private static global::javax.swing.Icon propertyIcon;
		
		private static global::javax.swing.Icon functionIcon;
		
		private static global::javax.swing.Icon functionIntIcon;
		
		private static global::javax.swing.Icon structIcon;
		
		private static global::javax.swing.Icon fieldIcon;
		
		private static global::javax.swing.Icon initValueIcon;
		
		private static global::javax.swing.Icon helpVarIcon;
		
		private static global::javax.swing.Icon paramIcon;
		
		private static global::javax.swing.Icon materialRefIcon;
		
		private static global::javax.swing.Icon templateIcon;
		
		private static global::javax.swing.Icon keywordIcon;
		
		private static global::javax.swing.Icon dsbStructIcon;
		
		private static global::javax.swing.Icon dsbSatzartIcon;
		
		private static global::javax.swing.Icon dsbFieldIcon;
		
		private static global::javax.swing.Icon sdfStructIcon;
		
		private static global::javax.swing.Icon sdfFieldIcon;
		
		private static global::javax.swing.Icon kontextdatenFieldIcon;
		
		private static global::javax.swing.Icon kontextdatenStructIcon;
		
		/// <summary>
		/// Lower bounds that WindowResizer.mouseDragged enforces on the window's height and width.
		/// </summary>
		private const int MIN_HEIGHT = 50;
		
		private const int MIN_WIDTH = 150;
		
		/// <summary>
		/// The editor whose text is analysed and edited; it is set to null only by
		/// disconnectFromCodeEditor.
		/// </summary>
		private global::javax.swing.text.JTextComponent codeTextComponent;
		
		/// <summary>
		/// Supplies the scope, scope type and custom choices for each computation, and decides
		/// whether a chosen custom element is inserted.
		/// </summary>
		private global::de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider scopeProvider;
		
		private global::de.melsavan.pleditor.generator.codeassist.CodeAssistant codeAssistant;
		
		private global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow.CodeAssistantListModel codeAssistListModel;
		
		private global::javax.swing.JList list;
		
		/// <summary>
		/// ChangeListeners notified by fireSelectionChanged, in the order they were added.
		/// </summary>
		private global::java.util.Vector selectionChangeListeners;
		
		internal static global::java.lang.Class codeAssistantClass;
		
		private static global::ikvm.@internal.CallerID callerId;
		
		/// <summary>
		/// Lets other classes in this package close the popup, with b choosing whether the selected
		/// entry is applied.
		/// </summary>
		internal static void closeWindowFor(global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow window, bool b)
		{
			int num = b ? 1 : 0;
			window.closeWindow(num != 0);
		}
		
		/// <summary>
		/// Lets other classes in this package notify the selection change listeners.
		/// </summary>
		internal static void fireSelectionChangedFor(global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow window)
		{
			window.fireSelectionChanged();
		}
		
		/// <summary>
		/// Recomputes the choices from the editor's full text and the selection start, then pushes
		/// the result into the list model. A wait cursor is shown during the computation, and the
		/// finally block restores the old cursor even if computeChoices throws.
		/// </summary>
		private void updateList()
		{
			global::java.awt.Cursor cursor = codeTextComponent.getCursor();
			codeTextComponent.setCursor(global::java.awt.Cursor.getPredefinedCursor(3));
			try
			{
				global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
				int selectionStart = codeTextComponent.getSelectionStart();
				// Guards the append so that a null text gives an empty string and not the text
				// "null".
				if (codeTextComponent.getText() != null)
				{
					stringBuffer.append(codeTextComponent.getText());
				}
				// For a JTextPane, every carriage return is removed, scanning backwards so a
				// deletion does not shift the indexes still to be visited. This keeps the string's
				// indexes in line with selectionStart, which counts document positions.
				if (codeTextComponent is global::javax.swing.JTextPane)
				{
					for (int num = stringBuffer.length() - 1; num >= 0; num -= 1)
					{
						if (stringBuffer.charAt(num) == '\r')
						{
							stringBuffer.deleteCharAt(num);
						}
					}
				}
				codeAssistListModel.setCodeAssistantResult(codeAssistant.computeChoices(scopeProvider.getScope(), scopeProvider.getScopeType(), scopeProvider.getCustomChoices(), stringBuffer.toString(), selectionStart));
			}
			finally
			{
				codeTextComponent.setCursor(cursor);
			}
		}
		
		/// <summary>
		/// Selects the row and scrolls the list so that the row is in view.
		/// </summary>
		private void selectElementAtIndex(int num)
		{
			list.setSelectedIndex(num);
			list.ensureIndexIsVisible(num);
		}
		
		/// <summary>
		/// Builds one ChangeEvent with this window as its source and passes it to every registered
		/// listener.
		/// </summary>
		private void fireSelectionChanged()
		{
			global::javax.swing.@event.ChangeEvent changeEvent = new global::javax.swing.@event.ChangeEvent(this);
			global::java.util.Iterator iterator = selectionChangeListeners.iterator();
			while (iterator.hasNext())
			{
				((global::javax.swing.@event.ChangeListener) iterator.next()).stateChanged(changeEvent);
			}
		}
		
		/// <summary>
		/// Opens the popup only if at least one choice exists; with no choices nothing is shown.
		/// The window is placed just below the caret's line, or above it when the space below is
		/// too small.
		/// </summary>
		private void openWindow()
		{
			updateList();
			if (codeAssistListModel.getSize() > 0)
			{
				global::java.awt.Rectangle caretRectangle;
				try
				{
					// Converts the caret offset to a rectangle in editor coordinates; a bad offset
					// is rethrown as an unchecked exception.
					caretRectangle = codeTextComponent.modelToView(codeTextComponent.getCaret().getDot());
				}
				catch (global::javax.swing.text.BadLocationException ex)
				{
					throw new global::java.lang.RuntimeException(ex);
				}
				// num is the line height, num2 the screen x of the caret, num3 the screen y just
				// below the caret's line, and num4 the top of that line. num5 is the chosen top,
				// which defaults to below the line.
				int num = codeTextComponent.getFontMetrics(codeTextComponent.getFont()).getHeight();
				int num2 = codeTextComponent.getLocationOnScreen().x + caretRectangle.x;
				int num3 = codeTextComponent.getLocationOnScreen().y + caretRectangle.y + num;
				int num4 = num3 - num;
				int num5 = num3;
				// pack() gives the preferred size, which is used only when no size has been saved
				// by an earlier resize drag.
				pack();
				global::java.awt.Dimension codeAssistantWindowSize = global::de.melsavan.pleditor.ui.settings.SettingsProvider.getInstance().getCodeAssistantWindowSize();
				int num6;
				int num7;
				if (codeAssistantWindowSize != null)
				{
					num6 = codeAssistantWindowSize.width;
					num7 = codeAssistantWindowSize.height;
				}
				else
				{
					num6 = getSize().width;
					num7 = getSize().height;
				}
				global::java.awt.GraphicsEnvironment localGraphicsEnvironment = global::java.awt.GraphicsEnvironment.getLocalGraphicsEnvironment();
				global::java.awt.Rectangle maximumWindowBounds = localGraphicsEnvironment.getMaximumWindowBounds();
				int num8 = maximumWindowBounds.width;
				int num9 = maximumWindowBounds.height;
				// The width is capped at the usable screen width, and x is moved left when the
				// window would pass the right edge.
				if (num6 > num8)
				{
					num6 = num8;
				}
				int num10 = num8 - num6;
				if (num10 < num2)
				{
					num2 = num10;
				}
				// When the height does not fit below the line, the popup goes above it if that
				// fits. Otherwise it takes the larger side with a shrunken height. Example: usable
				// height 1000, line top 800, line height 20, so the space below is 180; a 300 high
				// popup does not fit, 800 - 300 = 500 >= 0, so its top becomes 500.
				int num11 = num9 - num3;
				if (num7 > num11)
				{
					int num12 = num4 - num7;
					if (num12 >= 0)
					{
						num5 = num12;
					}
					else if (num11 > num4)
					{
						num7 = num11;
					}
					else
					{
						// Neither side fits and the space above is at least as large as the space
						// below, so the popup fills from the screen top down to the caret's line.
						num5 = 0;
						num7 = num4;
					}
				}
				setLocation(num2, num5);
				setSize(num6, num7);
				setVisible(true);
				// The first entry is preselected each time the popup opens, and listeners are told
				// about it.
				selectElementAtIndex(0);
				fireSelectionChanged();
			}
		}
		
		/// <summary>
		/// Hides the popup. When b is true and a row is selected, the editor text from the result
		/// offset up to the selection end is replaced by the element's replace text.
		/// </summary>
		private void closeWindow(bool b)
		{
			if (b)
			{
				if (list.getSelectedIndex() >= 0)
				{
					global::de.melsavan.pleditor.generator.codeassist.CodeAssistantResult codeAssistantResult = codeAssistListModel.getCodeAssistantResult();
					SyntaxElement syntaxElement = codeAssistantResult.getChoice(list.getSelectedIndex());
					// Non-custom elements are always inserted; for custom elements, the scope
					// provider's handleCustomChoice decides, and false leaves the document
					// untouched.
					int num = 1;
					if (syntaxElement is CustomSyntaxElement)
					{
						num = (scopeProvider.handleCustomChoice((CustomSyntaxElement) syntaxElement) ? 1 : 0);
					}
					if (num != 0)
					{
						try
						{
							// The remove must come before the insert at the same offset. Example:
							// offset 10 and selection end 13 remove the 3 typed characters, then
							// the replace text goes in at 10.
							codeTextComponent.getDocument().remove(codeAssistantResult.getOffset(), codeTextComponent.getSelectionEnd() - codeAssistantResult.getOffset());
							codeTextComponent.getDocument().insertString(codeAssistantResult.getOffset(), syntaxElement.getReplaceText(), null);
						}
						catch (global::javax.swing.text.BadLocationException)
						{
						}
						// The caret and selection are placed relative to the offset. Example:
						// offset 10, caret position 7, selection start 2 and selection length 3
						// put the caret at 17 and select 12 to 15.
						codeTextComponent.setCaretPosition(codeAssistantResult.getOffset() + syntaxElement.getCaretPosition());
						codeTextComponent.setSelectionStart(codeAssistantResult.getOffset() + syntaxElement.getSelectionStart());
						codeTextComponent.setSelectionEnd(codeTextComponent.getSelectionStart() + syntaxElement.getSelectionLength());
					}
				}
			}
			setVisible(false);
		}
		
		/// <summary>
		/// Moves the selection by num rows and wraps around at either end. Example: 5 entries, row
		/// 0 selected and num = -1 gives -1, which wraps to 5 + (-1) = 4. A step whose size is at
		/// least the entry count jumps to the last row (positive step) or the first row (negative
		/// step).
		/// </summary>
		private void changeSelectedElement(int num)
		{
			int size = codeAssistListModel.getSize();
			int num2;
			if (global::java.lang.Math.abs(num) >= size)
			{
				if (num > 0)
				{
					num2 = size - 1;
				}
				else
				{
					num2 = 0;
				}
			}
			else
			{
				num2 = list.getSelectedIndex() + num;
				if (num2 < 0)
				{
					num2 = size + num2;
				}
				else if (num2 >= size)
				{
					num2 -= size;
				}
			}
			selectElementAtIndex(num2);
		}
		
		/// <summary>
		/// Recomputes the choices after the caret moves. The popup is hidden when no choices remain
		/// or when the result offset differs from before, which means the word being completed has
		/// changed; otherwise listeners are notified.
		/// </summary>
		private void updateWindow()
		{
			int offset = codeAssistListModel.getCodeAssistantResult().getOffset();
			updateList();
			if (codeAssistListModel.getSize() == 0 || codeAssistListModel.getCodeAssistantResult().getOffset() != offset)
			{
				setVisible(false);
			}
			else
			{
				fireSelectionChanged();
			}
		}
		
		/// <summary>
		/// Loads the CodeAssistant class on first use and caches it; its getResource calls locate
		/// the icon images. A missing class becomes a NoClassDefFoundError.
		/// </summary>
		private static global::java.lang.Class getCodeAssistantClass()
		{
			if (codeAssistantClass == null)
			{
				try
				{
					codeAssistantClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.codeassist.CodeAssistant", getCallerId());
				}
				catch (global::java.lang.ClassNotFoundException ex)
				{
					throw new global::java.lang.NoClassDefFoundError(ex.getMessage());
				}
			}
			return codeAssistantClass;
		}
		
		/// <summary>
		/// Loads every icon once for all windows, using absolute classpath resource paths.
		/// </summary>
		static CodeAssistantWindow()
		{
			localVarIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/lokalvar.gif"));
			categoryGroupIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/auspraegungsgruppe.gif"));
			categoryIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/auspraegung.gif"));
			flowIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/ablauf.gif"));
			checkIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/pruefung.gif"));
			propertyIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/eigenschaft.gif"));
			functionIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/funktion.gif"));
			functionIntIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/funktion_intern.gif"));
			structIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/subthemenbereich.gif"));
			fieldIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/tbfeld.gif"));
			initValueIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/initwert.gif"));
			helpVarIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/plvar.gif"));
			paramIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/param.gif"));
			materialRefIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/images/materialref.gif"));
			templateIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/template.gif"));
			keywordIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/keyword.gif"));
			dsbStructIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/feldgruppe.gif"));
			dsbSatzartIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/satzart.gif"));
			dsbFieldIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/einzelfeld.gif"));
			sdfStructIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/sdfmerkmalsgruppe.gif"));
			sdfFieldIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/sdfmerkmal.gif"));
			kontextdatenFieldIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/kontextdatenfeld.gif"));
			kontextdatenStructIcon = new global::javax.swing.ImageIcon(getCodeAssistantClass().getResource("/de/melsavan/pleditor/generator/codeassist/images/kontextdatenstruktur.gif"));
		}
		
		/// <summary>
		/// The owner is the editor's top-level window, so the popup stays tied to that frame.
		/// </summary>
		public CodeAssistantWindow(global::javax.swing.text.JTextComponent codeTextComponent, global::de.melsavan.pleditor.generator.codeassist.ui.ScopeProvider scopeProvider) : base(global::javax.swing.SwingUtilities.getWindowAncestor(codeTextComponent))
		{
			this.codeTextComponent = codeTextComponent;
			this.scopeProvider = scopeProvider;
			codeAssistant = new CodeAssistant();
			codeAssistListModel = new CodeAssistantWindow.CodeAssistantListModel(this);
			list = new global::javax.swing.JList();
			selectionChangeListeners = new global::java.util.Vector();
			// Registers on the editor so that keys, caret moves, mouse and focus events of the
			// editor drive the popup.
			this.codeTextComponent.addHierarchyListener(this);
			this.codeTextComponent.addKeyListener(this);
			this.codeTextComponent.addCaretListener(this);
			this.codeTextComponent.addMouseListener(new CodeTextMouseListener(this));
			this.codeTextComponent.addFocusListener(new CodeTextFocusListener(this));
			// Keeps the popup from taking focus, so keys still reach the editor and are forwarded
			// by keyPressed.
			setFocusableWindowState(false);
			list.setModel(codeAssistListModel);
			list.setCellRenderer(new CodeAssistantWindow.SyntaxCellRenderer(this, null));
			// Mode 0 is single selection, and the scroll pane constants 20 and 30 show scroll bars
			// only as needed.
			list.setSelectionMode(0);
			list.addMouseListener(this);
			list.addListSelectionListener(new ListSelectionHandler(this));
			global::javax.swing.JScrollPane jScrollPane = new global::javax.swing.JScrollPane(list, 20, 30);
			// The border colour is the system control colour darkened by 10 per channel and
			// clamped at 0. Example: 240, 240, 240 becomes 230, 230, 230, and 5 becomes 0.
			int num = global::java.awt.SystemColor.control.getRed();
			int num2 = global::java.awt.SystemColor.control.getGreen();
			int num3 = global::java.awt.SystemColor.control.getBlue();
			num = ((num < 10) ? 0 : (num - 10));
			num2 = ((num2 < 10) ? 0 : (num2 - 10));
			num3 = ((num3 < 10) ? 0 : (num3 - 10));
			global::java.awt.Color color = new global::java.awt.Color(num, num2, num3);
			jScrollPane.setBorder(new global::javax.swing.border.LineBorder(color, 1));
			// Eight resize strips surround the scroll pane: jPanel forms the bottom row, jPanel2
			// the top row, and the east and west strips sit beside the list. Each strip's type
			// sets its cursor and the directions it changes.
			global::javax.swing.JPanel jPanel = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
			jPanel.setOpaque(false);
			jPanel.add(new CodeAssistantWindow.WindowResizer(this, 5), "Center");
			jPanel.add(new CodeAssistantWindow.WindowResizer(this, 4), "East");
			jPanel.add(new CodeAssistantWindow.WindowResizer(this, 6), "West");
			global::javax.swing.JPanel jPanel2 = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
			jPanel2.setOpaque(false);
			jPanel2.add(new CodeAssistantWindow.WindowResizer(this, 1), "Center");
			jPanel2.add(new CodeAssistantWindow.WindowResizer(this, 8), "West");
			jPanel2.add(new CodeAssistantWindow.WindowResizer(this, 2), "East");
			global::javax.swing.JPanel jPanel3 = new global::javax.swing.JPanel(new global::java.awt.BorderLayout());
			jPanel3.setBackground(list.getBackground());
			jPanel3.setBorder(global::javax.swing.BorderFactory.createLineBorder(color, 1));
			jPanel3.add(jScrollPane, "Center");
			jPanel3.add(new CodeAssistantWindow.WindowResizer(this, 3), "East");
			jPanel3.add(new CodeAssistantWindow.WindowResizer(this, 7), "West");
			jPanel3.add(jPanel, "South");
			jPanel3.add(jPanel2, "North");
			getContentPane().add(jPanel3);
		}
		
		/// <summary>
		/// Drops the editor reference; the listeners added in the constructor are not removed here.
		/// </summary>
		public virtual void disconnectFromCodeEditor()
		{
			codeTextComponent = null;
		}
		
		public virtual void addSelectionChangeListener(global::javax.swing.@event.ChangeListener listener)
		{
			selectionChangeListeners.add(listener);
		}
		
		public virtual void removeSelectionChangeListener(global::javax.swing.@event.ChangeListener listener)
		{
			selectionChangeListeners.remove(listener);
		}
		
		/// <summary>
		/// Returns the highlighted element, or null when no row is selected.
		/// </summary>
		public virtual SyntaxElement getSelectedSyntaxElement()
		{
			return (SyntaxElement) list.getSelectedValue();
		}
		
		/// <summary>
		/// Ctrl+Space opens the popup if it is hidden and the editor is editable, and, for an
		/// EditableDocument, only if the document is not write-protected. Ctrl+Space while the
		/// popup is shown does nothing here.
		/// </summary>
		public virtual void keyPressed(global::java.awt.@event.KeyEvent e)
		{
			if (e.getKeyCode() == 32 && e.isControlDown())
			{
				if (!isShowing())
				{
					int num;
					if (codeTextComponent.isEditable())
					{
						global::javax.swing.text.Document document = codeTextComponent.getDocument();
						if (document is global::de.melsavan.pleditor.ui.editor.EditableDocument)
						{
							int num2;
							if (((global::de.melsavan.pleditor.ui.editor.EditableDocument) document).isWriteProtected())
							{
								num2 = 0;
							}
							else
							{
								num2 = 1;
							}
							num = num2;
						}
						else
						{
							num = 1;
						}
					}
					else
					{
						num = 0;
					}
					if (num != 0)
					{
						openWindow();
						e.consume();
					}
				}
			}
			else if (isShowing())
			{
				// While the popup is shown: Enter (10) applies the selection, Escape (27) cancels,
				// Up (38) and Down (40) move with wrap-around, and Page Up, Page Down, End and
				// Home (33 to 36) are copied to the list so that it scrolls. Each handled key is
				// consumed so the editor does not act on it too.
				int keyCode = e.getKeyCode();
				switch (keyCode)
				{
				case 10:
					closeWindow(true);
					e.consume();
					break;
				case 27:
					closeWindow(false);
					e.consume();
					break;
				case 38:
					changeSelectedElement(-1);
					e.consume();
					break;
				case 40:
					changeSelectedElement(1);
					e.consume();
					break;
				case 33:
				case 34:
				case 35:
				case 36:
					global::javax.swing.JList jList = list;
					jList.dispatchEvent(new global::java.awt.@event.KeyEvent(list, e.getID(), e.getWhen(), e.getModifiers(), e.getKeyCode(), e.getKeyChar()));
					e.consume();
					break;
				}
			}
		}
		
		public virtual void keyReleased(global::java.awt.@event.KeyEvent e)
		{
		}
		
		public virtual void keyTyped(global::java.awt.@event.KeyEvent e)
		{
		}
		
		/// <summary>
		/// A double click on a list row applies that row as Enter would.
		/// </summary>
		public virtual void mouseClicked(global::java.awt.@event.MouseEvent e)
		{
			if (e.getClickCount() == 2)
			{
				closeWindow(true);
			}
		}
		
		public virtual void mouseEntered(global::java.awt.@event.MouseEvent e)
		{
		}
		
		public virtual void mouseExited(global::java.awt.@event.MouseEvent e)
		{
		}
		
		public virtual void mousePressed(global::java.awt.@event.MouseEvent e)
		{
		}
		
		public virtual void mouseReleased(global::java.awt.@event.MouseEvent e)
		{
		}
		
		/// <summary>
		/// Closes the popup without applying anything once the editor is no longer showing, for
		/// example when it is removed or hidden.
		/// </summary>
		public virtual void hierarchyChanged(global::java.awt.@event.HierarchyEvent e)
		{
			if (isShowing() && !codeTextComponent.isShowing())
			{
				closeWindow(false);
			}
		}
		
		/// <summary>
		/// Caret moves refresh the choices only while the popup is shown.
		/// </summary>
		public virtual void caretUpdate(global::javax.swing.@event.CaretEvent e)
		{
			if (isShowing())
			{
				updateWindow();
			}
		}
		
		internal static global::javax.swing.Icon getLocalVarIcon()
		{
			return localVarIcon;
		}
		
		internal static global::javax.swing.Icon getCategoryGroupIcon()
		{
			return categoryGroupIcon;
		}
		
		internal static global::javax.swing.Icon getCategoryIcon()
		{
			return categoryIcon;
		}
		
		internal static global::javax.swing.Icon getFlowIcon()
		{
			return flowIcon;
		}
		
		internal static global::javax.swing.Icon getCheckIcon()
		{
			return checkIcon;
		}
		
		internal static global::javax.swing.Icon getPropertyIcon()
		{
			return propertyIcon;
		}
		
		internal static global::javax.swing.Icon getFunctionIcon()
		{
			return functionIcon;
		}
		
		internal static global::javax.swing.Icon getFunctionIntIcon()
		{
			return functionIntIcon;
		}
		
		internal static global::javax.swing.Icon getStructIcon()
		{
			return structIcon;
		}
		
		internal static global::javax.swing.Icon getFieldIcon()
		{
			return fieldIcon;
		}
		
		internal static global::javax.swing.Icon getInitValueIcon()
		{
			return initValueIcon;
		}
		
		internal static global::javax.swing.Icon getHelpVarIcon()
		{
			return helpVarIcon;
		}
		
		internal static global::javax.swing.Icon getParamIcon()
		{
			return paramIcon;
		}
		
		internal static global::javax.swing.Icon getMaterialRefIcon()
		{
			return materialRefIcon;
		}
		
		internal static global::javax.swing.Icon getTemplateIcon()
		{
			return templateIcon;
		}
		
		internal static global::javax.swing.Icon getKeywordIcon()
		{
			return keywordIcon;
		}
		
		internal static global::javax.swing.Icon getDsbStructIcon()
		{
			return dsbStructIcon;
		}
		
		internal static global::javax.swing.Icon getDsbSatzartIcon()
		{
			return dsbSatzartIcon;
		}
		
		internal static global::javax.swing.Icon getDsbFieldIcon()
		{
			return dsbFieldIcon;
		}
		
		internal static global::javax.swing.Icon getSdfStructIcon()
		{
			return sdfStructIcon;
		}
		
		internal static global::javax.swing.Icon getSdfFieldIcon()
		{
			return sdfFieldIcon;
		}
		
		internal static global::javax.swing.Icon getKontextdatenFieldIcon()
		{
			return kontextdatenFieldIcon;
		}
		
		internal static global::javax.swing.Icon getKontextdatenStructIcon()
		{
			return kontextdatenStructIcon;
		}
		
		/// <summary>
		/// Lets the nested resize strips reach the window's private list.
		/// </summary>
		internal static global::javax.swing.JList getList(global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow window)
		{
			return window.list;
		}
		
		/// <summary>
		/// Lazily creates the single CallerID instance passed to Class.forName in
		/// getCodeAssistantClass.
		/// </summary>
		internal static global::ikvm.@internal.CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new CodeAssistantWindow.ClassCallerID();
			}
			return callerId;
		}
		
		protected CodeAssistantWindow(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		[Serializable]
		internal class CodeAssistantListModel : global::javax.swing.AbstractListModel
		{
			private CodeAssistantResult result;
			
			internal CodeAssistantWindow enclosingWindow;
			
			public override int getSize()
			{
				if (result != null)
				{
					return result.getChoicesCount();
				}
				return 0;
			}
			
			public CodeAssistantListModel(CodeAssistantWindow enclosingInstance)
			{
				enclosingWindow = enclosingInstance;
				result = null;
			}
			
			/// <summary>
			/// Swaps in a new result and fires model events so the JList repaints and resizes.
			/// Example: going from 5 to 3 entries fires a change for 0 to 3 and a removal for 3 to
			/// 4; going from 3 to 5 fires an addition for 3 to 4.
			/// </summary>
			public virtual void setCodeAssistantResult(CodeAssistantResult codeAssistantResult)
			{
				int size = getSize();
				result = codeAssistantResult;
				int size2 = getSize();
				fireContentsChanged(this, 0, size2);
				if (size > size2)
				{
					fireIntervalRemoved(this, size2, size - 1);
				}
				else if (size < size2)
				{
					fireIntervalAdded(this, size, size2 - 1);
				}
			}
			
			public virtual CodeAssistantResult getCodeAssistantResult()
			{
				return result;
			}
			
			/// <summary>
			/// Assumes a result is set; the JList asks only for indexes below getSize, which is 0
			/// without a result.
			/// </summary>
			public override object getElementAt(int index)
			{
				return result.getChoice(index);
			}
			
			protected CodeAssistantListModel(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		}
		
		[Serializable]
		internal class SyntaxCellRenderer : global::javax.swing.DefaultListCellRenderer
		{
			internal CodeAssistantWindow enclosingWindow;
			
			/// <summary>
			/// Package-level entry that forwards to the private constructor; the second argument is
			/// ignored.
			/// </summary>
			internal SyntaxCellRenderer(CodeAssistantWindow enclosingInstance, CodeAssistantWindow.SyntaxCellRenderer syntaxCellRenderer) : this(enclosingInstance)
			{
			}
			
			private SyntaxCellRenderer(CodeAssistantWindow enclosingInstance)
			{
				enclosingWindow = enclosingInstance;
			}
			
			public override global::java.awt.Component getListCellRendererComponent(global::javax.swing.JList list, object value, int index, bool isSelected, bool cellHasFocus)
			{
				int num = isSelected ? 1 : 0;
				int num2 = cellHasFocus ? 1 : 0;
				// Lets the default renderer set colours and selection highlighting before the text
				// and icon are replaced.
				base.getListCellRendererComponent(list, value, index, num != 0, num2 != 0);
				if (value is SyntaxElement)
				{
					SyntaxElement syntaxElement = (SyntaxElement) value;
					setText(syntaxElement.toString());
					switch (syntaxElement.getType())
					{
					case 1:
						setIcon(CodeAssistantWindow.getLocalVarIcon());
						break;
					case 4:
						setIcon(CodeAssistantWindow.getCategoryGroupIcon());
						break;
					case 3:
						setIcon(CodeAssistantWindow.getCategoryIcon());
						break;
					case 2:
						setIcon(CodeAssistantWindow.getFlowIcon());
						break;
					case 13:
						setIcon(CodeAssistantWindow.getCheckIcon());
						break;
					case 5:
						setIcon(CodeAssistantWindow.getPropertyIcon());
						break;
					case 7:
						setIcon(CodeAssistantWindow.getFunctionIcon());
						break;
					case 8:
						setIcon(CodeAssistantWindow.getFunctionIntIcon());
						break;
					case 14:
						setIcon(CodeAssistantWindow.getStructIcon());
						break;
					case 6:
						setIcon(CodeAssistantWindow.getFieldIcon());
						break;
					case 10:
						setIcon(CodeAssistantWindow.getInitValueIcon());
						break;
					case 12:
						setIcon(CodeAssistantWindow.getHelpVarIcon());
						break;
					case 11:
						setIcon(CodeAssistantWindow.getParamIcon());
						break;
					case 9:
						setIcon(CodeAssistantWindow.getMaterialRefIcon());
						break;
					case 16:
						setIcon(CodeAssistantWindow.getTemplateIcon());
						break;
					case 15:
						setIcon(CodeAssistantWindow.getKeywordIcon());
						break;
					case 18:
						setIcon(CodeAssistantWindow.getDsbStructIcon());
						break;
					case 19:
						setIcon(CodeAssistantWindow.getDsbSatzartIcon());
						break;
					case 17:
						setIcon(CodeAssistantWindow.getDsbFieldIcon());
						break;
					case 21:
						setIcon(CodeAssistantWindow.getSdfStructIcon());
						break;
					case 20:
						setIcon(CodeAssistantWindow.getSdfFieldIcon());
						break;
					case 22:
						setIcon(CodeAssistantWindow.getKontextdatenFieldIcon());
						break;
					case 23:
						setIcon(CodeAssistantWindow.getKontextdatenStructIcon());
						break;
					}
				}
				return this;
			}
			
			protected SyntaxCellRenderer(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		}
		
		[Serializable]
		internal class WindowResizer : global::javax.swing.JComponent, global::java.awt.@event.MouseListener, global::java.util.EventListener, global::java.awt.@event.MouseMotionListener
		{
			private int resizeType;
			
			private bool horizontal;
			
			private bool vertical;
			
			private bool changeX;
			
			private bool changeY;
			
			private global::java.awt.Point start;
			
			private int selectedIndex;
			
			internal CodeAssistantWindow enclosingWindow;
			
			/// <summary>
			/// resizeType 1 to 8 sets the cursor and the flags: 8 top-left, 1 top, 2 top-right, 3
			/// right, 4 bottom-right, 5 bottom, 6 bottom-left, 7 left. Any other value throws
			/// IllegalArgumentException.
			/// </summary>
			public WindowResizer(CodeAssistantWindow enclosingInstance, int resizeType)
			{
				enclosingWindow = enclosingInstance;
				horizontal = false;
				vertical = false;
				changeX = false;
				changeY = false;
				start = null;
				selectedIndex = -1;
				this.resizeType = resizeType;
				if (this.resizeType == 8)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(6));
					horizontal = true;
					vertical = true;
					changeX = true;
					changeY = true;
				}
				else if (this.resizeType == 1)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(8));
					vertical = true;
					changeY = true;
				}
				else if (this.resizeType == 2)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(7));
					horizontal = true;
					vertical = true;
					changeY = true;
				}
				else if (this.resizeType == 3)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(11));
					horizontal = true;
				}
				else if (this.resizeType == 4)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(5));
					horizontal = true;
					vertical = true;
				}
				else if (this.resizeType == 5)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(9));
					vertical = true;
				}
				else if (this.resizeType == 6)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(4));
					horizontal = true;
					vertical = true;
					changeX = true;
				}
				else if (this.resizeType == 7)
				{
					this.setCursor(global::java.awt.Cursor.getPredefinedCursor(10));
					horizontal = true;
					changeX = true;
				}
				else
				{
					throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer().append("Ungueltiger Typ: ").append(this.resizeType).toString());
				}
				setOpaque(false);
				// The strip is 2 pixels thick along each axis it resizes and 0 along the others.
				setPreferredSize(new global::java.awt.Dimension(horizontal ? 2 : 0, vertical ? 2 : 0));
				this.addMouseListener(this);
				this.addMouseMotionListener(this);
			}
			
			/// <summary>
			/// Remembers the drag start and the list's selection, then clears the selection during
			/// the drag.
			/// </summary>
			public virtual void mousePressed(global::java.awt.@event.MouseEvent e)
			{
				start = e.getPoint();
				selectedIndex = global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow.getList(enclosingWindow).getSelectedIndex();
				global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow.getList(enclosingWindow).clearSelection();
			}
			
			/// <summary>
			/// Restores the saved selection only if the popup is still visible, then resets the
			/// drag state.
			/// </summary>
			public virtual void mouseReleased(global::java.awt.@event.MouseEvent e)
			{
				if (selectedIndex != -1 && enclosingWindow.isVisible())
				{
					global::de.melsavan.pleditor.generator.codeassist.ui.CodeAssistantWindow.getList(enclosingWindow).setSelectedIndex(selectedIndex);
				}
				selectedIndex = -1;
				start = null;
			}
			
			/// <summary>
			/// Computes the new size from the drag offset, clamped to the minimums. Example: width
			/// 300, dragging the left strip 20 pixels left gives a delta of -20; changeX makes the
			/// new width 300 - (-20) = 320, and x moves by 300 - 320 = -20.
			/// </summary>
			public virtual void mouseDragged(global::java.awt.@event.MouseEvent e)
			{
				if (start != null)
				{
					global::java.awt.Point point = e.getPoint();
					global::java.awt.Dimension size = enclosingWindow.getSize();
					int num;
					if (!changeX)
					{
						num = global::java.lang.Math.max(size.width + (horizontal ? (point.x - start.x) : 0), MIN_WIDTH);
					}
					else
					{
						num = global::java.lang.Math.max(size.width - (horizontal ? (point.x - start.x) : 0), MIN_WIDTH);
					}
					int num2;
					if (!changeY)
					{
						num2 = global::java.lang.Math.max(size.height + (vertical ? (point.y - start.y) : 0), MIN_HEIGHT);
					}
					else
					{
						num2 = global::java.lang.Math.max(size.height - (vertical ? (point.y - start.y) : 0), MIN_HEIGHT);
					}
					// For left or top edges, the window moves by the size change so that the
					// opposite edge stays in place.
					if (changeX || changeY)
					{
						int num3 = size.width - num;
						int num4 = size.height - num2;
						int num5 = (!changeX) ? enclosingWindow.getLocation().x : (enclosingWindow.getLocation().x + num3);
						int num6 = (!changeY) ? enclosingWindow.getLocation().y : (enclosingWindow.getLocation().y + num4);
						enclosingWindow.setLocation(num5, num6);
					}
					enclosingWindow.setSize(num, num2);
					// Saves the size so the next openWindow reuses it.
					global::de.melsavan.pleditor.ui.settings.SettingsProvider.getInstance().setCodeAssistantWindowSize(num, num2);
				}
			}
			
			public virtual void mouseClicked(global::java.awt.@event.MouseEvent e)
			{
			}
			
			public virtual void mouseEntered(global::java.awt.@event.MouseEvent e)
			{
			}
			
			public virtual void mouseExited(global::java.awt.@event.MouseEvent e)
			{
			}
			
			public virtual void mouseMoved(global::java.awt.@event.MouseEvent e)
			{
			}
			
			protected WindowResizer(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		}
		
		/// <summary>
		/// The caller identity handed to Class.forName when the CodeAssistant class is loaded.
		/// </summary>
		private sealed class ClassCallerID : global::ikvm.@internal.CallerID
		{
			internal ClassCallerID()
			{
			}
		}
	}
}
