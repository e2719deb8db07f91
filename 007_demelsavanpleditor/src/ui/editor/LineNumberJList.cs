/*
 * Shows a row header that lists one number per line of a Swing text component, highlights the
 * caret line and draws marker icons beside the numbers. The list model listens to the document and
 * the caret. Caret moves select the matching row. Inserts and removals change the row count and
 * shift markers by asking the MarkerHandler to remove each marker and re-add it at its new line.
 * Markers live in a map keyed by 1-based line number, and each MarkerContainer keeps the start
 * offset of its line. Selecting a row moves the caret to that line, and a double-click passes the
 * line to the marker handler.
 */
using System;
using java.awt;
using java.awt.@event;
using java.beans;
using java.lang;
using java.util;
using javax.swing;
using javax.swing.@event;
using javax.swing.border;
using javax.swing.text;

using de.melsavan.pleditor.ui.editor.marker;

namespace de.melsavan.pleditor.ui.editor
{
	/// <summary>
	/// The list is its own selection listener, and it also listens for the text component's
	/// "document" property so it can reselect the caret line when the document is replaced.
	/// </summary>
	[Serializable]
	internal class LineNumberJList : JList, ListSelectionListener, EventListener, PropertyChangeListener
	{

		private const long serialVersionUID = 1L;

		private const int MARGIN_RIGHT = 2;

		private const int MARKER_SIZE = 18;

		/// <summary>
		/// Pixel width of "999" in the text font plus 2; getPreferredSize adds 18 to it when a
		/// marker handler is set.
		/// </summary>
		private int minWidth;

		private JTextComponent textComponent;

		private MarkerHandler markerHandler;

		/// <summary>
		/// Maps an Integer 1-based line number to a MarkerContainer.
		/// </summary>
		private Map markers;

		/// <summary>
		/// 0-based index of the caret's line; the renderer paints this row yellow and every other
		/// row light gray.
		/// </summary>
		private int currentCursorLine;

		/// <summary>
		/// Demo: puts the list as the row header of a scroll pane that wraps a JTextArea.
		/// </summary>
		public static void main(string[] args)
		{
			JTextArea textArea = new JTextArea();
			JScrollPane scrollArea = new JScrollPane(textArea);
			LineNumberJList list = new LineNumberJList(textArea);
			scrollArea.setRowHeaderView(list);
			JFrame frame = new JFrame("Line Number JList");
			frame.setDefaultCloseOperation(3);
			frame.getContentPane().add(scrollArea, "Center");
			frame.setSize(400, 300);
			frame.setVisible(true);
		}

		public virtual void setMarkerHandler(MarkerHandler m)
		{
			markerHandler = m;
		}

		public virtual void addMarker(Marker m)
		{
			if (m != null)
			{
				if (markers.containsKey(new Integer(m.getLine())))
				{
					MarkerContainer seq = (MarkerContainer)markers.get(new Integer(m.getLine()));
					seq.addMarker(m);
				}
				else
				{
					MarkerContainer seq = new MarkerContainer(getLineStartOffset(m.getLine()));
					seq.addMarker(m);
					markers.put(new Integer(m.getLine()), seq);
				}
			}
		}

		/// <summary>
		/// Removing a line that has no entry does nothing; the map entry is dropped only when its
		/// container holds no marker afterwards.
		/// </summary>
		public virtual void removeMarker(int line, int markerType)
		{
			bool flag = false;
			Integer integer = new Integer(line);
			if (markers.containsKey(integer))
			{
				MarkerContainer seq = (MarkerContainer)markers.get(integer);
				seq.removeMarker(markerType);
				if (seq.getMarker() == null)
				{
					flag = true;
				}
			}
			if (flag)
			{
				markers.remove(integer);
			}
		}

		/// <summary>
		/// Empty lines are collected first and removed after the loop, because changing a HashMap
		/// while iterating its keySet would make the fail-fast iterator throw
		/// ConcurrentModificationException.
		/// </summary>
		public virtual void removeAllMarker(int markerType)
		{
			Set keys = markers.keySet();
			ArrayList emptyLines = new ArrayList();
			Iterator iterator = keys.iterator();
			while (iterator.hasNext())
			{
				object key = iterator.next();
				MarkerContainer markerContainer = (MarkerContainer)markers.get(key);
				markerContainer.removeMarker(markerType);
				if (markerContainer.getMarker() == null)
				{
					emptyLines.add(key);
				}
			}
			for (int index = 0; index < emptyLines.size(); index++)
			{
				markers.remove(emptyLines.get(index));
			}
		}

		/// <summary>
		/// Turns the caret offset into the 0-based index of the root element's child that contains
		/// it, which is the line index.
		/// </summary>
		private int getCurrentCursorLineFromTextComp()
		{
			javax.swing.text.Document document = textComponent.getDocument();
			Element root = document.getDefaultRootElement();
			int caretPosition = textComponent.getCaretPosition();
			return root.getElementIndex(caretPosition);
		}

		/// <summary>
		/// markers and textComponent must be set before the model is created, because the model
		/// registers its document and caret listeners on textComponent. A fixed cell height equal
		/// to the text font's line height keeps each row level with its text line.
		/// </summary>
		public LineNumberJList(JTextComponent jtextcomponent)
		{
			markers = new HashMap();
			textComponent = jtextcomponent;
			textComponent.addPropertyChangeListener("document", this);
			currentCursorLine = getCurrentCursorLineFromTextComp();
			this.setFocusable(false);
			this.addListSelectionListener(this);
			this.setModel(new LineNumberListModel(this));
			this.setCellRenderer(new LineNumberRenderer(this));
			Font font = textComponent.getFont();
			this.setFont(font);
			int lineHeight = textComponent.getFontMetrics(font).getHeight();
			javax.swing.JComponent o = textComponent;
			int digitsWidth = o.getFontMetrics(font).stringWidth("999");
			this.setFixedCellHeight(lineHeight);
			this.setBorder(new LineNumberBorder(this));
			this.addMouseListener(new DoubleClickListener(this));
			minWidth = digitsWidth + 2;
		}

		/// <summary>
		/// Takes a 1-based line and returns the start offset of element line-1. It returns 0 for
		/// line &lt; 1, for any null along the chain, or when the root has no such element.
		/// </summary>
		public virtual int getLineStartOffset(int line)
		{
			int offset = 0;
			if (textComponent != null && textComponent.getDocument() != null && textComponent.getDocument().getDefaultRootElement() != null && line - 1 >= 0 && textComponent.getDocument().getDefaultRootElement().getElement(line - 1) != null)
			{
				offset = textComponent.getDocument().getDefaultRootElement().getElement(line - 1).getStartOffset();
			}
			return offset;
		}

		/// <summary>
		/// The colour comes from the look-and-feel panel background rather than from the list's own
		/// background property.
		/// </summary>
		public override Color getBackground()
		{
			return UIManager.getColor("Panel.background");
		}

		/// <summary>
		/// Keeps the base preferred size but widens it to at least minWidth, plus 18 for the icon
		/// column when a marker handler exists.
		/// </summary>
		public override Dimension getPreferredSize()
		{
			int width = minWidth;
			if (markerHandler != null)
			{
				width += 18;
			}
			Dimension dimension = base.getPreferredSize();
			if (dimension.width < width)
			{
				dimension = new Dimension(width, dimension.height);
			}
			return dimension;
		}

		/// <summary>
		/// Adjusting events and a cleared selection (-1) are ignored. The caret is moved only when
		/// the selected row differs from the caret line. This stops the loop where caretUpdate
		/// selects the row and the selection then moves the caret again.
		/// </summary>
		public virtual void valueChanged(ListSelectionEvent listSelectionEvent)
		{
			if (!listSelectionEvent.getValueIsAdjusting())
			{
				int selectedIdx = getSelectedIndex();
				if (selectedIdx == -1)
				{
					return;
				}
				Element root = textComponent.getDocument().getDefaultRootElement();
				int caretPosition = textComponent.getCaretPosition();
				int cursorLine = root.getElementIndex(caretPosition);
				if (selectedIdx != cursorLine)
				{
					Element lineElement = root.getElement(selectedIdx);
					if (lineElement != null)
					{
						textComponent.setCaretPosition(lineElement.getStartOffset());
					}
				}
			}
		}

		/// <summary>
		/// After the document is swapped, the row for the caret's line in the new document is
		/// selected.
		/// </summary>
		public virtual void propertyChange(PropertyChangeEvent @event)
		{
			if (@event != null && "document".Equals(@event.getPropertyName()))
			{
				JTextComponent j = textComponent;
				javax.swing.text.Document document = j.getDocument();
				Element root = document.getDefaultRootElement();
				int caretPosition = textComponent.getCaretPosition();
				int cursorLine = root.getElementIndex(caretPosition);
				setSelectedIndex(cursorLine);
			}
		}

		private class DoubleClickListener : java.lang.Object, MouseListener, EventListener
		{

			internal LineNumberJList lineNumberList;

			internal DoubleClickListener(LineNumberJList owner)
			{
				lineNumberList = owner;
			}

			public virtual void mouseClicked(MouseEvent mouseEvent)
			{
				// The list index is 0-based, so 1 is added to give the handler a 1-based line; a
				// repaint then shows the changed marker icons.
				if (mouseEvent.getClickCount() == 2 && lineNumberList.markerHandler != null)
				{
					int selectedIdx = lineNumberList.getSelectedIndex() + 1;
					lineNumberList.markerHandler.click(selectedIdx);
					lineNumberList.repaint();
				}
				// The list is not focusable, so every click hands focus back to the text.
				lineNumberList.textComponent.requestFocus();
			}

			public virtual void mousePressed(MouseEvent mouseEvent)
			{
			}

			public virtual void mouseReleased(MouseEvent mouseEvent)
			{
			}

			public virtual void mouseEntered(MouseEvent mouseEvent)
			{
			}

			public virtual void mouseExited(MouseEvent mouseEvent)
			{
			}
		}

		[Serializable]
		internal class LineNumberListModel : AbstractListModel, CaretListener, EventListener, DocumentListener
		{

			private const long serialVersionUID = 1L;

			/// <summary>
			/// Line count from the last insert or remove. It starts at 0, so the first insert
			/// reports rows from 0 up to the full count.
			/// </summary>
			private int currentLines;

			internal LineNumberJList lineNumberList;

			public LineNumberListModel(LineNumberJList owner)
			{
				lineNumberList = owner;
				owner.textComponent.getDocument().addDocumentListener(this);
				owner.textComponent.addCaretListener(this);
			}

			public override int getSize()
			{
				javax.swing.text.Document document = lineNumberList.textComponent.getDocument();
				Element root = document.getDefaultRootElement();
				return root.getElementCount();
			}

			/// <summary>
			/// Row labels are 1-based, so index 0 shows "1"; an index past the line count yields an
			/// empty string.
			/// </summary>
			public override object getElementAt(int idx)
			{
				javax.swing.text.Document document = lineNumberList.textComponent.getDocument();
				Element root = document.getDefaultRootElement();
				int count = root.getElementCount();
				if (idx < count)
				{
					return new StringBuffer().append(idx + 1).toString();
				}
				return "";
			}

			public virtual void caretUpdate(CaretEvent caretEvent)
			{
				lineNumberList.currentCursorLine = lineNumberList.getCurrentCursorLineFromTextComp();
				lineNumberList.setSelectedIndex(lineNumberList.currentCursorLine);
			}

			/// <summary>
			/// diff is the number of lines added since the last count. A marker moves down by diff
			/// if its line starts at or after the end of the inserted text, or exactly at the
			/// insert offset, because text typed at a line's start pushes that line down.
			/// </summary>
			public virtual void insertUpdate(DocumentEvent documentEvent)
			{
				javax.swing.text.Document document = lineNumberList.textComponent.getDocument();
				int count = document.getDefaultRootElement().getElementCount();
				int diff = count - currentLines;
				int offset = documentEvent.getOffset();
				int length = documentEvent.getLength();
				if (lineNumberList.markerHandler != null)
				{
					Set keys = lineNumberList.markers.keySet();
					ArrayList tmpList = new ArrayList();
					Iterator iterator = keys.iterator();
					while (iterator.hasNext())
					{
						object key = iterator.next();
						MarkerContainer container = (MarkerContainer)lineNumberList.markers.get(key);
						if (container.getOffset() >= offset + length || container.getOffset() == offset)
						{
							tmpList.add(key);
						}
					}
					// Moves are done in descending line order.
					Collections.sort(tmpList);
					for (int index = tmpList.size() - 1; index >= 0; index--)
					{
						lineNumberList.markerHandler.removeMarker(((Integer)tmpList.get(index)).intValue());
						lineNumberList.markerHandler.addMarker(((Integer)tmpList.get(index)).intValue() + diff);
					}
				}
				// The row count only ever grows here, and only when the document gained lines.
				if (count > currentLines)
				{
					fireIntervalAdded(this, currentLines, count);
					currentLines = count;
				}
			}

			/// <summary>
			/// diff is the number of lines lost. Markers whose line start lies inside the removed
			/// range are dropped. Markers that start after the range move up by diff.
			/// </summary>
			public virtual void removeUpdate(DocumentEvent @event)
			{
				javax.swing.text.Document document = lineNumberList.textComponent.getDocument();
				int count = document.getDefaultRootElement().getElementCount();
				int offset = @event.getOffset();
				int length = @event.getLength();
				int diff = currentLines - count;
				if (lineNumberList.markerHandler != null)
				{
					Set keys = lineNumberList.markers.keySet();
					Iterator iterator = keys.iterator();
					ArrayList tmpListRem = new ArrayList();
					ArrayList tmpListInser = new ArrayList();
					while (iterator.hasNext())
					{
						object key = iterator.next();
						MarkerContainer container = (MarkerContainer)lineNumberList.markers.get(key);
						if (container.getOffset() >= offset && container.getOffset() < offset + length)
						{
							tmpListRem.add(key);
						}
						if (container.getOffset() >= offset + length)
						{
							tmpListInser.add(key);
						}
					}
					Collections.sort(tmpListRem);
					Collections.sort(tmpListInser);
					for (int index = 0; index < tmpListRem.size(); index++)
					{
						Integer removeMarkerLine = (Integer)tmpListRem.get(index);
						lineNumberList.markerHandler.removeMarker(removeMarkerLine.intValue());
					}
					for (int index = 0; index < tmpListInser.size(); index++)
					{
						Integer insertMarkerLine = (Integer)tmpListInser.get(index);
						lineNumberList.markerHandler.removeMarker(insertMarkerLine.intValue());
						lineNumberList.markerHandler.addMarker(insertMarkerLine.intValue() - diff);
					}
				}
				// When lines were lost, each marker keyed above the new line count is also moved
				// up by diff.
				if (count < currentLines)
				{
					if (lineNumberList.markerHandler != null)
					{
						Set keys = lineNumberList.markers.keySet();
						Iterator iterator = keys.iterator();
						ArrayList tmpList = new ArrayList();
						while (iterator.hasNext())
						{
							Integer keyInt = (Integer)iterator.next();
							if (count < keyInt.intValue())
							{
								tmpList.add(keyInt);
							}
						}
						Collections.sort(tmpList);
						for (int index = 0; index < tmpList.size(); index++)
						{
							Integer keyInt = (Integer)tmpList.get(index);
							lineNumberList.markerHandler.removeMarker(keyInt.intValue());
							lineNumberList.markerHandler.addMarker(keyInt.intValue() - diff);
						}
					}
					fireIntervalRemoved(this, currentLines, count);
					currentLines = count;
				}
			}

			/// <summary>
			/// Attribute changes leave the line count unchanged, so nothing is updated.
			/// </summary>
			public virtual void changedUpdate(DocumentEvent @event)
			{
			}
		}

		[Serializable]
		internal class LineNumberRenderer : DefaultListCellRenderer
		{

			private const long serialVersionUID = 1L;

			private int line;

			internal LineNumberJList lineNumberList;

			internal LineNumberRenderer(LineNumberJList owner)
			{
				lineNumberList = owner;
				line = 0;
				if (owner.markerHandler != null)
				{
					// The 18-pixel left padding leaves room for the marker icon, which paint draws
					// at x = 0.
					this.setBorder(new EmptyBorder(0, 18, 0, 2));
				}
				else
				{
					this.setBorder(new EmptyBorder(0, 0, 0, 2));
				}
				this.setHorizontalAlignment(4);
			}

			public override Component getListCellRendererComponent(JList list, object value, int index, bool isSelected, bool cellHasFocus)
			{
				// false is passed for selected and focus so the default selection colours are not
				// used; the caret line is marked by the yellow background instead.
				base.getListCellRendererComponent(list, value, index, false, false);
				this.setBackground(lineNumberList.currentCursorLine != index ? Color.lightGray : Color.yellow);
				// paint runs after this setup for the same row and uses this 1-based line to look
				// up the marker.
				line = index + 1;
				return this;
			}

			/// <summary>
			/// After the normal painting, the marker from that line's container is drawn at the
			/// cell's top-left corner.
			/// </summary>
			public override void paint(Graphics graph)
			{
				base.paint(graph);
				if (lineNumberList.markerHandler != null)
				{
					MarkerContainer container = (MarkerContainer)lineNumberList.markers.get(new Integer(line));
					if (container != null && container.getMarker() != null)
					{
						container.getMarker().getIcon().paintIcon(this, graph, 0, 0);
					}
				}
			}
		}

		[Serializable]
		private class LineNumberBorder : AbstractBorder
		{

			internal LineNumberJList lineNumberList;

			internal LineNumberBorder(LineNumberJList owner)
			{
				lineNumberList = owner;
			}

			/// <summary>
			/// The top inset matches the text component's border top, so row 1 sits level with the
			/// first line of text.
			/// </summary>
			public override Insets getBorderInsets(Component component)
			{
				int top = 0;
				Border border = lineNumberList.textComponent.getBorder();
				if (border != null)
				{
					Insets borderInsets = border.getBorderInsets(lineNumberList.textComponent);
					if (borderInsets != null)
					{
						top = borderInsets.top;
					}
				}
				return new Insets(top, 0, 0, 0);
			}
		}
	}
}
