/*
 * Builds a MetaRawDataSet from a rawDataSet element, creating a new one on each opening tag and
 * taking its name and id from the attributes. Nested tags go to a chain of three sub-parsers for
 * field groups, fields and raw sets. When one of them reports a started object, the other two are
 * disallowed; when it reports the object as available, the object is appended to the data set and
 * the other two are allowed again. The closing rawDataSet tag disables this parser and notifies
 * the parent, which reads the result through @object. Character data, parent-element lookups and
 * errors are passed to the enclosing parser.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.parser
{
	[Modifiers(Modifiers.Super, true)]
	[Implements(new string[] { "de.melsavan.pleditor.generator.parser.SuperParser" })]
	internal class RawDataSetParser : SubParser, SuperParser
	{
		// Data set under construction. It is replaced on every rawDataSet open tag, so @object
		// returns the most recently started one.
		private de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet currentDsb;

		private ParserChain parserChain;

		private RawFieldGroupParser grParser;

		private RawFieldParser feldParser;

		private RawSetParser rawSetParser;

		[LineNumberTable(new byte[] { 160, 148, 176, 109, 131, 113, 194, 37, 235, 69, 109, 158, 113, 162, 238, 69 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		private void handleAttributes(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("rawDataSet", localName))
			{
				// The name is required, and a missing attribute aborts parsing with
				// ILParseException. Only null is checked, so an empty name is accepted.
				string name = attributes.getValue("name");
				if (name != null)
				{
					currentDsb.setName(String.instancehelper_trim(name));
				}
				else
				{
					throw new ILParseException("Fuer die Datensatzbeschreibung ist kein Name definiert!");
				}
				string id = attributes.getValue("id");
				// The id attribute is used only when it is non-blank after trimming and the
				// resolver has isUseIDasRef on; otherwise the untrimmed name becomes the id.
				// Example: name " ds1 " with no id gives name "ds1" but id " ds1 ".
				if (id != null && String.instancehelper_length(String.instancehelper_trim(id)) > 0L && resolver().isUseIDasRef())
				{
					currentDsb.setId(String.instancehelper_trim(id));
				}
				else
				{
					currentDsb.setId(name);
				}
			}
		}

		[LineNumberTable(new byte[] { 160, 204, 109, 141, 162 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool canHandleTag(string namespaceUri, string localName)
		{
			// True only for a rawDataSet tag in the editor namespace, with both namespace and name
			// compared ignoring case.
			if (String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceUri) && String.instancehelper_equalsIgnoreCase("rawDataSet", localName))
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(new byte[] { 160, 187, 130, 118 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool handleTag(string namespaceUri, string localName, string qName)
		{
			int handled = 0;
			String.instancehelper_trim(superParser().charData().toString());
			return handled != 0;
		}

		[LineNumberTable(new byte[] { 30, 234, 48, 135, 139, 103, 231, 76, 109, 113, 109, 113, 109, 147 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RawDataSetParser(SuperParser parent, Resolver resolver)
			: base(parent, resolver)
		{
			currentDsb = null;
			parserChain = new ParserChain();
			feldParser = null;
			rawSetParser = null;
			grParser = new RawFieldGroupParser(this, resolver);
			parserChain.addParser(grParser);
			feldParser = new RawFieldParser(this, resolver);
			parserChain.addParser(feldParser);
			rawSetParser = new RawSetParser(this, resolver);
			parserChain.addParser(rawSetParser);
		}

		[LineNumberTable(new byte[] { 47, 109, 141, 162 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string namespaceUri, string localName)
		{
			// An open rawDataSet tag is always claimed, even while a data set is in progress;
			// other tags are claimed only while enabled.
			if (String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceUri) && String.instancehelper_equalsIgnoreCase("rawDataSet", localName))
			{
				return true;
			}
			return isEnabled();
		}

		[LineNumberTable(112)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string namespaceUri, string localName)
		{
			return isEnabled();
		}

		[LineNumberTable(new byte[] { 75, 141, 102, 107, 107, 162, 146, 138, 236, 69 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void startElement(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("rawDataSet", localName))
			{
				enable();
				// The new MetaRawDataSet must exist before handleAttributes runs, because that
				// method writes into currentDsb; in the other order it would fill the previous set
				// or fail on null.
				currentDsb = new de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet();
				handleAttributes(namespaceUri, localName, qName, attributes);
			}
			else if (!parserChain.startElement(namespaceUri, localName, qName, attributes) && !canHandleTag(namespaceUri, localName))
			{
				// Other tags go to the chain, and a tag nothing accepts ends parsing with an
				// unknown-tag exception.
				throw ILParseException.unknownTagException(localName);
			}
		}

		[LineNumberTable(new byte[] { 103, 141, 102, 162, 144, 139, 204 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "org.xml.sax.SAXException" })]
		public override void endElement(string namespaceUri, string localName, string qName)
		{
			if (String.instancehelper_equalsIgnoreCase("rawDataSet", localName))
			{
				// currentDsb is kept after the tag closes so the parent can fetch it through
				// @object.
				disableAndNotify();
			}
			else if (!parserChain.endElement(namespaceUri, localName, qName) && !handleTag(namespaceUri, localName, qName))
			{
				// A closing tag not taken by the chain raises the closing-tag exception.
				throw ILParseException.unkownClosingTagException(localName);
			}
		}

		public override de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return currentDsb;
		}

		[LineNumberTable(new byte[] { 160, 72, 137, 107, 107, 98, 137, 107, 107, 98, 137, 107, 141 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void notifyObjectStarted(SubParser subParser)
		{
			// Lets only one kind of child run at a time: the reporting sub-parser keeps its
			// permission and the other two are disallowed until notifyObjectAvailable allows them
			// again. Reports from any other sub-parser change nothing.
			if (subParser == feldParser)
			{
				grParser.disallow();
				rawSetParser.disallow();
			}
			else if (subParser == grParser)
			{
				feldParser.disallow();
				rawSetParser.disallow();
			}
			else if (subParser == rawSetParser)
			{
				feldParser.disallow();
				grParser.disallow();
			}
		}

		[LineNumberTable(new byte[] { 160, 94, 137, 118, 107, 107, 98, 137, 118, 107, 107, 98, 137, 118, 107, 141 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void notifyObjectAvailable(SubParser subParser)
		{
			if (subParser == feldParser)
			{
				// Results from both the field parser and the group parser are cast to MetaRawField
				// and go into the same list, so fields and groups stay in the order they finished.
				// An object of another type would throw InvalidCastException.
				currentDsb.addToListOfRawField((de.melsavan.pleditor.generator.meta.generated.MetaRawField)subParser.@object());
				grParser.allow();
				rawSetParser.allow();
			}
			else if (subParser == grParser)
			{
				currentDsb.addToListOfRawField((de.melsavan.pleditor.generator.meta.generated.MetaRawField)subParser.@object());
				feldParser.allow();
				rawSetParser.allow();
			}
			else if (subParser == rawSetParser)
			{
				// Raw sets go to their own list, separate from the fields.
				currentDsb.addToListOfRawSet((de.melsavan.pleditor.generator.meta.generated.MetaRawSet)subParser.@object());
				feldParser.allow();
				grParser.allow();
			}
		}

		[LineNumberTable(235)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			// Forwards to the enclosing parser, which owns the character buffer.
			return superParser().charData();
		}

		[LineNumberTable(245)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		[LineNumberTable(new byte[] { 160, 218, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void error(de.melsavan.pleditor.generator.common.AbstractMessage message)
		{
			superParser().error(message);
		}
	}
}
