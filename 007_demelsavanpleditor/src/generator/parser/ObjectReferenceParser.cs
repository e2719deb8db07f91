using System;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.parser
{
    using org.xml.sax;

    /// <summary>
    /// Sub-parser for objectReference elements. It checks that the expected child tags are present
    /// but stores none of their values in currentElement.
    /// </summary>
    internal class ObjectReferenceParser : SubParser
    {
        private de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt currentElement;

        public ObjectReferenceParser(SuperParser b, Resolver c) : base(b, c)
        {
            this.currentElement = null;
        }

        public virtual void  setCurrentElement(de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt b)
        {
            currentElement = b;
        }

        /// <summary>
        /// The class and reference-type attributes are read but not kept.
        /// </summary>
        private void  handleAttributes(System.String b, System.String c, System.String d, Attributes i)
        {
            if (System.String.Equals(c, "objectReference", StringComparison.OrdinalIgnoreCase)) {
                System.String cs = i.getValue("class");
                System.String t = i.getValue("reference-type");
            }
        }

        /// <exception cref="org.xml.sax.SAXException"></exception>
        private bool  handleTag(System.String b, System.String c, System.String d)
        {
            // objectID, objectName and objectVersion are accepted as closing tags with their text
            // dropped; any other closing tag returns false and makes endElement throw.
            bool handled = true;
            System.String x = superParser().charData().ToString().Trim();
            if (!System.String.Equals(c, "objectID", StringComparison.OrdinalIgnoreCase) && !System.String.Equals(c, "objectName", StringComparison.OrdinalIgnoreCase) && !System.String.Equals(c, "objectVersion", StringComparison.OrdinalIgnoreCase)) {
                handled = false;
            }
            return handled;
        }
        
        public override bool  canHandleOpenTag(System.String b, System.String c)
        {
            if (System.String.Equals(b, "http://www.destatis.de/schema/datml-ssp/1.0", StringComparison.OrdinalIgnoreCase)) {
                if (System.String.Equals(c, "objectReference", StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return isEnabled();
        }
        
        public override bool  canHandleClosedTag(System.String b, System.String c)
        {
            return isEnabled();
        }
        
        /// <exception cref="org.xml.sax.SAXException"></exception>
        public override void  startElement(System.String b, System.String c, System.String d, Attributes i)
        {
            // Attributes are handled for every opening tag, but only objectReference enables the
            // parser.
            if (System.String.Equals(c, "objectReference", StringComparison.OrdinalIgnoreCase)) {
                enable();
            }
            handleAttributes(b, c, d, i);
        }
        
        /// <exception cref="org.xml.sax.SAXException"></exception>
        public override void  endElement(System.String b, System.String c, System.String d)
        {
            if (System.String.Equals(c, "objectReference", StringComparison.OrdinalIgnoreCase)) {
                disableAndNotify();
            } else {
                if (!handleTag(b, c, d))
                    throw ILParseException.unkownClosingTagException(c);
            }
        }
        
        public override MetaElement @object()
        {
            return currentElement;
        }
        
        public virtual java.lang.StringBuffer charData()
        {
            return superParser().charData();
        }
    }
}
