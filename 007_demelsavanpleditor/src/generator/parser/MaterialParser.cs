/*
 * Parses one material element. Its opening tag enables the parser, creates the material, hands it
 * to the survey, properties and object context parsers, and reads its attributes. Nested tags go
 * to those three parsers through the chain, except context tags, which are passed over; an unknown
 * tag raises ILParseException. The closing material tag disables the parser and notifies its super
 * parser, which then fetches the material through @object. Toward its child parsers it acts as
 * their super parser, passing character data, the parent element and errors upward.
 */
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using org.xml.sax;

namespace de.melsavan.pleditor.generator.parser
{
	/// <summary>
	/// Parses a material definition: its name, id and state, the references to its topic area, record
	/// description and mapping (resolved after the parse, in the PLAUSI context), its survey context,
	/// properties and object context.
	/// </summary>
	internal class MaterialParser : SubParser, SuperParser
	{
		private MetaCustomPLMaterial currentMaterial;
		private ParserChain parserChain = new ParserChain();
		private SurveyParser surveyParser;
		private PropertiesParser propertiesParser;
		private ObjectContextParser objectContextParser;

		public MaterialParser(SuperParser superParser, Resolver resolver)
			: base(superParser, resolver)
		{
			surveyParser = new SurveyParser(this, resolver);
			parserChain.addParser(surveyParser);
			propertiesParser = new PropertiesParser(this, resolver);
			parserChain.addParser(propertiesParser);
			objectContextParser = new ObjectContextParser(this, resolver);
			parserChain.addParser(objectContextParser);
		}

		private static bool isTag(string expected, string localName)
		{
			return java.lang.String.instancehelper_equalsIgnoreCase(expected, localName);
		}

		private static bool hasText(string s)
		{
			return s != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(s)) > 0;
		}

		// Registers one reference, by id or by name as the plausibility's "refs" attribute decided.
		private void registerReference(Attributes attributes, string nameAttribute, string idAttribute, System.Type refType)
		{
			string name = attributes.getValue(nameAttribute);
			string id = attributes.getValue(idAttribute);
			// The id is used only when the resolver works by id and the id has text, and the name
			// only when it works by name. Example: in id mode with a blank tb-id, nothing is
			// registered even if tb-name is set.
			string refName = hasText(id) && resolver().isUseIDasRef() ? id : hasText(name) && !resolver().isUseIDasRef() ? name : null;
			if (refName != null)
			{
				// The trimmed reference is registered together with the name attribute and the
				// expected type, for the resolver to resolve later.
				resolver().registerForResolve(currentMaterial, java.lang.String.instancehelper_trim(refName), name, ikvm.runtime.Util.getClassFromTypeHandle(refType.TypeHandle), Resolver.USAGE_KONTEXT_PL, true);
			}
		}

		private void handleAttributes(Attributes attributes)
		{
			string name = attributes.getValue("name");
			if (name == null)
			{
				// A material without a name attribute stops the parse; an empty name still passes
				// this check.
				throw new ILParseException("Für das Material ist kein Name definiert!");
			}
			currentMaterial.setName(java.lang.String.instancehelper_trim(name));
			string id = attributes.getValue("id");
			// Without a usable id, the id falls back to the name as written, untrimmed, while
			// setName above stores the trimmed name.
			currentMaterial.setId(hasText(id) && resolver().isUseIDasRef() ? java.lang.String.instancehelper_trim(id) : name);
			string state = attributes.getValue("state");
			if (state != null && java.lang.String.instancehelper_equals(java.lang.String.instancehelper_trim(state), "approved"))
			{
				// Only the state approved, compared case-sensitively after trimming, sets the
				// release status to 1; any other state leaves it unchanged.
				currentMaterial.setFreigabeStatus(1);
			}
			registerReference(attributes, "tb-name", "tb-id", typeof(MetaCustomThemenbereich));
			registerReference(attributes, "dsb-name", "dsb-id", typeof(MetaDsbObjekt));
			registerReference(attributes, "mapping-name", "mapping-id", typeof(MetaCustomMapping));
		}

		public override bool canHandleOpenTag(string uri, string localName)
		{
			if (java.lang.String.instancehelper_equalsIgnoreCase(Tags.EDT_NAMESPACE, uri) && isTag(Tags.PLMATERIAL, localName))
			{
				return true;
			}
			// Once enabled, it accepts every open tag until the closing material tag disables it.
			return isEnabled();
		}

		public override bool canHandleClosedTag(string uri, string localName)
		{
			return isEnabled();
		}

		public override void startElement(string uri, string localName, string qName, Attributes attributes)
		{
			if (isTag(Tags.PLMATERIAL, localName))
			{
				enable();
				currentMaterial = new MetaCustomPLMaterial();
				// The child parsers must hold the new material before any nested tag arrives,
				// because they write into it directly.
				surveyParser.setCurrentElement(currentMaterial);
				propertiesParser.setCurrentElement(currentMaterial);
				objectContextParser.setCurrentElement(currentMaterial);
				handleAttributes(attributes);
			}
			else if (!isTag("context", localName) && !parserChain.startElement(uri, localName, qName, attributes))
			{
				throw ILParseException.unknownTagException(localName);
			}
		}

		public override void endElement(string uri, string localName, string qName)
		{
			if (isTag(Tags.PLMATERIAL, localName))
			{
				disableAndNotify();
			}
			else if (!isTag("context", localName) && !parserChain.endElement(uri, localName, qName))
			{
				throw ILParseException.unkownClosingTagException(localName);
			}
		}

		public override MetaElement @object()
		{
			return currentMaterial;
		}

		public virtual java.lang.StringBuffer charData()
		{
			return superParser().charData();
		}

		public virtual string parentElement()
		{
			return superParser().parentElement();
		}

		public virtual void error(AbstractMessage message)
		{
			superParser().error(message);
		}

		public virtual void notifyObjectAvailable(SubParser subParser)
		{
		}
	}
}
