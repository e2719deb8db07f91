/*
 * Renders a tree of formatting segments as HTML text. convert empties the shared buffer, passes
 * this visitor to the segment, and returns whatever the visit methods appended. Format segments
 * wrap their content in a tag chosen by their type letter, while text and code segments are
 * escaped. Each convert call clears the buffer first, so only the latest result is kept.
 */
using System;

namespace de.melsavan.pleditor.generator.format
{
	internal class HtmlSegmentConverter : SegmentTraverser
	{
		protected internal virtual void append(string text)
		{
			buffer.append(text);
		}

		private java.lang.StringBuffer buffer;

		/// <summary>
		/// Returns null for null input and otherwise replaces HTML-special characters with
		/// entities, for example "a&lt;b\r\n" becomes "a&amp;lt;b&lt;br/&gt;".
		/// </summary>
		protected internal static string escape(string text)
		{
			if (text == null)
			{
				return null;
			}
			java.lang.StringBuffer buffer1 = new java.lang.StringBuffer();
			char[] array = java.lang.String.instancehelper_toCharArray(text);
			for (int i = 0; i < array.Length; i++)
			{
				switch (array[i])
				{
					case '\t':
						buffer1.append(array[i]);
						break;
					// Carriage returns are dropped, so a \r\n pair yields one <br/> from its \n.
					case '\r':
						break;
					case '\n':
						buffer1.append("<br/>");
						break;
					case '"':
						buffer1.append("&quot;");
						break;
					case '&':
						buffer1.append("&amp;");
						break;
					case '<':
						buffer1.append("&lt;");
						break;
					case '>':
						buffer1.append("&gt;");
						break;
					default:
						buffer1.append(array[i]);
						break;
				}
			}
			return buffer1.toString();
		}

		public HtmlSegmentConverter()
		{
			buffer = new java.lang.StringBuffer();
		}

		public virtual string convert(global::de.melsavan.pleditor.generator.format.Segment segment)
		{
			buffer.delete(0, buffer.length());
			segment.accept(this);
			return buffer.toString();
		}

		public override void visitFormatSegment(global::de.melsavan.pleditor.generator.format.FormatSegment segment)
		{
			string tag;
			// Any type letter without a case here throws.
			switch (segment.getType())
			{
				case 'f':
					tag = "b";
					break;
				case 'k':
					tag = "i";
					break;
				case 'u':
					tag = "u";
					break;
				case 'h':
					tag = "sup";
					break;
				case 't':
					tag = "sub";
					break;
				default:
					throw new java.lang.IllegalStateException(new java.lang.StringBuffer("Invalid segment type: ").append(segment.getType()).toString());
			}
			append(new java.lang.StringBuffer("<").append(tag).append(">").toString());
			// The tags surround whatever the base traversal appends for this segment.
			base.visitFormatSegment(segment);
			append(new java.lang.StringBuffer("</").append(tag).append(">").toString());
		}

		public override void visitTextSegment(global::de.melsavan.pleditor.generator.format.TextSegment segment)
		{
			append(escape(segment.getText()));
		}

		public override void visitCodeSegment(global::de.melsavan.pleditor.generator.format.CodeSegment segment)
		{
			// Code segments are rendered from their toString form.
			append(escape(segment.toString()));
		}
	}
}
