/*
 * Follows an objectReference element on behalf of a parent parser: the opening tag enables it,
 * closing objectID, objectName and objectVersion tags are accepted, and the closing
 * objectReference disables it and notifies the parent. The object it hands back is whatever
 * element was last set from outside through setCurrentElement, and no tag text is written into it
 * here.
 */
using System;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.parser
{
    using org.xml.sax;

    internal class ObjectReferenceParser : SubParser
    {
        /// <summary>
        /// Set only through setCurrentElement and returned unchanged by object(); null until a
        /// caller sets it.
        /// </summary>
        private de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt currentElement;

        public ObjectReferenceParser(SuperParser b, Resolver c) : base(b, c)
        {
            this.currentElement = null;
        }

        public virtual void  setCurrentElement(de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt b)
        {
            currentElement = b;
        }

        private void  handleAttributes(System.String uri, System.String localName, System.String qName, Attributes attributes)
        {
            if (System.String.Equals(localName, "objectReference", StringComparison.OrdinalIgnoreCase)) {
                System.String cs = attributes.getValue("class");
                System.String t = attributes.getValue("reference-type");
            }
        }

        /// <exception cref="org.xml.sax.SAXException"></exception>
        private bool  handleTag(System.String uri, System.String localName, System.String qName)
        {
            // Reads and trims the shared character data but does not store it; returns true only
            // for the three known child names, matched case-insensitively, so any other closing
            // tag makes endElement throw.
            bool handled = true;
            System.String x = superParser().charData().ToString().Trim();
            if (!System.String.Equals(localName, "objectID", StringComparison.OrdinalIgnoreCase) && !System.String.Equals(localName, "objectName", StringComparison.OrdinalIgnoreCase) && !System.String.Equals(localName, "objectVersion", StringComparison.OrdinalIgnoreCase)) {
                handled = false;
            }
            return handled;
        }
        
        /// <summary>
        /// Takes an objectReference start tag in the schema namespace while disabled; once enabled,
        /// it claims every start tag.
        /// </summary>
        public override bool  canHandleOpenTag(System.String uri, System.String localName)
        {
            if (System.String.Equals(uri, "http://www.destatis.de/schema/datml-ssp/1.0", StringComparison.OrdinalIgnoreCase)) {
                if (System.String.Equals(localName, "objectReference", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return isEnabled();
        }
        
        public override bool  canHandleClosedTag(System.String uri, System.String localName)
        {
            return isEnabled();
        }
        
        /// <exception cref="org.xml.sax.SAXException"></exception>
        public override void  startElement(System.String uri, System.String localName, System.String qName, Attributes attributes)
        {
            if (System.String.Equals(localName, "objectReference", StringComparison.OrdinalIgnoreCase)) {
                enable();
            }
            // Runs for every start tag, children included, but only objectReference attributes are
            // examined.
            handleAttributes(uri, localName, qName, attributes);
        }
        
        /// <exception cref="org.xml.sax.SAXException"></exception>
        public override void  endElement(System.String uri, System.String localName, System.String qName)
        {
            // Any other closing tag must be one of the three accepted children, or parsing fails
            // with an unknown closing-tag exception.
            if (System.String.Equals(localName, "objectReference", StringComparison.OrdinalIgnoreCase)) {
                disableAndNotify();
            } else {
                if (!handleTag(uri, localName, qName))
                    throw ILParseException.unkownClosingTagException(localName);
            }
        }
        
        public override MetaElement @object()
        {
            return currentElement;
        }
        
        /// <summary>
        /// Forwards to the parent parser's character buffer, the same one handleTag reads.
        /// </summary>
        public virtual java.lang.StringBuffer charData()
        {
            return superParser().charData();
        }
    }
}
