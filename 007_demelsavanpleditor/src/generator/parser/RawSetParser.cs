/*
 * Builds a MetaCustomRawSet from a rawSet XML element fed in through SAX-style start and end
 * callbacks. Nested elements go through a parser chain holding a field-group parser and a field
 * parser, and only one of them is open at a time: when one starts an object the other is
 * disallowed. When that object is available, it is added to the raw set's field list and the other
 * parser is allowed again. Character data, the parent element and errors are forwarded to the
 * super parser.
 */
using System.Runtime.CompilerServices;

using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using org.xml.sax;

namespace de.melsavan.pleditor.generator.parser
{
	internal class RawSetParser : SubParser, SuperParser
	{
		/// <summary>
		/// The raw set under construction: null until a rawSet opens, then replaced with a new
		/// instance for each rawSet start.
		/// </summary>
		private MetaCustomRawSet sa;

		/// <summary>
		/// Nested start and end tags are offered to the group parser first, then the field parser,
		/// in the order added below.
		/// </summary>
		private ParserChain parserChain;

		private RawFieldGroupParser grParser;

		private RawFieldParser feldParser;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RawSetParser(SuperParser b, Resolver c) : base(b, c)
		{
			this.sa = null;
			this.parserChain = new ParserChain();
			this.feldParser = null;
			// Both child parsers start disallowed so they ignore tags until startElement sees a
			// rawSet and allows them.
			this.grParser = new RawFieldGroupParser(this, c);
			this.grParser.disallow();
			this.parserChain.addParser(this.grParser);
			this.feldParser = new RawFieldParser(this, c);
			this.feldParser.disallow();
			this.parserChain.addParser(this.feldParser);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void handleAttributes(string uri, string localName, string qName, Attributes attributes)
		{
			if (String.instancehelper_equalsIgnoreCase("rawSet", localName))
			{
				string value = attributes.getValue("name");
				// The name attribute is required; without it parsing stops with an
				// ILParseException.
				if (value != null)
				{
					this.sa.setName(String.instancehelper_trim(value));
				}
				else
				{
					string x = "Fuer das RawSet ist kein Name definiert!";
					throw new ILParseException(x);
				}
				string value2 = attributes.getValue("id");
				// The id is taken only when it is non-blank and the resolver uses ids as
				// references; otherwise the name value is reused untrimmed, so name=" A " with no
				// id gives name "A" but id " A ".
				if (value2 != null && (String.instancehelper_length(String.instancehelper_trim(value2)) > 0) && this.resolver().isUseIDasRef())
				{
					this.sa.setId(String.instancehelper_trim(value2));
				}
				else
				{
					this.sa.setId(value);
				}
				// The optional source attribute is stored trimmed as the DSB name.
				string value3 = attributes.getValue("source");
				if (value3 != null)
				{
					this.sa.setDSBName(String.instancehelper_trim(value3));
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool canHandleTag(string uri, string localName)
		{
			return String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", uri) && String.instancehelper_equalsIgnoreCase("rawSet", localName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool handleTag(string uri, string localName, string qName)
		{
			int num = 0;
			String.instancehelper_trim(superParser().charData().toString());
			return num != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// While enabled, every open tag is accepted so nested elements reach this parser;
			// otherwise only rawSet in the pl-editor namespace, both compared case-insensitively.
			return (String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", uri) && String.instancehelper_equalsIgnoreCase("rawSet", localName)) || isEnabled();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return isEnabled();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			// Only the local name is checked here, not the namespace.
			if (String.instancehelper_equalsIgnoreCase("rawSet", localName))
			{
				this.enable();
				this.sa = new MetaCustomRawSet();
				this.handleAttributes(uri, localName, qName, attributes);
				this.grParser.allow();
				this.feldParser.allow();
				this.notifyObjectStarted();
			}
			else if (!this.parserChain.startElement(uri, localName, qName, attributes) && !this.canHandleTag(uri, localName))
			{
				throw ILParseException.unknownTagException(localName);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void endElement(string uri, string localName, string qName)
		{
			if (String.instancehelper_equalsIgnoreCase("rawSet", localName))
			{
				this.disableAndNotify();
			}
			else if (!this.parserChain.endElement(uri, localName, qName) && !this.handleTag(uri, localName, qName))
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}

		public override MetaElement @object()
		{
			return this.sa;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void notifyObjectStarted(SubParser subParser)
		{
			// A child starting an object blocks its sibling until that object is delivered.
			if (subParser == this.feldParser)
			{
				this.grParser.disallow();
			}
			else if (subParser == this.grParser)
			{
				this.feldParser.disallow();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void notifyObjectAvailable(SubParser subParser)
		{
			if (subParser == this.feldParser)
			{
				// Objects from both child parsers are cast to MetaRawField and collected into the
				// same list.
				this.sa.addToListOfRawField((MetaRawField) subParser.@object());
				this.grParser.allow();
			}
			else if (subParser == this.grParser)
			{
				this.sa.addToListOfRawField((MetaRawField) subParser.@object());
				this.feldParser.allow();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual StringBuffer charData()
		{
			return superParser().charData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		private void setDsbOfSubParsers(MetaDsbObjekt b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void error(AbstractMessage m)
		{
			// Errors are passed up unchanged to the super parser.
			superParser().error(m);
		}
	}
}
