/*
 * Builds one record-set description object from a dataSetType element in a SAX-style event stream.
 * It acts both as a sub-parser of an outer parser and as the parent of its own chain of
 * sub-parsers. A dataSetType start tag enables it, creates a fresh description with an empty
 * component container and hands that description to the child parsers. Nested tags go to the chain
 * first and fall back to this class's own known tags only if no child takes them. Closing-tag text
 * fills scalar fields, and record types reported back by the record parser are collected and widen
 * the record length. The closing dataSetType disables the parser and notifies its parent.
 */
using System;

namespace de.melsavan.pleditor.generator.parser
{
	using org.xml.sax;
	using MetaDsbObjekt = de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt;
	using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
    using MetaDsbComps = de.melsavan.pleditor.generator.meta.generated.MetaDsbComps;
    using MetaSatzart = de.melsavan.pleditor.generator.meta.generated.MetaSatzart;

    /// <summary>
    /// Implements SuperParser so its child parsers can read character data, the parent-element name
    /// and error reporting through it, and can call notifyObjectAvailable when they finish an
    /// object.
    /// </summary>
    internal class DataSetTypeParser:SubParser, SuperParser
    {
        /// <summary>
        /// The description under construction; null until the first dataSetType start tag, replaced
        /// on each later one, and returned by object().
        /// </summary>
        private de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt currentDsb;
        private ParserChain parserChain;
        private Dsb_RecordTypeParser recordParser;
        private Dsb_RecordHeaderTypeParser headerParser;
        private PropertiesParser propertiesParser;
        private ObjectContextParser objectContextParser;
        private Dsb_RecordSelectorsParser recordSelectorsParser;
        private ContextParser contextParser;
        /// <summary>
        /// Becomes true once a recordHeaderType tag is seen inside the current dataSetType, and is
        /// mirrored into the record parser; notifyObjectAvailable collects records only while the
        /// record parser's copy of this flag is set.
        /// </summary>
        private bool mitSatzarten;

        /// <summary>
        /// Every child parser gets this instance as its parent and shares the same resolver; all
        /// six are registered in the chain that startElement and endElement consult for nested
        /// tags.
        /// </summary>
        public DataSetTypeParser(SuperParser b, Resolver c) : base(b, c)
        {
            this.currentDsb = null;
            this.parserChain = new ParserChain();
            this.recordParser = null;
            this.headerParser = null;
            this.propertiesParser = null;
            this.objectContextParser = null;
            this.recordSelectorsParser = null;
            this.contextParser = null;
            this.mitSatzarten = false;

            contextParser = new ContextParser(this, c);
            parserChain.addParser(contextParser);

            propertiesParser = new PropertiesParser(this, c);
            parserChain.addParser(propertiesParser);

            objectContextParser = new ObjectContextParser(this, c);
            parserChain.addParser(objectContextParser);

            recordParser = new Dsb_RecordTypeParser(this, c);
            parserChain.addParser(recordParser);

            headerParser = new Dsb_RecordHeaderTypeParser(this, c);
            parserChain.addParser(headerParser);

            recordSelectorsParser = new Dsb_RecordSelectorsParser(this, c);
            parserChain.addParser(recordSelectorsParser);
        }

        /// <summary>
        /// Points five of the chain's parsers at the new description so that nested records,
        /// header, properties, object context and selectors land in it; the context parser is not
        /// given it. This must run before any nested tag arrives, which startElement ensures by
        /// calling it right after creating the description.
        /// </summary>
        private void setDsbOfSubParsers(de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt b)
        {
            recordParser.setCurrentDsb(b);
            headerParser.setCurrentDsb(b);
            propertiesParser.setCurrentElement(b);
            objectContextParser.setCurrentElement(b);
            recordSelectorsParser.setCurrentDsb(b);
        }

        /// <exception cref="org.xml.sax.SAXException"></exception>
        private void  handleAttributes(System.String uri, System.String localName, System.String qName, Attributes attributes)
        {
            // Only the dataSetType branch changes state; a missing name attribute aborts parsing
            // with an ILParseException.
            if (System.String.Equals(localName, "dataSetType", StringComparison.OrdinalIgnoreCase)) {
                System.String v = attributes.getValue("name");
                if (v != null) {
                    currentDsb.setName(v.Trim());
                } else {
                    throw new ILParseException("Fuer die Datensatzbeschreibung ist kein Name definiert!");
                }
                System.String cs = attributes.getValue("class");
                System.String e = attributes.getValue("id");
                // The id attribute is used only when it is non-blank and the resolver's
                // isUseIDasRef() is on; otherwise the id falls back to the name as read,
                // untrimmed, so name " A " gives the name "A" but the id " A ".
                if (e != null && e.Trim().Length > 0 && resolver().isUseIDasRef()) {
                    currentDsb.setId(e.Trim());
                } else {
                    currentDsb.setId(v);
                }
                System.String f = attributes.getValue("state");
                // Only the exact, case-sensitive value "approved" after trimming calls
                // setFreigabeStatus(1); any other or missing state leaves that status untouched.
                if (f != null && f.Trim().Equals("approved")) {
                    currentDsb.setFreigabeStatus(1);
                }
            } else if (System.String.Equals(localName, "encoding", StringComparison.OrdinalIgnoreCase)) {
                System.String vv = attributes.getValue("name");
                System.String cl = attributes.getValue("class");
            } else if (System.String.Equals(localName, "annotation", StringComparison.OrdinalIgnoreCase)) {
                System.String g = attributes.getValue("class");
            }
        }
        
        /// <summary>
        /// Recognises this class's own nested tags, matched case-insensitively, but only when the
        /// URI equals the schema namespace; a known name in any other namespace returns false, so
        /// startElement raises an unknown-tag error.
        /// </summary>
        private bool  canHandleTag(System.String uri, System.String localName)
        {
            if (System.String.Equals(uri, "http://www.destatis.de/schema/datml-ssp/1.0", StringComparison.OrdinalIgnoreCase)) {
                if (System.String.Equals(localName, "encoding", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "annotation", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "dataSetType", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "technicalProperties", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "useProperties", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "aspName", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "index", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "fileType", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "dataType", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "internalState", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "fieldTyps", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "author", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "currentName", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "firstName", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "region", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "referencePeriod", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "state", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "jobDescription", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "recordFormat", StringComparison.OrdinalIgnoreCase) || System.String.Equals(localName, "sort", StringComparison.OrdinalIgnoreCase)) {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Called for closing tags the chain did not take; it reads the outer parser's accumulated
        /// character data, trimmed, and stores it in the matching field. Container tags such as
        /// encoding, annotation, technicalProperties and useProperties count as handled without
        /// storing anything, and any other name returns false, which endElement turns into an
        /// unknown closing-tag error.
        /// </summary>
        private bool  handleTag(System.String uri, System.String localName, System.String qName)
        {
            bool handled = false;
            System.String x = superParser().charData().ToString().Trim();
            if (System.String.Equals(localName, "encoding", StringComparison.OrdinalIgnoreCase)) {
                handled = true;
            } else if (System.String.Equals(localName, "annotation", StringComparison.OrdinalIgnoreCase)) {
                handled = true;
            } else if (System.String.Equals(localName, "technicalProperties", StringComparison.OrdinalIgnoreCase)) {
                handled = true;
            } else if (System.String.Equals(localName, "useProperties", StringComparison.OrdinalIgnoreCase)) {
                handled = true;
            } else if (System.String.Equals(localName, "aspName", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setAspName(x);
                handled = true;
            } else if (System.String.Equals(localName, "index", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setIndex(x);
                handled = true;
            } else if (System.String.Equals(localName, "fileType", StringComparison.OrdinalIgnoreCase)) {
                // Numeric tags parse as Int32 and then narrow to short; unparsable text such as an
                // empty string or "12a" is logged to standard error and replaced by a default: 0
                // for fileType, 1 for dataType and for recordFormat.
                try {
                    currentDsb.setSatztyp((short) System.Int32.Parse(x));
                } catch (System.Exception ee) {
                    currentDsb.setSatztyp(0);
                    System.Console.Error.WriteLine(ee);
                }
                handled = true;
            } else if (System.String.Equals(localName, "dataType", StringComparison.OrdinalIgnoreCase)) {
                try {
                    currentDsb.setDatentyp((short) System.Int32.Parse(x));
                } catch (System.Exception eee) {
                    currentDsb.setDatentyp(1);
                    System.Console.Error.WriteLine(eee);
                }
                handled = true;
            } else if (System.String.Equals(localName, "recordFormat", StringComparison.OrdinalIgnoreCase)) {
                try {
                    currentDsb.setSatzformat((short) System.Int32.Parse(x));
                } catch (System.Exception eeee) {
                    currentDsb.setSatzformat(1);
                    System.Console.Error.WriteLine(eeee);
                }
                handled = true;
            } else if (System.String.Equals(localName, "internalState", StringComparison.OrdinalIgnoreCase)) {
                // Unlike the tags above, a parse failure here and for fieldTyps is only logged,
                // and the previous value stays in place.
                try {
                    currentDsb.setDsbStatus((short) System.Int32.Parse(x));
                } catch (System.Exception eeeee) {
                    System.Console.Error.WriteLine(eeeee);
                }
                handled = true;
            } else if (System.String.Equals(localName, "fieldTyps", StringComparison.OrdinalIgnoreCase)) {
                try {
                    currentDsb.setDsbTypen((short) System.Int32.Parse(x));
                } catch (System.Exception eeeeee) {
                    System.Console.Error.WriteLine(eeeeee);
                }
                handled = true;
            } else if (System.String.Equals(localName, "author", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setBearbeiter(x);
                handled = true;
            } else if (System.String.Equals(localName, "currentName", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setDsName(x);
                handled = true;
            } else if (System.String.Equals(localName, "firstName", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setErsteller(x);
                handled = true;
            } else if (System.String.Equals(localName, "region", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setLand(x);
                handled = true;
            } else if (System.String.Equals(localName, "referencePeriod", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setZeitraum(x);
                handled = true;
            } else if (System.String.Equals(localName, "state", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setStand(x);
                handled = true;
            } else if (System.String.Equals(localName, "jobDescription", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setAufgabe(x);
                handled = true;
            } else if (System.String.Equals(localName, "sort", StringComparison.OrdinalIgnoreCase)) {
                currentDsb.setSort(x);
                handled = true;
            }
            return handled;
        }
        
        /// <summary>
        /// Claims a dataSetType start tag in the schema namespace even while disabled, which is how
        /// parsing of a description begins; once enabled, it accepts every start tag regardless of
        /// namespace.
        /// </summary>
        public override bool  canHandleOpenTag(System.String uri, System.String localName)
        {
            if (System.String.Equals(uri, "http://www.destatis.de/schema/datml-ssp/1.0", StringComparison.OrdinalIgnoreCase)) {
                if (System.String.Equals(localName, "dataSetType", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return isEnabled();
        }
        
        /// <summary>
        /// Closing tags are accepted only between the dataSetType start and end.
        /// </summary>
        public override bool  canHandleClosedTag(System.String uri, System.String localName)
        {
            return isEnabled();
        }
        
        /// <exception cref="org.xml.sax.SAXException"></exception>
        public override void  startElement(System.String uri, System.String localName, System.String qName, Attributes attributes)
        {
            // A new dataSetType resets the header flag both here and in the record parser before
            // the new description is created, so the flag never carries over from an earlier
            // dataSetType.
            if (System.String.Equals(localName, "dataSetType", StringComparison.OrdinalIgnoreCase)) {
                enable();
                mitSatzarten = false;
                recordParser.setSatzartFlag(mitSatzarten);
                currentDsb = new MetaDsbObjekt();
                currentDsb.setComps(new MetaDsbComps());
                setDsbOfSubParsers(currentDsb);
                // Attributes are read only after the description is created and distributed,
                // because handleAttributes writes into currentDsb.
                handleAttributes(uri, localName, qName, attributes);
            } else {
                // recordHeaderType sets the flag and aspBit 1 before the tag reaches the chain, so
                // the record parser already holds the flag when the tag and later nested tags are
                // delegated.
                if (System.String.Equals(localName, "recordHeaderType", StringComparison.OrdinalIgnoreCase)) {
                    mitSatzarten = true;
                    recordParser.setSatzartFlag(mitSatzarten);
                    currentDsb.setAspBit(1);
                }
                // Tags that no child accepts fall back to this class's own list, and anything else
                // aborts with an unknown-tag exception.
                if (!parserChain.startElement(uri, localName, qName, attributes)) {
                    if (canHandleTag(uri, localName)) {
                        handleAttributes(uri, localName, qName, attributes);
                    } else {
                        throw ILParseException.unknownTagException(localName);
                    }
                }
            }
        }
        
        /// <exception cref="org.xml.sax.SAXException"></exception>
        public override void  endElement(System.String uri, System.String localName, System.String qName)
        {
            if (System.String.Equals(localName, "dataSetType", StringComparison.OrdinalIgnoreCase)) {
                // The finished description stays available through object() until the next
                // dataSetType replaces it.
                disableAndNotify();
            } else {
                // Same fallback order as startElement: the chain first, then this class's own
                // closing-tag handling, otherwise an unknown closing-tag exception.
                if (!parserChain.endElement(uri, localName, qName) && !handleTag(uri, localName, qName))
                    throw ILParseException.unkownClosingTagException(localName);
            }
        }
        
        public override MetaElement @object()
        {
            return currentDsb;
        }
        
        /// <summary>
        /// Called back by child parsers when they finish an object; only record types from the
        /// record parser, and only while its header flag is set, are kept. Each kept record is
        /// appended to the component list, and the description's record length becomes the largest
        /// seen: 80 followed by a record of 120 gives 120, and a later record of 100 leaves 120.
        /// </summary>
        public virtual void  notifyObjectAvailable(SubParser b)
        {
            if (b == recordParser) {
                if (recordParser.isSatzartFlag()) {
                    MetaSatzart sa = (MetaSatzart) recordParser.@object();
                    currentDsb.getComps().addToSatzList(sa);
                    if (currentDsb.getSatzlaenge() < sa.getSatzlaenge()) {
                        currentDsb.setSatzlaenge(sa.getSatzlaenge());
                    }
                }
            }
        }
        
        /// <summary>
        /// These three methods forward to the outer parser, so the child parsers share its
        /// character buffer, parent-element name and error reporting.
        /// </summary>
        public virtual java.lang.StringBuffer charData()
        {
            return superParser().charData();
        }
        public virtual System.String parentElement()
        {
            return superParser().parentElement();
        }
        public virtual void  error(de.melsavan.pleditor.generator.common.AbstractMessage b)
        {
            superParser().error(b);
        }
    }
}
