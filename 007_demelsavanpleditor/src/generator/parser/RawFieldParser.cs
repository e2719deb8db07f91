/*
 * Parses one rawField element into a MetaCustomRawField. On the opening tag it creates the field
 * and reads name, id, type, dimensions and source from the attributes. It then links the field to
 * the object of the enclosing parser when there is one, and reports the start. On the closing tag
 * it disables itself and notifies the parent, which reads the field through @object. Tags other
 * than rawField pass through startElement and endElement without effect, and character data,
 * parent-element lookups and errors are forwarded upward.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.parser
{
	[Modifiers(Modifiers.Super, true)]
	internal class RawFieldParser : SubParser
	{
		/// <summary>
		/// Replaced on every rawField open tag, and still holds the last field after its tag
		/// closes.
		/// </summary>
		private de.melsavan.pleditor.generator.meta.MetaCustomRawField field;

		[LineNumberTable(new byte[] { 160, 72, 176, 109, 131, 113, 194, 37, 235, 69, 109, 158, 113, 162, 204, 109, 131, 113, 194, 37, 235, 69, 109, 140, 108, 214, 110, 132, 210, 104, 109, 146, 221 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void handleAttributes(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("rawField", localName))
			{
				// Name and type are both required, and a missing one throws ILParseException. The
				// id follows the same rule as for data sets.
				string name = attributes.getValue("name");
				if (name != null)
				{
					field.setName(String.instancehelper_trim(name));
				}
				else
				{
					throw new ILParseException("Fuer das RawField ist kein Name definiert!");
				}
				string id = attributes.getValue("id");
				// Example: id " f7 " with isUseIDasRef on gives id "f7"; with the flag off or the
				// id blank, the id is the raw name value, untrimmed.
				if (id != null && String.instancehelper_length(String.instancehelper_trim(id)) > 0L && resolver().isUseIDasRef())
				{
					field.setId(String.instancehelper_trim(id));
				}
				else
				{
					field.setId(name);
				}
				string type = attributes.getValue("type");
				if (type != null)
				{
					field.setTyp(String.instancehelper_trim(type));
				}
				else
				{
					throw new ILParseException("Fuer das RawField ist kein Typ definiert!");
				}
				string dimensions = attributes.getValue("dimensions");
				// The length check uses the untrimmed value, which is stored as it is, while a
				// trimmed copy goes to Helper.parseDimensionSpec. A value made only of spaces
				// passes the check and reaches the parser as an empty string.
				if (dimensions != null && String.instancehelper_length(dimensions) > 0L)
				{
					field.setDimension(dimensions);
					field.setDimensions(Helper.parseDimensionSpec(String.instancehelper_trim(dimensions)));
				}
				string source = attributes.getValue("source");
				if (source != null)
				{
					// source is optional and, when present, is stored trimmed as DSBName.
					field.setDSBName(String.instancehelper_trim(source));
				}
			}
			// The parent link is set only when the enclosing parser is itself a SubParser with a
			// current object, such as the MetaRawDataSet being built by RawDataSetParser.
			if (superParser() != null && superParser() is SubParser && ((SubParser)superParser()).@object() != null)
			{
				field.setRawParent(((SubParser)superParser()).@object());
			}
		}

		[LineNumberTable(new byte[] { 29, 234, 52, 231, 78 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RawFieldParser(SuperParser parent, Resolver resolver)
			: base(parent, resolver)
		{
			field = null;
		}

		[LineNumberTable(new byte[] { 40, 109, 141, 162 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string namespaceUri, string localName)
		{
			// Claims any rawField open tag in the editor namespace, and every other tag while
			// enabled.
			if (String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceUri) && String.instancehelper_equalsIgnoreCase("rawField", localName))
			{
				return true;
			}
			return isEnabled();
		}

		[LineNumberTable(105)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string namespaceUri, string localName)
		{
			return isEnabled();
		}

		[LineNumberTable(new byte[] { 68, 141, 102, 107, 107, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void startElement(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("rawField", localName))
			{
				// Enable, create, fill, then call notifyObjectStarted, so a missing name or type
				// throws before any start is reported.
				enable();
				field = new de.melsavan.pleditor.generator.meta.MetaCustomRawField();
				handleAttributes(namespaceUri, localName, qName, attributes);
				notifyObjectStarted();
			}
		}

		[LineNumberTable(new byte[] { 86, 141, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void endElement(string namespaceUri, string localName, string qName)
		{
			if (String.instancehelper_equalsIgnoreCase("rawField", localName))
			{
				// The field is left in place for the parent to collect through @object.
				disableAndNotify();
			}
		}

		public override de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return field;
		}

		[LineNumberTable(159)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			return superParser().charData();
		}

		[LineNumberTable(169)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		[LineNumberTable(new byte[] { 160, 168, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void error(de.melsavan.pleditor.generator.common.AbstractMessage message)
		{
			superParser().error(message);
		}
	}
}
