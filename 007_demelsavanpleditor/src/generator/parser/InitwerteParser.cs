/*
 * Builds one MetaCustomInitwert for each "parameter" element that sits directly under a "topic"
 * element in the editor namespace. An opening "parameter" tag enables this parser, creates a fresh
 * object and fills it from the tag's attributes. While enabled, it claims every tag: a closing
 * "description" copies the collected character data in, while closing "properties" and "about" are
 * accepted with no effect. A closing "parameter" disables the parser and notifies, and @object()
 * then returns the finished value.
 */
using java.lang;
using java.util;
using org.xml.sax;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.common;
namespace de.melsavan.pleditor.generator.parser
{
	internal class InitwerteParser
	: SubParser
	{
		/// <summary>
		/// A new instance is created for each "parameter", so each notification carries a distinct
		/// object.
		/// </summary>
		private MetaCustomInitwert currentInitwert;
		public InitwerteParser(SuperParser parent, Resolver resolver)
		: base(parent, resolver)
		{
		}
		public override MetaElement @object()
		{
			return this.currentInitwert;
		}
		/// <summary>
		/// "name" and "type" are required and throw if missing. A missing "length" becomes 0, and
		/// otherwise the trimmed value is parsed, so " 12 " gives 12L. A "dimensions" attribute
		/// marks the value as a list and stores both the raw string and its parsed form.
		/// </summary>
		private void handleAttributes(string uri, string localName, string qName, Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("parameter", localName))
			{
				string name = attributes.getValue("name");
				if (name == null)
				{
					throw new ILParseException("Fuer den Parameter (Initwert) ist kein Name definiert!");
				}
				this.currentInitwert.setName(String.instancehelper_trim(name));
				string type = attributes.getValue("type");
				if (type == null)
				{
					throw new ILParseException(new StringBuffer("Fuer den Parameter (Initwert) ").append(name).append(" ist kein Typ definiert!").toString());
				}
				this.currentInitwert.setTyp(Helper.typeByName(String.instancehelper_trim(type)));
				attributes.getValue("nr");
				string length = attributes.getValue("length");
				if (length == null)
				{
					this.currentInitwert.setLaenge(0L);
				}
				else
				{
					this.currentInitwert.setLaenge(Long.parseLong(String.instancehelper_trim(length)));
				}
				string dimensions = attributes.getValue("dimensions");
				if (dimensions != null)
				{
					this.currentInitwert.setListe(true);
					this.currentInitwert.setDimension(dimensions);
					this.currentInitwert.setDimensions(Helper.parseDimensionSpec(dimensions));
				}
			}
		}
		private bool handleTag(string uri, string localName, string qName)
		{
			int handled = 1;
			if (!String.instancehelper_equalsIgnoreCase("properties", localName) && !String.instancehelper_equalsIgnoreCase("about", localName))
			{
				if (String.instancehelper_equalsIgnoreCase("description", localName))
				{
					// The character data is stored as it is, without trimming.
					string data = this.superParser().charData().toString();
					this.currentInitwert.setBeschreibung(data);
				}
				else
				{
					handled = 0;
				}
			}
			return handled != 0;
		}
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// Starting a parameter requires the parent element to be "topic", so a "parameter" tag
			// elsewhere is not claimed.
			return (String.instancehelper_equalsIgnoreCase("topic", this.superParser().parentElement()) && String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", uri) && String.instancehelper_equalsIgnoreCase("parameter", localName)) || this.isEnabled();
		}
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return this.isEnabled();
		}
		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("parameter", localName))
			{
				this.enable();
				this.currentInitwert = new MetaCustomInitwert();
			}
			// handleAttributes acts only on "parameter", so other opening tags inside a parameter
			// pass without any check and never throw.
			this.handleAttributes(uri, localName, qName, attributes);
		}
		public override void endElement(string uri, string localName, string qName)
		{
			if (String.instancehelper_equalsIgnoreCase("parameter", localName))
			{
				this.disableAndNotify();
				return;
			}
			// Any closing tag other than "parameter", "properties", "about" or "description"
			// throws.
			if (this.handleTag(uri, localName, qName))
			{
				return;
			}
			throw ILParseException.unkownClosingTagException(localName);
		}
	}
}
