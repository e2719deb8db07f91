/*
 * Writes an XML documentation document through the inherited output and indentation helpers:
 * beginDoc emits the XML declaration and opens the root element, the append and block methods
 * write nested doc:element entries from lists of DokuElement, and endDoc closes the root. Each
 * opening call raises the indent level and its matching close lowers it before printing, so begin
 * and end calls must be paired for the closing tags to line up. Text and attribute values pass
 * through escapeString, whose quote handling depends on the escapeCSV flag set through
 * setEscapeCSV.
 */
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;


namespace de.melsavan.pleditor.generator.codegen.doku
{
	using java = global::java;
	
	internal class XMLCodeGenerator:de.melsavan.pleditor.generator.codegen.support.AbstractCodeGenerator
	{
		private const string NAME_ATTR = "name";
		private const string ID_ATTR = "id";
		private const string TYPE_ATTR = "type";
		private const string ADDON_ATTR = "name-add-on";
		/// <summary>
		/// When true, escapeString writes each double quote as two quote entities; the constructor
		/// sets it to false.
		/// </summary>
		private bool escapeCSV;

		/// <summary>
		/// Returns the trimmed text, with null treated as empty, and rewrites &amp;, &lt;, &gt;, #
		/// and " as character entities only when at least one of them occurs, so plain text is
		/// returned without building a buffer. With csv set, a quote becomes two entities, so a"b
		/// gives a&amp;#34;&amp;#34;b; without it, a&amp;#34;b.
		/// </summary>
		protected internal virtual string escapeString(string text, bool csv)
		{
			int doubleQuotes = csv?1:0;
			string result;
			if ((result = nullAus(text).Trim()).Length > 0)
			{
				if ((result.IndexOf('&') >= 0 || result.IndexOf('<') >= 0 || result.IndexOf('>') >= 0 || result.IndexOf('#') >= 0) || result.IndexOf('"') >= 0)
				{
					// The length plus 20 only presizes the buffer; it grows as longer entities are
					// appended.
					java.lang.StringBuffer buffer = new java.lang.StringBuffer((result.Length) + 20);
					for (int index = 0; index < (result.Length); index++)
					{
						if (result[index] == '&')
						{
							buffer.append("&amp;");
						}
						else if (result[index] == '<')
						{
							buffer.append("&lt;");
						}
						else if (result[index] == '>')
						{
							buffer.append("&gt;");
						}
						else if (result[index] == '#')
						{
							buffer.append("&#35;");
						}
						else if (result[index] == '"')
						{
							buffer.append("&#34;");
							if (doubleQuotes != 0)
							{
								buffer.append("&#34;");
							}
						}
						else
						{
							buffer.append(result[index]);
						}
					}
					result = buffer.ToString();
				}
			}
			return result;
		}

		protected internal virtual void  beginElementBlock(string name, string id, string type, string addOn)
		{
			indentNewLine();
			@out.print("<doc:element");
			@out.print(new java.lang.StringBuffer().append(" name=\"").append(escapeString(name, escapeCSV)).append("\"").ToString());
			@out.print(new java.lang.StringBuffer().append(" id=\"").append(escapeString(id, escapeCSV)).append("\"").ToString());
			@out.print(new java.lang.StringBuffer().append(" type=\"").append(escapeString(type, escapeCSV)).append("\"").ToString());
			// The closing quote of this attribute is printed together with the tag end on the next
			// line.
			@out.print(new java.lang.StringBuffer().append(" name-add-on=\"").append(escapeString(addOn, escapeCSV)).ToString());
			@out.print("\">");
			increaseIndentLevel();
		}

		protected internal virtual void  endElementBlock()
		{
			endBlock("doc:element");
		}

		protected internal virtual void  beginBlock(string tag)
		{
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append('<').append(tag).append('>').ToString());
			increaseIndentLevel();
		}

		protected internal virtual void  appendBlock(string tag, string value)
		{
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append('<').append(tag).append('>').append(escapeString(value, escapeCSV)).append("</").append(tag).append('>').ToString());
		}

		protected internal virtual void  appendBlock(string tag, long value)
		{
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append('<').append(tag).append('>').append(value).append("</").append(tag).append('>').ToString());
		}

		/// <summary>
		/// Same attributes as beginElementBlock but self-closing, so the indent level stays
		/// unchanged and no endElementBlock may follow.
		/// </summary>
		protected internal virtual void  appendEmptyElement(string name, string id, string type, string addOn)
		{
			indentNewLine();
			@out.print("<doc:element ");
			@out.print(new java.lang.StringBuffer().append("name=\"").append(escapeString(name, escapeCSV)).append("\" ").ToString());
			@out.print(new java.lang.StringBuffer().append("id=\"").append(escapeString(id, escapeCSV)).append("\" ").ToString());
			@out.print(new java.lang.StringBuffer().append("type=\"").append(escapeString(type, escapeCSV)).append("\" ").ToString());
			@out.print(new java.lang.StringBuffer().append("name-add-on=\"").append(escapeString(addOn, escapeCSV)).append('"').ToString());
			@out.print("/>");
		}

		/// <summary>
		/// Lowers the level before the new line so the closing tag sits at the indentation of its
		/// opening tag.
		/// </summary>
		protected internal virtual void  endBlock(string tag)
		{
			decreaseIndentLevel();
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append("</").append(tag).append('>').ToString());
		}
		
		private string nullAus(string value)
		{
			return (value == null)?"":value;
		}
		
		public XMLCodeGenerator()
		{
			escapeCSV = false;
		}

		protected internal virtual void  appendCount(int count)
		{
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append("<doc:count>").append(count).append("</").append("doc:count").append('>').ToString());
		}

		/// <summary>
		/// Wraps a single doc:count in its own tag, raising and lowering the indent itself, so the
		/// caller needs no endBlock.
		/// </summary>
		protected internal virtual void  appendCount(string tag, int count)
		{
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append('<').append(tag).append('>').ToString());
			increaseIndentLevel();
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append("<doc:count>").append(count).append("</").append("doc:count").append('>').ToString());
			decreaseIndentLevel();
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append("</").append(tag).append('>').ToString());
		}

		/// <summary>
		/// The object wrapped by each element must be a MetaMelsavanObjekt, because its description
		/// is read after a cast; the list itself must not be null.
		/// </summary>
		protected internal virtual void  appendElementWithDescriptionList(string tag, string type, java.util.List elements)
		{
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append('<').append(tag).append('>').ToString());
			increaseIndentLevel();
			java.util.ListIterator iterator = elements.listIterator();
			while (iterator.hasNext())
			{
				DokuElement element = (DokuElement)iterator.next();
				MetaMelsavanObjekt metaObject = (MetaMelsavanObjekt)element.getElement();
				beginElementBlock(element.getName(), element.getId(), type, element.getZusatz());
				indentNewLine();
				@out.print("<doc:description>");
				@out.print(escapeString(metaObject.getBeschreibung(), escapeCSV));
				@out.print("</doc:description>");
				endElementBlock();
			}
			decreaseIndentLevel();
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append("</").append(tag).append('>').ToString());
		}

		/// <summary>
		/// A null list still yields an empty opening and closing tag. Elements wrapping a
		/// MetaCustomMerkmal get a full block with type and length; all others become self-closing
		/// elements.
		/// </summary>
		protected internal virtual void  appendList(string tag, string type, java.util.List elements)
		{
			beginBlock(tag);
			if (elements != null)
			{
				java.util.ListIterator iterator = elements.listIterator();
				while (iterator.hasNext())
				{
					DokuElement element = (DokuElement)iterator.next();
					if ((element.getElement() is MetaCustomMerkmal))
					{
						MetaCustomMerkmal merkmal = (MetaCustomMerkmal)element.getElement();
						beginElementBlock(element.getName(), element.getId(), type, element.getZusatz());
						// Type codes are treated as one-based: type 1 reads the first entry of
						// Settings.FELD_TYP.
						appendBlock("doc:statisticVariableType", Settings.FELD_TYP[merkmal.getTyp() - 1]);
						appendBlock("doc:length", merkmal.getLaenge());
						endElementBlock();
					}
					else
					{
						appendEmptyElement(element.getName(), element.getId(), type, element.getZusatz());
					}
				}
			}
			endBlock(tag);
		}

		/// <summary>
		/// Looks up the value for each element by its id in the table; elements with no value or an
		/// empty string are left out entirely, so the wrapping tag can end up empty.
		/// </summary>
		protected internal virtual void  appendValueList(string tag, string type, string valueTag, java.util.List elements, java.util.Hashtable values)
		{
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append('<').append(tag).append('>').ToString());
			increaseIndentLevel();
			java.util.ListIterator iterator = elements.listIterator();
			while (iterator.hasNext())
			{
				DokuElement element = (DokuElement)iterator.next();
				string value = (string)values.get(element.getId());
				if (value != null && value.Length > 0)
				{
					beginElementBlock(element.getName(), element.getId(), type, element.getZusatz());
					indentNewLine();
					@out.print(new java.lang.StringBuffer().append('<').append(valueTag).append('>').ToString());
					@out.print(escapeString(value, escapeCSV));
					@out.print(new java.lang.StringBuffer().append("</").append(valueTag).append('>').ToString());
					endElementBlock();
				}
			}
			decreaseIndentLevel();
			indentNewLine();
			@out.print(new java.lang.StringBuffer().append("</").append(tag).append('>').ToString());
		}

		/// <summary>
		/// Raises the indent level once before opening the root, and beginBlock raises it again for
		/// the content inside the root.
		/// </summary>
		protected internal virtual void  beginDoc()
		{
			@out.print("<?xml");
			@out.print(" version=\"1.0\"");
			@out.print(" encoding=\"ISO-8859-1\"");
			@out.print(" ?>");
			increaseIndentLevel();
			beginBlock("doc:documentation xmlns:doc=\"http://www.pleditor-vendor.example/pl-editor\"");
		}

		/// <summary>
		/// Shorter variant without id and add-on attributes; it still opens a block that
		/// endElementBlock must close.
		/// </summary>
		protected internal virtual void  beginElementBlock(string name, string type)
		{
			indentNewLine();
			@out.print("<doc:element");
			@out.print(new java.lang.StringBuffer().append(" name=\"").append(escapeString(name, escapeCSV)).append("\"").ToString());
			@out.print(new java.lang.StringBuffer().append(" type=\"").append(escapeString(type, escapeCSV)).append("\"").ToString());
			@out.print(">");
			increaseIndentLevel();
		}

		protected internal virtual void  endDoc()
		{
			endBlock("doc:documentation");
		}
		
		public virtual bool isEscapeCSV()
		{
			return escapeCSV;
		}
		
		/// <summary>
		/// Affects only escaping done after the call; output already printed is not changed.
		/// </summary>
		public virtual void  setEscapeCSV(bool escape)
		{
			int flag = escape?1:0;
			escapeCSV = flag != 0;
		}
	}
}
