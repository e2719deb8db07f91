// Stand-in for javax.swing.text.DefaultStyledDocument (Swing, which does not run here): the line
// document of AbstractDocument plus an attribute set per character, set by setCharacterAttributes
// and read back through getCharacterElement.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace javax.swing.text
{
	[System.Serializable]
	public class DefaultStyledDocument : AbstractDocument
	{
		private readonly List<AttributeSet> characterAttributes = new List<AttributeSet>();

		public DefaultStyledDocument()
		{
		}

		protected DefaultStyledDocument(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		internal override void insertAttributes(int offset, int length, AttributeSet a)
		{
			AttributeSet[] copies = new AttributeSet[length];
			for (int i = 0; i < length; i++)
			{
				copies[i] = a == null ? new SimpleAttributeSet() : a.copyAttributes();
			}
			characterAttributes.InsertRange(offset, copies);
		}

		internal override void removeAttributes(int offset, int length) => characterAttributes.RemoveRange(offset, length);

		/// <summary>
		/// Unlike Swing, which fires a changedUpdate event to the document listeners after changing
		/// character attributes, this stub replaces or merges the per-character sets and tells no
		/// listener.
		/// </summary>
		public virtual void setCharacterAttributes(int offset, int length, AttributeSet s, bool replace)
		{
			int end = System.Math.Min(offset + length, characterAttributes.Count);
			for (int i = System.Math.Max(offset, 0); i < end; i++)
			{
				if (replace)
				{
					characterAttributes[i] = s.copyAttributes();
				}
				else
				{
					SimpleAttributeSet merged = new SimpleAttributeSet(characterAttributes[i]);
					merged.addAttributes(s);
					characterAttributes[i] = merged;
				}
			}
		}

		// The run of equal attributes around pos, as a leaf element.
		public virtual Element getCharacterElement(int pos)
		{
			if (characterAttributes.Count == 0)
			{
				return new LineElement(this, root, 0, 1, null);
			}
			pos = System.Math.Max(0, System.Math.Min(pos, characterAttributes.Count - 1));
			AttributeSet a = characterAttributes[pos];
			int start = pos;
			while (start > 0 && characterAttributes[start - 1].isEqual(a))
			{
				start--;
			}
			int end = pos + 1;
			while (end < characterAttributes.Count && characterAttributes[end].isEqual(a))
			{
				end++;
			}
			return new LineElement(this, root, start, end, a);
		}
	}
}
