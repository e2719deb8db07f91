/*
 * Sub-parser for a legalBasis element in a SAX event stream. canHandleOpenTag claims the
 * legalBasis open tag in the given namespace, and otherwise defers to isEnabled. startElement
 * calls enable on legalBasis, and endElement calls disableAndNotify when legalBasis closes.
 * Between those, closing url, text and annotation tags are accepted silently, and any other
 * closing tag throws a parse exception. Character data is read from the super parser's buffer
 * rather than kept here, and the element passed to setCurrentElement is what @object returns.
 */
namespace de.melsavan.pleditor.generator.parser
{
    internal class LegalBasisParser : SubParser
    {
        private de.melsavan.pleditor.generator.meta.MetaElement currentElement;

        public LegalBasisParser(SuperParser superParser, Resolver c) : base(superParser, c)
        {
            currentElement = null;
        }

        /// <returns>returns true if this class wants to handle the tag</returns>
        /// <exception cref="org.xml.sax.SAXException">on a sax error</exception>
        private bool handleTag(string uri, string localName, string qName)
        {
            // The match is case-insensitive and uses the local name only. uri and qName are
            // ignored, so a closing "TEXT" tag from any namespace counts as handled.
            if (!java.lang.String.instancehelper_equalsIgnoreCase("url", localName) && !java.lang.String.instancehelper_equalsIgnoreCase("text", localName) && !java.lang.String.instancehelper_equalsIgnoreCase("annotation", localName))
            {
                return false;
            }
            return true;
        }

        public override bool canHandleOpenTag(string uri, string localName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", uri) && java.lang.String.instancehelper_equalsIgnoreCase("legalBasis", localName))
            {
                return true;
            }

            // Any other tag, of any name or namespace, is claimed only when isEnabled reports
            // true.
            return isEnabled();
        }

        public override bool canHandleClosedTag(string uri, string localName)
        {
            return isEnabled();
        }

        /// <exception cref="org.xml.sax.SAXException">on a sax error</exception>
        public override void startElement(string uri, string localName, string qName, org.xml.sax.Attributes attributes)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("legalBasis", localName))
            {
                // Open tags other than legalBasis are accepted with no action and no error. Only
                // closing tags are checked against the known names.
                enable();
            }
        }

        /// <exception cref="org.xml.sax.SAXException">on a sax error</exception>
        /// <exception cref="org.xml.sax.SAXParseException">on a parsing error</exception>
        public override void endElement(string uri, string localName, string qName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("legalBasis", localName))
            {
                disableAndNotify();
            }

            else if (!handleTag(uri, localName, qName))
            {

                // Reached for any closing tag other than legalBasis, url, text or annotation.
                throw ILParseException.unkownClosingTagException(localName);
            }
        }

        public override de.melsavan.pleditor.generator.meta.MetaElement @object()
        {
            return currentElement;
        }

        public virtual java.lang.StringBuffer charData()
        {
            return superParser().charData();
        }

        public virtual void setCurrentElement(de.melsavan.pleditor.generator.meta.MetaElement currentElement)
        {
            this.currentElement = currentElement;
        }
    }
}
