/*
 * Turns one groupType element of the datml-ssp schema into a flat MetaDsbComps list. The list
 * starts with a MetaCustomEinzelfeld that describes the group itself, and the field, comment and
 * nested-group entries follow it. The outer groupType start tag enables the parser, creates a
 * fresh list and reads the group's attributes. After that, each open and close tag is offered
 * first to the ParserChain of field, comment and lazily created nested group parsers. Tags the
 * chain declines (annotation, location, encoding) are handled locally. Child parsers hand back
 * finished objects through notifyObjectAvailable, and the closing groupType tag passes the whole
 * list to the parent via disableAndNotify and object().
 */
using System;

namespace de.melsavan.pleditor.generator.parser
{
	[global::IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.parser.SuperParser" })]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class Dsb_GroupTypeParser : global::de.melsavan.pleditor.generator.parser.SubParser, global::de.melsavan.pleditor.generator.parser.SuperParser
	{
		// Anfang Attribute
		private global::de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld currentEf = null;
		// List handed to the parent by object(); a new one is created each time an outer groupType
		// element starts, so an earlier group's result is not reused.
		private global::de.melsavan.pleditor.generator.meta.generated.MetaDsbComps currentComps = null;
		// Holds the field and comment parsers from the constructor, plus the nested group parser
		// once startElement first meets an inner groupType.
		private global::de.melsavan.pleditor.generator.parser.ParserChain parserChain = new global::de.melsavan.pleditor.generator.parser.ParserChain();
		private global::de.melsavan.pleditor.generator.parser.Dsb_FieldTypeParser feldParser = null;
		private global::de.melsavan.pleditor.generator.parser.Dsb_GroupTypeParser groupParser = null;
		private global::de.melsavan.pleditor.generator.parser.Dsb_Comment_Parser commentParser = null;
		// Nesting level of this group; every child parser is kept one level deeper (stufe + 1).
		private short stufe = 1;
		// Occurrence count from the groupType element. It stays -1 until that attribute is read,
		// and location handling later depends on it.
		private int wiederholungen = -1;
		// Ende Attribute

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 43, 234, 44, 103, 135, 235, 70, 103, 231, 76, 109, 116, 145, 109, 147 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Dsb_GroupTypeParser(global::de.melsavan.pleditor.generator.parser.SuperParser _super, global::de.melsavan.pleditor.generator.parser.Resolver resolver)
			: base(_super, resolver)
		{
			// At construction stufe is still its initial 1, so the field parser starts at level 2;
			// a later setStufe call moves it in step.
			this.feldParser = new global::de.melsavan.pleditor.generator.parser.Dsb_FieldTypeParser(this, resolver);
			global::de.melsavan.pleditor.generator.parser.Dsb_FieldTypeParser dsb_FieldTypeParser = this.feldParser;
			short num = (short)(stufe + 1);
			dsb_FieldTypeParser.setStufe(num);
			this.parserChain.addParser(this.feldParser);
			this.commentParser = new global::de.melsavan.pleditor.generator.parser.Dsb_Comment_Parser(this, resolver);
			this.parserChain.addParser(this.commentParser);
		}

		// Sets this group's level and moves the field parser to one level below. The nested group
		// parser copies stufe only when it is created, so the level must be set before the first
		// inner groupType arrives.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 17, 66, 103, 113 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void setStufe(short _stufe)
		{
			int num = _stufe;
			this.stufe = (short)num;
			global::de.melsavan.pleditor.generator.parser.Dsb_FieldTypeParser dsb_FieldTypeParser = this.feldParser;
			short num2 = (short)(num + 1);
			dsb_FieldTypeParser.setStufe(num2);
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 116, 130, 176, 109, 163, 37, 171, 145, 141, 158, 113, 98, 141, 172, 237, 70, 109, 163, 37, 171, 141, 103, 226, 69, 124, 98, 161, 37, 235, 70, 109, 144, 137, 102, 101, 141, 102, 162, 134, 162, 141, 102, 98, 141, 102, 98, 141, 198, 140, 165, 176, 109, 130, 227, 69, 119, 98, 161, 37, 203, 237, 69, 141, 163, 37, 235, 70, 141, 223, 0, 127, 1, 59, 212, 98, 161, 37, 203, 110, 114, 162, 141, 237, 70, 237, 72 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void handleAttributes(string uri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			string value;
			// The groupType attributes fill the group's own entry; a missing name or occurrence
			// stops parsing with ILParseException.
			if (java.lang.String.instancehelper_equalsIgnoreCase("groupType", localName))
			{
				value = attributes.getValue("name");
				if (value == null)
				{
					throw new global::de.melsavan.pleditor.generator.parser.ILParseException("Fuer groupType-Element ist kein Name definiert!");
				}
				this.currentEf.setName(java.lang.String.instancehelper_trim(value));
				string text = attributes.getValue("id");
				// With isUseIDasRef on, a non-blank id is stored trimmed, and a blank or missing
				// id leaves the id unset. With it off, the id becomes the name exactly as read,
				// untrimmed.
				if ((((text != null) && (java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text)) > 0)) && this.resolver().isUseIDasRef()))
				{
					this.currentEf.setId(java.lang.String.instancehelper_trim(text));
				}
				else if (!this.resolver().isUseIDasRef())
				{
					this.currentEf.setId(value);
				}
				attributes.getValue("class");
				value = attributes.getValue("occurrence");
				if (value == null)
				{
					throw new global::de.melsavan.pleditor.generator.parser.ILParseException("Fuer groupType-Element ist kein occurence-Attribut definiert!");
				}
				// A blank occurrence counts as 0 repetitions, while a non-numeric one is rejected.
				if (java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(value)) == 0)
				{
					this.wiederholungen = 0;
				}
				else
				{
					try
					{
						this.wiederholungen = global::java.lang.Integer.parseInt(java.lang.String.instancehelper_trim(value));
					}
					catch (global::java.lang.NumberFormatException)
					{
						throw new global::de.melsavan.pleditor.generator.parser.ILParseException("occurence-Attribut ist kein Zahl!");
					}
				}
				string text2 = attributes.getValue("type");
				// Without an explicit type, the kind is derived from occurrence: 1 gives "Str",
				// 500 gives "VKWG", and any other count gives "Wfgr". For example, occurrence="3"
				// with no type becomes "Wfgr".
				if ((text2 == null || (java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(text2)) == 0)))
				{
					if (this.wiederholungen == 1)
					{
						value = "Str";
					}
					else if (this.wiederholungen == 500)
					{
						value = "VKWG";
					}
					else
					{
						value = "Wfgr";
					}
				}
				else if (java.lang.String.instancehelper_equals("structur", text2))
				{
					value = "Str";
				}
				else if (java.lang.String.instancehelper_equals("group", text2))
				{
					value = "Wfgr";
				}
				else if (java.lang.String.instancehelper_equals("infinite-group", text2))
				{
					value = "VKWG";
				}
				this.currentEf.setTyp(value);
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("location", localName))
			{
				// absolute-offset is optional. When it is absent, SatzVon is left untouched and
				// the end position below is computed from offset 0.
				value = attributes.getValue("absolute-offset");
				int num = 0;
				if (value != null)
				{
					try
					{
						num = global::java.lang.Integer.parseInt(java.lang.String.instancehelper_trim(value));
					}
					catch (global::java.lang.NumberFormatException)
					{
						throw new global::de.melsavan.pleditor.generator.parser.ILParseException("Von-Position ist keine Zahl!");
					}
					this.currentEf.setSatzVon(num);
				}
				value = attributes.getValue("length");
				if (value == null)
				{
					throw new global::de.melsavan.pleditor.generator.parser.ILParseException("Fuer die Gruppe ist keine Laenge definiert!");
				}
				int num2;
				try
				{
					num2 = global::java.lang.Integer.parseInt(java.lang.String.instancehelper_trim(value));
					// For an occurrence of 1 or more, TypIntern records the count and the length
					// of one repetition, using integer division: occurrence 3 with length 31 gives
					// "3 * 10". Occurrence 0 or -1 skips this, so no division by zero happens.
					if ((this.wiederholungen > 1 || ((this.wiederholungen == 1 && !java.lang.String.instancehelper_equals("structur", null)))))
					{
						this.currentEf.setTypIntern(new global::java.lang.StringBuffer().append(this.wiederholungen).append(" * ").append(num2 / this.wiederholungen).toString());
					}
				}
				catch (global::java.lang.NumberFormatException)
				{
					throw new global::de.melsavan.pleditor.generator.parser.ILParseException("Laenge ist keine Zahl!");
				}
				this.currentEf.setSatzAnz(num2);
				// The end position is inclusive: offset 5 with length 30 gives SatzVon 5, SatzAnz
				// 30 and SatzBis 34.
				this.currentEf.setSatzBis(num + num2 - 1);
			}
			else if (java.lang.String.instancehelper_equalsIgnoreCase("encoding", localName))
			{
				attributes.getValue("name");
				attributes.getValue("class");
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 65, 109, 109, 141, 130 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool canHandleTag(string uri, string localName)
		{
			// These are the child tags this parser accepts itself when no parser in the chain
			// takes them.
			return java.lang.String.instancehelper_equalsIgnoreCase("annotation", localName) || java.lang.String.instancehelper_equalsIgnoreCase("location", localName) || java.lang.String.instancehelper_equalsIgnoreCase("encoding", localName);
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 36, 130, 150, 141, 108, 98, 109, 173, 141, 102, 162, 162 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool handleTag(string uri, string localName, string qName)
		{
			// Runs at a closing tag with the root's trimmed character data. annotation text
			// becomes the group's Inhalt, and location and encoding need nothing more because
			// their attributes were read at the start tag. The closing groupType tag passes the
			// list up, and any other tag returns false so endElement can reject it.
			int num = 1;
			string value = java.lang.String.instancehelper_trim(this.superParser().charData().toString());
			if (java.lang.String.instancehelper_equalsIgnoreCase("annotation", localName))
			{
				this.currentEf.setInhalt(value);
			}
			else if (!java.lang.String.instancehelper_equalsIgnoreCase("location", localName) && !java.lang.String.instancehelper_equalsIgnoreCase("encoding", localName))
			{
				if (java.lang.String.instancehelper_equalsIgnoreCase("groupType", localName))
				{
					this.disableAndNotify();
				}
				else
				{
					num = 0;
				}
			}
			return num != 0;
		}

		public override global::de.melsavan.pleditor.generator.meta.MetaElement @object()
		{
			return this.currentComps;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 60, 109, 141, 162 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool canHandleOpenTag(string uri, string localName)
		{
			// A groupType in the schema namespace (compared case-insensitively) is always
			// accepted, because it starts this parser. Any other tag is accepted only while the
			// parser is enabled.
			if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && java.lang.String.instancehelper_equalsIgnoreCase("groupType", localName))
			{
				return true;
			}
			return this.isEnabled();
		}

		[global::IKVM.Attributes.LineNumberTable(125)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool canHandleClosedTag(string uri, string localName)
		{
			return this.isEnabled();
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 88, 144, 139, 136, 114, 116, 177, 146, 108, 108, 165, 236, 69, 102, 107, 107, 113, 113, 139, 162, 146, 138, 107, 162, 236, 70 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void startElement(string uri, string localName, string qName, global::org.xml.sax.Attributes attributes)
		{
			// An inner groupType inside an enabled group goes to a single nested parser that is
			// reused for every inner group. Meanwhile the field and comment parsers are switched
			// off so they do not claim the inner group's children; notifyObjectAvailable switches
			// them back on.
			if (java.lang.String.instancehelper_equalsIgnoreCase("groupType", localName))
			{
				if (this.isEnabled())
				{
					if (this.groupParser == null)
					{
						this.groupParser = new global::de.melsavan.pleditor.generator.parser.Dsb_GroupTypeParser(this, this.resolver());
						global::de.melsavan.pleditor.generator.parser.Dsb_GroupTypeParser dsb_GroupTypeParser = this.groupParser;
						short num = (short)(stufe + 1);
						dsb_GroupTypeParser.setStufe(num);
						this.parserChain.addParser(this.groupParser);
					}
					if (this.parserChain.startElement(uri, localName, qName, attributes))
					{
						this.feldParser.setCanEnabled(false);
						this.commentParser.setCanEnabled(false);
					}
					else
					{
						throw global::de.melsavan.pleditor.generator.parser.ILParseException.unknownTagException(localName);
					}
				}
				else
				{
					// An outer groupType resets the state: the group's own entry, at this level,
					// goes first in the new list.
					this.enable();
					this.currentComps = new global::de.melsavan.pleditor.generator.meta.generated.MetaDsbComps();
					this.currentEf = new global::de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld();
					this.currentEf.setStufenNr(this.stufe);
					this.currentComps.addToCompList(this.currentEf);
					this.handleAttributes(uri, localName, qName, attributes);
				}
			}
			else if (!this.parserChain.startElement(uri, localName, qName, attributes))
			{
				if (this.canHandleTag(uri, localName))
				{
					this.handleAttributes(uri, localName, qName, attributes);
				}
				else
				{
					throw global::de.melsavan.pleditor.generator.parser.ILParseException.unknownTagException(localName);
				}
			}
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 160, 82, 144, 139, 172 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void endElement(string uri, string localName, string qName)
		{
			// Child parsers get the closing tag first. Only when none takes it does handleTag try
			// it, and a tag neither accepts is an error.
			if (!this.parserChain.endElement(uri, localName, qName) && !this.handleTag(uri, localName, qName))
			{
				throw global::de.melsavan.pleditor.generator.parser.ILParseException.unkownClosingTagException(localName);
			}
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 81, 137, 113, 108, 133, 137, 145, 103, 130, 22, 235, 69, 108, 108, 130, 137, 157 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void notifyObjectAvailable(global::de.melsavan.pleditor.generator.parser.SubParser current)
		{
			// Child results are appended in the order they finish. A nested group's list is copied
			// entry by entry, so the parent receives one flat list in which the inner entries
			// carry their own deeper level.
			if (current == this.feldParser)
			{
				global::de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld obj = (global::de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld)this.feldParser.@object();
				this.currentComps.addToCompList(obj);
			}
			else if (current == this.groupParser)
			{
				global::de.melsavan.pleditor.generator.meta.generated.MetaDsbComps metaDsbComps = (global::de.melsavan.pleditor.generator.meta.generated.MetaDsbComps)this.groupParser.@object();
				global::java.util.Iterator compList = metaDsbComps.getCompList();
				while (compList != null && compList.hasNext())
				{
					this.currentComps.addToCompList((global::de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld)compList.next());
				}
				this.feldParser.setCanEnabled(true);
				this.commentParser.setCanEnabled(true);
			}
			else if (current == this.commentParser)
			{
				global::de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld obj2 = (global::de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld)this.commentParser.@object();
				this.currentComps.addToCompList(obj2);
			}
		}

		[global::IKVM.Attributes.LineNumberTable(483)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::java.lang.StringBuffer charData()
		{
			// Character data is always read from the top parser's shared buffer, so every level
			// sees the same text.
			return this.superParser().charData();
		}

		[global::IKVM.Attributes.LineNumberTable(492)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string parentElement()
		{
			return this.superParser().parentElement();
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 161, 140, 110 })]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void error(global::de.melsavan.pleditor.generator.common.AbstractMessage message)
		{
			// Errors are passed up to the top parser, which reports them.
			this.superParser().error(message);
		}
	}
}
