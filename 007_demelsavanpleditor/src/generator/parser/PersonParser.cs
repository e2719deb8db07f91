/*
 * Sub-parser for a person element in the datml-ssp namespace that checks the structure of its
 * children without recording their content. An opening person tag enables it, and the closing
 * person tag disables it and notifies the parent; in between, only five name-related closing tags
 * are accepted and any other throws. The element returned by object() is whatever was last passed
 * to setCurrentElement, or null if it was never set.
 */
using System;

using de.melsavan.pleditor.generator.meta;

using java.lang;

using org.xml.sax;


namespace de.melsavan.pleditor.generator.parser
{
    internal class PersonParser : SubParser
    {
        /// <summary>
        /// Set only from outside through setCurrentElement; nothing in this parser fills it.
        /// </summary>
        private MetaElement currentElement;

        private void handleAttributes(string namespaceURI, string localName, string qName, Attributes atts)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("person", localName))
            {
                atts.getValue("class");
            }
        }

        /// <summary>
        /// Accepts salutation, personalTitle, fullName, firstName and lastName, compared ignoring
        /// case; the nested checks fall through, so the result is false only when all five miss.
        /// </summary>
        private bool handleTag(string namespaceURI, string localName, string qName)
        {
            int result = 1;
            if (!java.lang.String.instancehelper_equalsIgnoreCase("salutation", localName))
            {
                if (!java.lang.String.instancehelper_equalsIgnoreCase("personalTitle", localName))
                {
                    if (!java.lang.String.instancehelper_equalsIgnoreCase("fullName", localName))
                    {
                        if (!java.lang.String.instancehelper_equalsIgnoreCase("firstName", localName))
                        {
                            result = (java.lang.String.instancehelper_equalsIgnoreCase("lastName", localName) ? 1 : 0);
                        }
                    }
                }
            }
            return result != 0;
        }

        public PersonParser(SuperParser superVal, Resolver resolverVal)
            : base(superVal, resolverVal)
        {
            currentElement = null;
        }

        /// <summary>
        /// The person tag is claimed in the datml-ssp namespace even while disabled; any other tag
        /// only while enabled.
        /// </summary>
        public override bool canHandleOpenTag(string namespaceURI, string localName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", namespaceURI))
            {
                if (java.lang.String.instancehelper_equalsIgnoreCase("person", localName))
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
        /// Opening tags other than person are not checked here, so an unknown child fails only at
        /// its closing tag.
        /// </summary>
        public override void startElement(string namespaceURI, string localName, string qName, Attributes atts)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("person", localName))
            {
                enable();
            }
            handleAttributes(namespaceURI, localName, qName, atts);
        }

        public override void endElement(string namespaceURI, string localName, string qName)
        {
            if (java.lang.String.instancehelper_equalsIgnoreCase("person", localName))
            {
                disableAndNotify();
                return;
            }
            if (!handleTag(namespaceURI, localName, qName))
            {
                throw ILParseException.unkownClosingTagException(localName);
            }
        }

        public override MetaElement @object()
        {
            return currentElement;
        }

        public virtual StringBuffer charData()
        {
            return superParser().charData();
        }

        public virtual void setCurrentElement(MetaElement metaElement)
        {
            currentElement = metaElement;
        }
    }
}
