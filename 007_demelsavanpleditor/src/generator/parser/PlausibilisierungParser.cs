/*
 * Builds one MetaCustomPlausibilisierung from a "plausibility" XML element, driven by SAX-style
 * startElement and endElement callbacks. The opening tag creates the object, enables this parser
 * and reads its attributes. Every nested element goes to a ParserChain of sub parsers. Each sub
 * parser reports finished objects back through notifyObjectAvailable, which attaches them to the
 * current object. Attributes that point to other elements are not looked up here; they are
 * registered with the shared Resolver for later resolution. Character data, the parent element and
 * error messages are forwarded to the super parser.
 */
using System;

using org.xml.sax;

using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.parser
{
    /// <summary>
    /// Acts as a SubParser toward its own parent and as the SuperParser for every sub parser it
    /// creates, so callbacks travel up through this class.
    /// </summary>
    internal class PlausibilisierungParser : SubParser, SuperParser
    {
        /// <summary>
        /// Replaced by a fresh instance on each opening "plausibility" tag and stays null until the
        /// first one. The properties, survey and object context parsers are handed this instance,
        /// so they fill it directly rather than reporting back.
        /// </summary>
        private MetaCustomPlausibilisierung currentPlausi = null;

        /* sub parsers */
        private ParserChain parserChain = new ParserChain();
        /// <summary>
        /// Each sub parser is kept in a field as well as in the chain. notifyObjectAvailable
        /// identifies the sender by reference, and startElement and endElement switch individual
        /// sub parsers on and off.
        /// </summary>
        private SurveyParser surveyParser = null;
        private PropertiesParser propertiesParser = null;
        private ObjectContextParser objectContextParser = null;
        private ThemenbereichParser tbParser = null;
        private MerkmalParser merkmalParser = null;
        private AuspraegungsgruppeParser agParser = null;
        private DataSetTypeParser dsbParser = null;
        private RawDataSetParser rawDataSetParser = null;
        private MappingParser mappingParser = null;
        private MaterialParser materialParser = null;
        private FunctionParser functionParser = null;

        /// <summary>
        /// Every sub parser receives this instance as its super parser and the same resolver. Their
        /// completion callbacks therefore arrive in notifyObjectAvailable, and their reference
        /// registrations share one resolver state.
        /// </summary>
        public PlausibilisierungParser(SuperParser superParser, Resolver resolver)
            : base(superParser, resolver)
        {
            surveyParser = new SurveyParser(this, resolver);
            this.parserChain.addParser(this.surveyParser);

            propertiesParser = new PropertiesParser(this, resolver);
            this.parserChain.addParser(this.propertiesParser);

            objectContextParser = new ObjectContextParser(this, resolver);
            this.parserChain.addParser(this.objectContextParser);

            merkmalParser = new MerkmalParser(this, resolver);
            this.parserChain.addParser(this.merkmalParser);

            tbParser = new ThemenbereichParser(this, resolver);
            this.parserChain.addParser(this.tbParser);

            agParser = new AuspraegungsgruppeParser(this, resolver);
            this.parserChain.addParser(this.agParser);

            dsbParser = new DataSetTypeParser(this, resolver);
            this.parserChain.addParser(this.dsbParser);

            mappingParser = new MappingParser(this, resolver);
            this.parserChain.addParser(this.mappingParser);

            materialParser = new MaterialParser(this, resolver);
            this.parserChain.addParser(this.materialParser);

            rawDataSetParser = new RawDataSetParser(this, resolver);
            this.parserChain.addParser(this.rawDataSetParser);

            functionParser = new FunctionParser(this, resolver);
            this.parserChain.addParser(this.functionParser);
        }

        /// <summary>
        /// Ordinal, case-insensitive comparison that tolerates null: "Plausibility" matches
        /// "plausibility", and a null argument matches only another null.
        /// </summary>
        private static bool equalsIgnoreCase(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Converts a .NET Type into the java.lang.Class that the Resolver API expects as the
        /// target class of a reference.
        /// </summary>
        private static java.lang.Class classOf(Type type)
        {
            return ikvm.runtime.Util.getClassFromTypeHandle(type.TypeHandle);
        }

        /// <summary>
        /// Acts only on the "plausibility" tag and writes into currentPlausi, so it must run after
        /// startElement has created that object. A missing name aborts parsing; the stored name is
        /// trimmed.
        /// </summary>
        private void handleAttributes(string uri, string tagName, string qName, Attributes attributes)
        {
            if(equalsIgnoreCase("plausibility", tagName))
            {
                string plName = attributes.getValue("name");
                if(plName == null)
                {
                    throw new ILParseException("Für die Plausibilisierung der Erhebung ist kein Name definiert!");
                }
                this.currentPlausi.setPLName(plName.Trim());

                string version = attributes.getValue("version");
                if(version != null && version.Trim().Length > 0)
                {
                    try
                    {
                        // The version string is parsed with the Java parser, and any failure
                        // becomes an ILParseException. For example, "2" stores 2.0 in the super
                        // parser's context, while "two" throws.
                        double versionNumber = java.lang.Double.parseDouble(version);
                        this.superParser().getParserKontext().setVersion(versionNumber);
                    }
                    catch(Exception)
                    {
                        throw new ILParseException("Die Version der Plausibilisierung ist keine Zahl!");
                    }
                }

                string externalID = attributes.getValue("survey-id");
                if(externalID != null && externalID.Trim().Length > 0)
                {
                    this.currentPlausi.setIdentifikation(externalID.Trim());
                }

                // Only a trimmed value of exactly "id" (case-sensitive) selects id references; any
                // other value or a missing attribute selects name references. The mode is stored
                // in the shared resolver, so every plausibility element resets it and later
                // registrations depend on it.
                string refType = attributes.getValue("refs");
                if(refType != null && refType.Trim().Equals("id"))
                {
                    resolver().setUseIDasRef(true);
                }
                else
                {
                    resolver().setUseIDasRef(false);
                }

                /* handle tb reference */
                string plTbName = attributes.getValue("tb-name");
                string plTbID = attributes.getValue("tb-id");

                string refObjName = null;

                // In id mode only tb-id is considered, and in name mode only tb-name. With
                // refs="id", tb-name="A" and no tb-id, nothing is registered, and parsing fails
                // only if the parser context requires a tb reference.
                if(plTbID != null && plTbID.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    refObjName = plTbID;
                }
                else if(plTbName != null && plTbName.Trim().Length > 0 && !resolver().isUseIDasRef())
                {
                    refObjName = plTbName;
                }

                if(refObjName != null)
                {
                    // The trimmed id or name is the lookup key. The untrimmed tb-name, possibly
                    // null, is passed alongside it even in id mode.
                    resolver().registerForResolve(this.currentPlausi, refObjName.Trim(), plTbName, classOf(typeof(MetaCustomThemenbereich)));
                }
                else if(this.getParserKontext().isPlausiMussTbReferenzHaben())
                {
                    throw new ILParseException("Für die Plausibilisierung der Erhebung ist kein Themenbereich definiert!");
                }

                /* handle mapping reference */
                string plMappingName = attributes.getValue("mapping-name");
                string plMappingID = attributes.getValue("mapping-id");

                // Reset so that the previous reference's value cannot be registered a second time
                // under the mapping class.
                refObjName = null;

                // Same id-or-name selection as for the tb reference, checked against the mapping
                // context requirement.
                if(plMappingID != null && plMappingID.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    refObjName = plMappingID;
                }
                else if(plMappingName != null && plMappingName.Trim().Length > 0 && !resolver().isUseIDasRef())
                {
                    refObjName = plMappingName;
                }

                if(refObjName != null)
                {
                    resolver().registerForResolve(this.currentPlausi, refObjName.Trim(), plMappingName, classOf(typeof(MetaCustomMapping)));
                }
                else if(this.getParserKontext().isPlausiMussMappingReferenzHaben())
                {
                    throw new ILParseException("Für die Plausibilisierung der Erhebung ist kein Mapping definiert!");
                }

                /* handle DSB reference */
                string plDsbName = attributes.getValue("dsb-name");
                string plDsbRef  = attributes.getValue("dsb-id");

                refObjName = null;

                // Same selection again, this time for the DSB reference, which resolves to
                // MetaDsbObjekt.
                if(plDsbRef != null && plDsbRef.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    refObjName = plDsbRef;
                }
                else if(plDsbName != null && plDsbName.Trim().Length > 0 && !resolver().isUseIDasRef())
                {
                    refObjName = plDsbName;
                }

                if(refObjName != null)
                {
                    resolver().registerForResolve(this.currentPlausi, refObjName.Trim(), plDsbName, classOf(typeof(MetaDsbObjekt)));
                }
                else if(this.getParserKontext().isPlausiMussDsbReferenzHaben())
                {
                    throw new ILParseException("Für die Plausibilisierung der Erhebung ist keine Datensatzbeschreibung definiert!");
                }

                /* handle raw set reference */
                string rawSetName = attributes.getValue("raw-set-name");
                string rawSetID  = attributes.getValue("raw-set-id");

                refObjName = null;

                // Unlike the three references above, the name branch here does not check the mode.
                // In id mode without raw-set-id, raw-set-name is still used, and a missing raw set
                // reference is never an error.
                if(rawSetID != null && rawSetID.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    refObjName = rawSetID;
                }
                else if(rawSetName != null && rawSetName.Trim().Length > 0)
                {
                    refObjName = rawSetName;
                }

                if(refObjName != null)
                {
                    resolver().registerForResolve(this.currentPlausi, refObjName.Trim(), rawSetName, classOf(typeof(MetaRawDataSet)));
                }

                /* handle raw mapping reference */
                string plRawMappingName = attributes.getValue("raw-mapping-name");
                string plRawMappingID = attributes.getValue("raw-mapping-id");

                refObjName = null;

                // The same name fallback as for the raw set applies: a non-empty raw-mapping-name
                // is used whenever no id is taken.
                if(plRawMappingID != null && plRawMappingID.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    refObjName = plRawMappingID;
                }
                else if(plRawMappingName != null && plRawMappingName.Trim().Length > 0)
                {
                    refObjName = plRawMappingName;
                }

                if(refObjName != null)
                {
                    // Targets the same class as the mapping reference but adds USAGE_RAW_MAPPING
                    // and a true flag. This is how the resolver can tell the raw mapping apart
                    // from the ordinary mapping on the same object.
                    resolver().registerForResolve(this.currentPlausi, refObjName.Trim(), plRawMappingName, classOf(typeof(MetaCustomMapping)), Resolver.USAGE_RAW_MAPPING, true);
                }
            }
        }

        /// <summary>
        /// Claims a "plausibility" tag only in this namespace, with both comparisons ignoring case.
        /// Any other tag is claimed only while the parser is enabled, that is, between a
        /// plausibility open and close.
        /// </summary>
        public override bool canHandleOpenTag(string uri, string tagName)
        {
            if(equalsIgnoreCase("http://www.almetix.de/pl-editor", uri)
                    && equalsIgnoreCase(tagName, "plausibility"))
            {
                return true;
            }
            else
            {
                return this.isEnabled();
            }
        }

        /// <summary>
        /// Closing tags are claimed only while enabled, which includes the closing "plausibility"
        /// tag itself.
        /// </summary>
        public override bool canHandleClosedTag(string uri, string tagName)
        {
            return this.isEnabled();
        }

        public override void startElement(string uri, string localName,
                string qName, Attributes attributes)
        {
            /* record all charData */
            if(equalsIgnoreCase("annotation", localName)
                    || equalsIgnoreCase("comment", localName)
                    || equalsIgnoreCase("description", localName)
                    || equalsIgnoreCase("explanation", localName))
            {
                // Empties the shared character buffer when a text-bearing element opens, so text
                // gathered earlier does not end up in front of this element's content.
                this.superParser().charData().setLength(0);
            }

            if(equalsIgnoreCase("plausibility", localName))
            {
                // The order matters: the new object must exist before it is handed to the three
                // sub parsers and before handleAttributes writes into it.
                currentPlausi = new MetaCustomPlausibilisierung();
                this.enable();
                this.propertiesParser.setCurrentElement(this.currentPlausi);
                this.surveyParser.setCurrentElement(this.currentPlausi);
                this.objectContextParser.setCurrentElement(this.currentPlausi);
                this.handleAttributes(uri, localName, qName, attributes);
            }
            else if( equalsIgnoreCase( "specifications", localName ) )
            {
                // The object context parser stays disallowed from here until endElement sees the
                // closing "specifications" tag. The tag itself never reaches the chain.
                this.objectContextParser.disallow();
            }
            else if( equalsIgnoreCase( "context", localName ) )
            {
                // ignore
            }
            else if( equalsIgnoreCase( "topic", localName ) )
            {
                // The function parser is disallowed while inside a topic. Unlike "specifications",
                // the topic tag itself is still passed through the chain.
                functionParser.disallow();
                if( !parserChain.startElement( uri, localName, qName, attributes ) )
                {
                    throw ILParseException.unknownTagException( localName );
                }
            }
            else
            {
                // Any element that no sub parser in the chain accepts aborts parsing with an
                // unknown-tag error.
                if(!parserChain.startElement(uri, localName, qName, attributes))
                {
                    throw ILParseException.unknownTagException( localName );
                }
            }
        }

        public override void endElement(string uri, string localName, string qName)
        {
            if(equalsIgnoreCase("plausibility", localName))
            {
                // After this, canHandleOpenTag accepts only a new "plausibility" tag. object()
                // keeps returning the finished instance until another one opens.
                this.disableAndNotify();
            }
            else if( equalsIgnoreCase( "specifications", localName ) )
            {
                this.objectContextParser.allow();
            }
            else if( equalsIgnoreCase( "context", localName ) )
            {
                // ignore
            }
            else
            {
                // Unknown closing tags abort parsing, just as unknown opening tags do.
                if(!parserChain.endElement(uri, localName, qName))
                {
                    throw ILParseException.unkownClosingTagException( localName );
                }

                if( equalsIgnoreCase( "topic", localName ) )
                {
                    // Re-allowed only after the chain has accepted the closing topic tag. If the
                    // chain rejects it, the exception leaves the function parser disallowed.
                    functionParser.allow();
                }
            }
        }

        /// <summary>
        /// Every sub parser ends up writing into the one buffer owned at the top of the parser
        /// hierarchy.
        /// </summary>
        public virtual java.lang.StringBuffer charData()
        {
            return this.superParser().charData();
        }

        public override MetaElement @object()
        {
            // Returns the current instance, or null if no plausibility tag has opened yet.
            return this.currentPlausi;
        }

        public virtual void notifyObjectAvailable(SubParser subParser)
        {
            // The sender is compared by reference. Each cast assumes that the sub parser's
            // object() returns its matching meta type; a different type would throw
            // InvalidCastException. Reports from the survey and properties parsers match no branch
            // and are ignored.
            if(subParser == this.tbParser)
            {
                MetaThemenbereich @object = (MetaThemenbereich)subParser.@object();
                this.currentPlausi.addToThemenbereiche(@object);
            }
            else if(subParser == this.merkmalParser)
            {
                MetaMerkmal @object = (MetaMerkmal)subParser.@object();
                this.currentPlausi.addToMerkmale(@object);
            }
            else if(subParser == this.agParser)
            {
                MetaAuspraegungsgruppe @object = (MetaAuspraegungsgruppe)subParser.@object();
                this.currentPlausi.addToAuspraegungsgruppen(@object);
            }
            else if(subParser == this.dsbParser)
            {
                MetaDsbObjekt @object = (MetaDsbObjekt)subParser.@object();
                this.currentPlausi.addToDsbs(@object);
            }
            else if(subParser == this.mappingParser)
            {
                MetaMapping @object = (MetaMapping)subParser.@object();
                this.currentPlausi.addToMappings(@object);
            }
            else if(subParser == this.materialParser)
            {
                MetaPLMaterial @object = (MetaPLMaterial)subParser.@object();
                this.currentPlausi.addToPLMaterialien(@object);
            }
            else if(subParser == this.objectContextParser)
            {
                // The object context parser contributes no object; its completion only sets the
                // flag on the current element.
                this.currentPlausi.setErhebung(true);
            }
            else if(subParser == this.rawDataSetParser)
            {
                MetaRawDataSet @object = (MetaRawDataSet)subParser.@object();
                this.currentPlausi.addToRawDataSets(@object);
            }
            else if(subParser == this.functionParser)
            {
                // The function is attached first. If it carries a MetaProgram specification, that
                // program then receives context info built from context value 4 and the function's
                // id and name.
                MetaCustomFunktion @object = (MetaCustomFunktion)functionParser.@object();
                currentPlausi.addToFunktionen( @object );
                int context = 4;
                MetaProgram program = @object.getMetaSpezifikation();
                if (program != null) {
                    program.setContextInfos(new ElementMessageContext(context, @object.getId(), @object.getName()));
                }
            }
        }

        public virtual string parentElement()
        {
            // The parent element is taken from the super parser, so it reflects the whole parse
            // rather than this parser's own position.
            return this.superParser().parentElement();
        }

        public virtual void error(AbstractMessage msg)
        {
            // Errors are passed up unchanged for the super parser to collect or report.
            this.superParser().error(msg);
        }
    }
}
