/*
 * Parses one flow element of the pl-editor XML into a MetaCustomAblauf, driven by SAX-style
 * startElement and endElement calls from a parent parser. An opening flow tag enables this parser,
 * creates a fresh MetaCustomAblauf and hands it to the chained properties and object-context
 * parsers, which get first claim on every nested tag. The nested code element's character data
 * becomes the flow's specification and is compiled into a MetaProgram. The closing flow tag
 * disables the parser and notifies the parent, which then reads the result through object().
 */
using System;

using de.melsavan.pleditor.generator.common;

using de.melsavan.pleditor.generator.meta;

using de.melsavan.pleditor.generator.parser.speclanguage;

using java.lang;

using java.util;

using org.xml.sax;


namespace de.melsavan.pleditor.generator.parser
{
    internal class AblaufParser : SubParser, SuperParser
    {
        /// <summary>
        /// The flow being built; null until the first opening flow tag, replaced by a new instance
        /// at each later one.
        /// </summary>
        private MetaCustomAblauf currentAblauf;
        /// <summary>
        /// Nested tags reach this chain before this parser's own checks, properties parser first,
        /// then object context.
        /// </summary>
        private ParserChain parserChain;
        private PropertiesParser propertiesParser;
        private ObjectContextParser objectContextParser;

        /// <summary>
        /// Accepts only a code tag in the pl-editor namespace; both comparisons ignore case.
        /// </summary>
        private bool canHandleTag(string namespaceURI, string localName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceURI) && java.lang.String.instancehelper_equalsIgnoreCase(localName, "code"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// startElement calls this for every opening tag, but only flow attributes are read. A
        /// missing name throws; an id is used only when non-blank and the resolver says IDs serve
        /// as references. Example: name=" Kontrolle " and id="  " give the name "Kontrolle" but the
        /// id " Kontrolle ", because the fallback takes the name untrimmed.
        /// </summary>
        private void handleAttributes(string namespaceURI, string localName, string qName, Attributes atts)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("flow", localName))
            {
                string name = atts.getValue("name");
                if (name == null)
                {
                    throw new ILParseException("Fuer den Ablauf ist kein Name definiert!");
                }
                currentAblauf.setName(java.lang.String.instancehelper_trim(name));
                string id = atts.getValue("id");
                if (id != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(id)) > 0 && resolver().isUseIDasRef())
                {
                    currentAblauf.setId(java.lang.String.instancehelper_trim(id));
                }
                else
                {
                    currentAblauf.setId(name);
                }
                string state = atts.getValue("state");
                // Only the exact trimmed value approved sets status 1; any other or absent state
                // leaves the status untouched.
                if (state != null && java.lang.String.instancehelper_equals(java.lang.String.instancehelper_trim(state), "approved"))
                {
                    currentAblauf.setFreigabeStatus(1);
                }
            }
        }

        /// <summary>
        /// Returns true only for a closing code tag. The buffered character data is trimmed,
        /// optionally rewritten by ReplacementUtil depending on the parser context's version,
        /// stored as the raw specification and then compiled.
        /// </summary>
        private bool handleTag(string namespaceURI, string localName, string qName)
        {
            int flag = 1;
            string s;
            s = java.lang.String.instancehelper_trim(superParser().charData().toString());
            if (java.lang.String.instancehelper_equalsIgnoreCase("code", localName))
            {
                ReplacementUtil instance;
                instance = ReplacementUtil.getInstance();
                if (instance.sollErsetztWerden(superParser().getParserKontext().getVersion()))
                {
                    s = instance.replace(s);
                }
                currentAblauf.setSpezifikation(s);
                MetaProgram metaProgram;
                try
                {
                    metaProgram = Helper.metaStructureFor(new ElementMessageContext(ElementMessageContext.TYPE_ABLAUF, currentAblauf.getId(), currentAblauf.getName()), s);
                }
                catch (SpecLangParseException ex)
                {
                    Iterator iterator = ex.messageIterator();
                    while (iterator.hasNext())
                    {
                        error((AbstractMessage)iterator.next());
                    }
                    metaProgram = new MetaProgram("Ablauf " + currentAblauf.getName(), new MetaStatementSequence());
                }
                metaProgram.setName(currentAblauf.getName());
                metaProgram.setPlausiStatementsAllowed(true);
                currentAblauf.setMetaSpezifikation(metaProgram);
            }
            else
            {
                flag = 0;
            }
            return flag != 0;
        }

        public virtual void error(AbstractMessage msg)
        {
            superParser().error(msg);
        }

        public AblaufParser(SuperParser superVal, Resolver resolverVal)
            : base(superVal, resolverVal)
        {
            currentAblauf = null;
            parserChain = new ParserChain();
            propertiesParser = new PropertiesParser(this, resolverVal);
            parserChain.addParser(propertiesParser);
            objectContextParser = new ObjectContextParser(this, resolverVal);
            parserChain.addParser(objectContextParser);
        }

        /// <summary>
        /// Claims a flow tag in the pl-editor namespace even while disabled; every other tag only
        /// while a flow is open.
        /// </summary>
        public override bool canHandleOpenTag(string namespaceURI, string localName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceURI))
            {
                if (java.lang.String.instancehelper_equalsIgnoreCase("flow", localName))
                {
                    return true;
                }
                return isEnabled();
            }
            return isEnabled();
        }

        public override bool canHandleClosedTag(string namespaceURI, string localName)
        {
            return isEnabled();
        }

        /// <summary>
        /// The chained parsers must receive the new flow before any nested tag arrives; a tag
        /// neither the chain nor canHandleTag accepts throws.
        /// </summary>
        public override void startElement(string namespaceURI, string localName, string qName, Attributes atts)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("flow", localName))
            {
                enable();
                currentAblauf = new MetaCustomAblauf();
                propertiesParser.setCurrentElement(currentAblauf);
                objectContextParser.setCurrentElement(currentAblauf);
            }
            else if (!parserChain.startElement(namespaceURI, localName, qName, atts))
            {
                if (!canHandleTag(namespaceURI, localName))
                {
                    throw ILParseException.unknownTagException(localName);
                }
            }
            handleAttributes(namespaceURI, localName, qName, atts);
        }

        /// <summary>
        /// A closing flow tag bypasses the chain; other closing tags go to the chain, then
        /// handleTag, and throw if neither accepts them.
        /// </summary>
        public override void endElement(string namespaceURI, string localName, string qName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("flow", localName))
            {
                disableAndNotify();
                return;
            }
            if (!parserChain.endElement(namespaceURI, localName, qName))
            {
                if (!handleTag(namespaceURI, localName, qName))
                {
                    throw ILParseException.unknownTagException(localName);
                }
            }
        }

        public override MetaElement @object()
        {
            return currentAblauf;
        }

        /// <summary>
        /// Does nothing; results of the chained parsers are not collected here.
        /// </summary>
        public virtual void notifyObjectAvailable(SubParser source)
        {
        }

        public virtual StringBuffer charData()
        {
            return superParser().charData();
        }

        public virtual string parentElement()
        {
            return superParser().parentElement();
        }
    }
}
