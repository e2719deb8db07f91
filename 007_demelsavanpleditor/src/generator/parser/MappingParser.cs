/*
 * Builds a MetaCustomMapping from a mapping tag read through SAX callbacks, taking its name, id,
 * type and state from the tag's attributes and registering its source and target references with
 * the resolver so they can be resolved later. While a mapping is open, nested tags go to a chain
 * of three sub-parsers for properties, object context and mapping elements. Finished mapping
 * elements come back through notifyObjectAvailable and are kept only if their ID-reference mode
 * matches the first one seen. Character data, parent-element lookups and errors are forwarded to
 * the parent parser.
 */
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using org.xml.sax;
using System;

namespace de.melsavan.pleditor.generator.parser
{
    internal class MappingParser : SubParser, SuperParser
    {
        // Fields
        private MetaCustomMapping currentMapping;

        private ParserChain parserChain;

        private PropertiesParser propertiesParser;

        private ObjectContextParser objectContextParser;

        private MappingElementParser mappingElementParser;

        /// <summary>
        /// The ID-reference mode taken from the first mapping element this instance receives; it is
        /// compared with the mode of every later element.
        /// </summary>
        private bool useIDAsRef;

        /// <summary>
        /// Set once useIDAsRef has been recorded; startElement never clears it, so the first
        /// element parsed by this instance fixes the mode for every mapping it handles afterwards.
        /// </summary>
        private bool useIDAsRef_gesetzt;

        /// <summary>
        /// Class handles loaded on first use and shared by all instances; the resolver gets them as
        /// the type a source or target reference must resolve to.
        /// </summary>
        internal static java.lang.Class metaCustomThemenbereichClass;
        internal static java.lang.Class metaRawDataSetClass;
        internal static java.lang.Class metaDsbObjektClass;

        private static ikvm.@internal.CallerID callerIDInstance;

        /// <summary>
        /// Called for every start tag but acts only on mapping, and only after startElement has
        /// created currentMapping, which the setters here require.
        /// </summary>
        private void handleAttributes(string namespaceURI, string localName, string qName, Attributes attributes)
        {
            if ("mapping".Equals(localName, StringComparison.OrdinalIgnoreCase))
            {
                string name = attributes.getValue("name");
                if (name == null)
                {
                    throw new ILParseException("Fuer die Mapping ist kein Name definiert!");
                }
                currentMapping.setName(name.Trim());
                
                string ID = attributes.getValue("id");
                // The id attribute counts only if it is non-blank and the resolver works by ID;
                // otherwise the name is used, so name="A" and id="7" with ID mode off gives the id
                // "A".
                if (ID != null && ID.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    currentMapping.setId(ID.Trim());
                }
                else
                {
                    currentMapping.setId(name);
                }

                string source = attributes.getValue("source");

                string sourceID = attributes.getValue("source-id");

                string refForResolve = null;
                // source-id takes precedence over source only in ID mode and when it is non-blank;
                // the plain source value is still handed to the resolver, so source-id="3" with
                // source="X" resolves "3" and also passes "X".
                if (sourceID != null && sourceID.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    refForResolve = sourceID;
                }
                else if (source != null && source.Trim().Length > 0)
                {
                    refForResolve = source;
                }

                if (refForResolve != null)
                {
                    if (MappingParser.metaCustomThemenbereichClass == null)
                    {
                        MappingParser.metaCustomThemenbereichClass = loadClass("de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich");
                    }
                    this.resolver().registerForResolve(this.currentMapping, refForResolve, source, MappingParser.metaCustomThemenbereichClass);
                }

                string target = attributes.getValue("target");

                string targetID = attributes.getValue("target-id");

                // Cleared so that a source reference found above cannot be registered again as the
                // target.
                refForResolve = null;

                string type = attributes.getValue("type");
                java.lang.Class targetType;
                // The type decides both the virtual flag and the expected target class; any value
                // other than exactly "virtual" (case-sensitive, not trimmed) gives a non-virtual
                // mapping whose target must be a MetaDsbObjekt.
                if ("virtual".Equals(type))
                {
                    this.currentMapping.setVirtual(true);
                    if (MappingParser.metaRawDataSetClass == null)
                    {
                        MappingParser.metaRawDataSetClass = loadClass("de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet");
                    }
                    targetType = MappingParser.metaRawDataSetClass;
                }
                else
                {
                    this.currentMapping.setVirtual(false);
                    if (MappingParser.metaDsbObjektClass == null)
                    {
                        MappingParser.metaDsbObjektClass = loadClass("de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt");
                    }
                    targetType = MappingParser.metaDsbObjektClass;
                }

                // Same choice as for the source: target-id in ID mode if it is non-blank,
                // otherwise target; if both are missing or blank, no target is registered.
                if (targetID != null && targetID.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    refForResolve = targetID;
                }
                else if (target != null && target.Trim().Length > 0)
                {
                    refForResolve = target;
                }

                if (refForResolve != null)
                {
                    resolver().registerForResolve(this.currentMapping, refForResolve, target, targetType);
                }

                string state = attributes.getValue("state");
                // Only the trimmed, case-sensitive value "approved" sets release status 1; any
                // other value leaves the status as it was.
                if (state != null && state.Trim().Equals("approved"))
                {
                    currentMapping.setFreigabeStatus(1);
                }
            }
        }

        /// <summary>
        /// Turns the checked ClassNotFoundException into NoClassDefFoundError, so handleAttributes
        /// does not have to catch it.
        /// </summary>
        private static java.lang.Class loadClass(string className)
        {
            try
            {
                return java.lang.Class.forName(className, getCallerID());
            }
            catch (ClassNotFoundException e)
            {
                throw new NoClassDefFoundError(e.getMessage());
            }
        }

        /// <summary>
        /// Each sub-parser gets this instance as its parent, so their results, character data and
        /// errors come back through the SuperParser methods below.
        /// </summary>
        public MappingParser(SuperParser vaterParser, Resolver resolver) : base(vaterParser, resolver)
        {
            this.currentMapping = null;
            this.parserChain = new ParserChain();
            this.propertiesParser = null;
            this.objectContextParser = null;
            this.mappingElementParser = null;
            this.useIDAsRef = true;
            this.useIDAsRef_gesetzt = false;
            this.propertiesParser = new PropertiesParser(this, resolver);
            this.parserChain.addParser(this.propertiesParser);
            this.objectContextParser = new ObjectContextParser(this, resolver);
            this.parserChain.addParser(this.objectContextParser);
            this.mappingElementParser = new MappingElementParser(this, resolver);
            this.parserChain.addParser(this.mappingElementParser);
        }

        /// <summary>
        /// Before a mapping starts, only the mapping tag in the editor namespace is accepted; once
        /// enabled, every tag is accepted so that nested tags reach the chain.
        /// </summary>
        public override bool canHandleOpenTag(string namespaceURI, string localName)
        {
            return ("http://www.almetix.de/pl-editor".Equals(namespaceURI, StringComparison.OrdinalIgnoreCase) && "mapping".Equals(localName, StringComparison.OrdinalIgnoreCase)) || isEnabled();
        }

        public override bool canHandleClosedTag(string namespaceURI, string localName)
        {
            return isEnabled();
        }

        /// <summary>
        /// A mapping tag starts a new MetaCustomMapping and hands it to the properties and
        /// object-context parsers; the mapping-element parser does not get it, because its results
        /// arrive through notifyObjectAvailable. Any other tag that no parser in the chain accepts
        /// throws an ILParseException.
        /// </summary>
        public override void startElement(string namespaceURI, string localName, string qName, Attributes attributes)
        {
            if ("mapping".Equals(localName, StringComparison.OrdinalIgnoreCase))
            {
                this.enable();
                this.currentMapping = new MetaCustomMapping();
                this.propertiesParser.setCurrentElement(this.currentMapping);
                this.objectContextParser.setCurrentElement(this.currentMapping);
            }
            else if (!parserChain.startElement(namespaceURI, localName, qName, attributes))
            {
                throw ILParseException.unknownTagException(localName);
            }

            this.handleAttributes(namespaceURI, localName, qName, attributes);
        }

        public override void endElement(string namespaceURI, string localName, string qName)
        {
            // Closing the mapping tag completes the object and disables this parser; other closing
            // tags must be accepted by the chain.
            if ("mapping".Equals(localName, StringComparison.OrdinalIgnoreCase))
            {
                disableAndNotify();
                return;
            }
            else if (!parserChain.endElement(namespaceURI, localName, qName))
            {
                throw ILParseException.unkownClosingTagException(localName);
            }
        }

        public override MetaElement @object()
        {
            return currentMapping;
        }

        /// <summary>
        /// Only results from the mapping-element parser are used; notifications from other
        /// sub-parsers are ignored.
        /// </summary>
        public virtual void notifyObjectAvailable(SubParser subParser)
        {
            if (mappingElementParser == subParser)
            {
                MetaCustomMappingElement meta = (MetaCustomMappingElement)(object)subParser.@object();
                if (!this.useIDAsRef_gesetzt)
                {
                    this.useIDAsRef = meta.isUseIDasRef();
                    this.useIDAsRef_gesetzt = true;
                }

                // Elements whose mode differs from the recorded one are written to standard output
                // and dropped: if the first element used IDs and a later one does not, the later
                // one is never added.
                if (this.useIDAsRef == meta.isUseIDasRef())
                {
                    this.currentMapping.addToMappingliste(meta);
                }
                else
                {
                    java.lang.System.@out.println(new java.lang.StringBuffer("Fehler: MappingElement passt nicht hinsichtlich der ID zur Gruppe. MappingElement ").append(meta.getTBFeldListeAlsName()).append("->").append(meta.getDsbFeldAlsName()).append(" wird verworven ").toString());
                }
            }

        }

        /// <summary>
        /// Character data is held by the parent parser, not by this one.
        /// </summary>
        public virtual java.lang.StringBuffer charData()
        {
            return this.superParser().charData();
        }

        public virtual string parentElement()
        {
            return this.superParser().parentElement();
        }

        public virtual void error(AbstractMessage message)
        {
            this.superParser().error(message);
        }

        /// <summary>
        /// Creates the CallerID on first use and reuses it; loadClass passes it to Class.forName.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerID()
        {
            if (callerIDInstance == null)
            {
                callerIDInstance = new MappingParserCallerID();
            }
            return callerIDInstance;
        }

        // Nested Types 
        private sealed class MappingParserCallerID : ikvm.@internal.CallerID
        {
            internal MappingParserCallerID()
            {
            }
        }
    }
}
