/*
 * Parses a referencePeriod element and collects its date values into one string. It is a
 * sub-parser of its own super parser and also the super parser for three DateTimeParser children,
 * tagged dateTime, startDate and endDate, which are held in a ParserChain. Opening referencePeriod
 * calls enable and starts a fresh buffer. Inner tags are passed to the chain, and a tag that the
 * chain does not take throws a parse exception. When a child reports through
 * notifyObjectAvailable, its value is appended to the buffer, which gibReferencePeriod returns.
 * Character data, parentElement and error calls are forwarded to the outer super parser.
 */
namespace de.melsavan.pleditor.generator.parser
{
    internal class ReferencePeriodParser : SubParser, SuperParser
    {
        private de.melsavan.pleditor.generator.meta.MetaElement currentElement;
        private java.lang.StringBuffer buf;
        private ParserChain parserChain;
        private DateTimeParser dateTimeParser;
        private DateTimeParser startDateParser;
        private DateTimeParser endDateParser;

        public ReferencePeriodParser(SuperParser superParser, Resolver c) : base(superParser, c)
        {
            currentElement = null;

            buf = null;

            parserChain = new ParserChain();

            dateTimeParser = null;

            startDateParser = null;

            endDateParser = null;

            // Each child is created with this instance as its super parser, so its notifications
            // come back to notifyObjectAvailable here.
            dateTimeParser = new DateTimeParser(this, c);

            dateTimeParser.setTag("dateTime");

            parserChain.addParser(dateTimeParser);

            startDateParser = new DateTimeParser(this, c);

            startDateParser.setTag("startDate");

            parserChain.addParser(startDateParser);

            endDateParser = new DateTimeParser(this, c);

            endDateParser.setTag("endDate");

            parserChain.addParser(endDateParser);
        }

        public override bool canHandleOpenTag(string uri, string localName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && java.lang.String.instancehelper_equalsIgnoreCase(localName, "referencePeriod"))
            {
                return true;
            }

            return isEnabled();
        }

        public override bool canHandleClosedTag(string uri, string localName)
        {
            return isEnabled();
        }

        /// <exception cref="org.xml.sax.SAXException">on a sax error</exception>
        /// <exception cref="org.xml.sax.SAXParseException">on a parsing error</exception>
        public override void startElement(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("referencePeriod", localName))
            {
                enable();
                // A new buffer at each referencePeriod start discards the values collected for any
                // earlier one.
                buf = new java.lang.StringBuffer();
            }

            else
            {
                // A false return means no DateTimeParser in the chain took the tag, so the element
                // is rejected.
                if (!parserChain.startElement(uri, localName, qName, attributes))
                {
                    throw ILParseException.unknownTagException(localName);
                }
            }
        }

        /// <exception cref="org.xml.sax.SAXException">on a sax error</exception>
        /// <exception cref="org.xml.sax.SAXParseException">on a parsing error</exception>
        public override void endElement(string uri, string localName, string qName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("referencePeriod", localName))
            {
                // Closing tags of inner elements never reach this branch. They go to the chain,
                // and a closing tag that the chain does not take throws.
                disableAndNotify();
            }

            else
            {
                if (!parserChain.endElement(uri, localName, qName))
                {
                    throw ILParseException.unkownClosingTagException(localName);
                }
            }
        }

        public virtual java.lang.StringBuffer charData()
        {
            return superParser().charData();
        }

        public override de.melsavan.pleditor.generator.meta.MetaElement @object()
        {
            return currentElement;
        }

        public virtual void notifyObjectAvailable(SubParser subParser)
        {
            if (dateTimeParser == subParser)
            {
                // Values are appended with no separator, in the order the children report them.
                // For example, a startDate followed by an endDate gives their two values back to
                // back.
                buf.append(dateTimeParser.gibDateTimeValue());
            }

            else
            {
                if (startDateParser == subParser)
                {
                    buf.append(startDateParser.gibDateTimeValue());
                }

                else
                {
                    if (endDateParser == subParser)
                    {
                        // A notification from any parser that is not one of the three children is
                        // ignored.
                        buf.append(endDateParser.gibDateTimeValue());
                    }
                }
            }
        }

        public virtual string parentElement()
        {
            return superParser().parentElement();
        }

        public virtual void setCurrentElement(de.melsavan.pleditor.generator.meta.MetaElement currentElement)
        {
            this.currentElement = currentElement;


            // All three children get the same element set here, so a later call replaces it for
            // each of them.
            dateTimeParser.setCurrentElement(this.currentElement);


            startDateParser.setCurrentElement(this.currentElement);


            endDateParser.setCurrentElement(this.currentElement);
        }

        public virtual string gibReferencePeriod()
        {
            // Returns everything appended since the last referencePeriod open tag.
            return buf.toString();
        }

        public virtual void error(de.melsavan.pleditor.generator.common.AbstractMessage ame)
        {
            superParser().error(ame);
        }
    }
}
