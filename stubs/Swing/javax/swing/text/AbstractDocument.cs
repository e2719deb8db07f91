// Stand-in for javax.swing.text.AbstractDocument (Swing, which does not run here): a working text
// store. The content always ends in the implied newline of Java's documents (not counted by getLength);
// the root element has one child per line, rebuilt after each change, and each change fires a
// DocumentEvent with the line elements it replaced.
using System.Runtime.Serialization;
using javax.swing.@event;

namespace javax.swing.text
{
	/// <summary>
	/// Unlike Swing, this document takes no locks: render just runs its task, and an edit made from
	/// inside a listener is not refused with IllegalStateException. Listeners are called
	/// first-added first, where Swing calls the last added first, and undoable-edit listeners are
	/// kept but never called.
	/// </summary>
	[System.Serializable]
	public abstract class AbstractDocument : java.lang.Object, Document, java.io.Serializable.__Interface
	{
		internal System.Text.StringBuilder content = new System.Text.StringBuilder();
		internal readonly LineRoot root;
		private readonly java.util.Vector listeners = new java.util.Vector();
		private readonly java.util.Vector undoListeners = new java.util.Vector();
		private readonly java.util.Hashtable properties = new java.util.Hashtable();

		protected AbstractDocument()
		{
			root = new LineRoot(this);
			root.rebuild();
		}

		protected AbstractDocument(SerializationInfo info, StreamingContext context)
			: this()
		{
		}

		public virtual int getLength() => content.Length;

		public virtual string getText(int offset, int length)
		{
			if (offset < 0 || length < 0 || offset + length > content.Length + 1)
			{
				throw new BadLocationException("Invalid location", offset);
			}
			if (offset + length > content.Length)
			{
				return content.ToString(offset, length - 1) + "\n";
			}
			return content.ToString(offset, length);
		}

		public virtual void getText(int offset, int length, Segment txt)
		{
			string s = getText(offset, length);
			txt.array = s.ToCharArray();
			txt.offset = 0;
			txt.count = s.Length;
		}

		public virtual void insertString(int offset, string str, AttributeSet a)
		{
			if (str == null || str.Length == 0)
			{
				return;
			}
			if (offset < 0 || offset > content.Length)
			{
				throw new BadLocationException("Invalid insert", offset);
			}
			int first = root.getElementIndex(offset);
			int before = root.getElementCount();
			content.Insert(offset, str);
			insertAttributes(offset, str.Length, a);
			DocumentEvent e = lineChange(offset, str.Length, DocumentEvent.EventType.INSERT, first, 1, before);
			fireInsertUpdate(e);
		}

		public virtual void remove(int offs, int len)
		{
			if (len == 0)
			{
				return;
			}
			if (offs < 0 || len < 0 || offs + len > content.Length)
			{
				throw new BadLocationException("Invalid remove", offs);
			}
			int first = root.getElementIndex(offs);
			int last = root.getElementIndex(offs + len);
			int before = root.getElementCount();
			content.Remove(offs, len);
			removeAttributes(offs, len);
			DocumentEvent e = lineChange(offs, len, DocumentEvent.EventType.REMOVE, first, last - first + 1, before);
			fireRemoveUpdate(e);
		}

		public virtual void replace(int offset, int length, string text, AttributeSet attrs)
		{
			if (length > 0)
			{
				remove(offset, length);
			}
			if (text != null && text.Length > 0)
			{
				insertString(offset, text, attrs);
			}
		}

		internal virtual void insertAttributes(int offset, int length, AttributeSet a)
		{
		}

		internal virtual void removeAttributes(int offset, int length)
		{
		}

		// The lines first..first+oldCount-1 were replaced by those now at first..; null change where no line came or went.
		private DocumentEvent lineChange(int offset, int length, DocumentEvent.EventType type, int first, int oldCount, int before)
		{
			Element[] removed = new Element[oldCount];
			for (int i = 0; i < oldCount; i++)
			{
				removed[i] = root.getElement(first + i);
			}
			root.rebuild();
			int newCount = oldCount + root.getElementCount() - before;
			DefaultDocumentEvent e = new DefaultDocumentEvent(this, offset, length, type);
			if (newCount != oldCount || oldCount > 1)
			{
				Element[] added = new Element[newCount];
				for (int i = 0; i < newCount; i++)
				{
					added[i] = root.getElement(first + i);
				}
				e.change = new ElementEdit(root, first, removed, added);
			}
			return e;
		}

		public virtual Element getDefaultRootElement() => root;

		/// <summary>
		/// Gives a new empty SimpleAttributeSet for each request, where Swing's default context is
		/// a StyleContext that shares attribute sets.
		/// </summary>
		protected virtual AttributeContext getAttributeContext() => new EmptyAttributeContext();

		// Makes attribute sets (AbstractDocument.AttributeContext).
		public interface AttributeContext
		{
			AttributeSet getEmptySet();
		}

		private sealed class EmptyAttributeContext : AttributeContext
		{
			public AttributeSet getEmptySet() => new SimpleAttributeSet();
		}

		/// <summary>
		/// Nothing here ever stores a property, so lookups give null, unlike Swing, where
		/// putProperty fills this table.
		/// </summary>
		public virtual object getProperty(object key) => properties.get(key);

		public virtual void render(java.lang.Runnable r) => r.run();

		public virtual void addDocumentListener(DocumentListener listener) => listeners.addElement(listener);

		public virtual void removeDocumentListener(DocumentListener listener) => listeners.removeElement(listener);

		public virtual void addUndoableEditListener(UndoableEditListener listener) => undoListeners.addElement(listener);

		public virtual DocumentListener[] getDocumentListeners()
		{
			DocumentListener[] result = new DocumentListener[listeners.size()];
			listeners.toArray(result);
			return result;
		}

		protected virtual void fireInsertUpdate(DocumentEvent e)
		{
			foreach (DocumentListener l in getDocumentListeners())
			{
				l.insertUpdate(e);
			}
		}

		protected virtual void fireRemoveUpdate(DocumentEvent e)
		{
			foreach (DocumentListener l in getDocumentListeners())
			{
				l.removeUpdate(e);
			}
		}

		/// <summary>
		/// Keeps its offset through every edit, unlike the positions from Swing's createPosition,
		/// which move with inserted and removed text.
		/// </summary>
		internal sealed class FixedPosition : Position
		{
			private readonly int offset;

			internal FixedPosition(int offset)
			{
				this.offset = offset;
			}

			public int getOffset() => offset;
		}

		public class DefaultDocumentEvent : DocumentEvent
		{
			private readonly AbstractDocument document;
			private readonly int offset;
			private readonly int length;
			private readonly DocumentEvent.EventType type;
			internal DocumentEvent.ElementChange change;

			public DefaultDocumentEvent(AbstractDocument document, int offs, int len, DocumentEvent.EventType type)
			{
				this.document = document;
				offset = offs;
				length = len;
				this.type = type;
			}

			public virtual int getOffset() => offset;

			public virtual int getLength() => length;

			public virtual Document getDocument() => document;

			public virtual DocumentEvent.EventType getType() => type;

			public virtual DocumentEvent.ElementChange getChange(Element elem) => change != null && change.getElement() == elem ? change : null;
		}

		internal sealed class ElementEdit : DocumentEvent.ElementChange
		{
			private readonly Element element;
			private readonly int index;
			private readonly Element[] removed;
			private readonly Element[] added;

			internal ElementEdit(Element element, int index, Element[] removed, Element[] added)
			{
				this.element = element;
				this.index = index;
				this.removed = removed;
				this.added = added;
			}

			public Element getElement() => element;

			public int getIndex() => index;

			public Element[] getChildrenAdded() => added;

			public Element[] getChildrenRemoved() => removed;
		}

		// One leaf per line, from its first character to after its newline.
		internal sealed class LineElement : java.lang.Object, Element
		{
			private readonly AbstractDocument document;
			private readonly Element parent;
			internal readonly int start;
			internal readonly int end;
			private readonly AttributeSet attributes;

			internal LineElement(AbstractDocument document, Element parent, int start, int end, AttributeSet attributes)
			{
				this.document = document;
				this.parent = parent;
				this.start = start;
				this.end = end;
				this.attributes = attributes ?? new SimpleAttributeSet();
			}

			public Document getDocument() => document;

			public Element getParentElement() => parent;

			public string getName() => "content";

			public AttributeSet getAttributes() => attributes;

			public int getStartOffset() => start;

			public int getEndOffset() => end;

			public int getElementIndex(int offset) => -1;

			public int getElementCount() => 0;

			public Element getElement(int index) => null;

			public bool isLeaf() => true;

			public override string toString() => "LeafElement(content) " + start + "," + end;
		}

		internal sealed class LineRoot : java.lang.Object, Element
		{
			private readonly AbstractDocument document;
			private readonly System.Collections.Generic.List<LineElement> lines = new System.Collections.Generic.List<LineElement>();

			internal LineRoot(AbstractDocument document)
			{
				this.document = document;
			}

			/// <summary>
			/// Makes new element objects for every line on each change, so elements fetched earlier
			/// no longer belong to the root; Swing keeps the elements of lines an edit does not
			/// touch.
			/// </summary>
			internal void rebuild()
			{
				lines.Clear();
				System.Text.StringBuilder text = document.content;
				int start = 0;
				for (int i = 0; i < text.Length; i++)
				{
					if (text[i] == '\n')
					{
						lines.Add(new LineElement(document, this, start, i + 1, null));
						start = i + 1;
					}
				}
				lines.Add(new LineElement(document, this, start, text.Length + 1, null));
			}

			public Document getDocument() => document;

			public Element getParentElement() => null;

			public string getName() => "paragraph";

			public AttributeSet getAttributes() => new SimpleAttributeSet();

			public int getStartOffset() => 0;

			public int getEndOffset() => document.content.Length + 1;

			public int getElementIndex(int offset)
			{
				for (int i = 0; i < lines.Count; i++)
				{
					if (offset < lines[i].end)
					{
						return i;
					}
				}
				return lines.Count - 1;
			}

			public int getElementCount() => lines.Count;

			public Element getElement(int index) => index >= 0 && index < lines.Count ? lines[index] : null;

			public bool isLeaf() => false;
		}
	}
}
