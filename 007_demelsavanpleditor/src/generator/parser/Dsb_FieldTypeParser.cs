/*
 * Builds one single-field meta object from a fieldType element and its children. The fieldType
 * open tag enables the parser and creates a fresh field stamped with the current level number. The
 * attributes of fieldType, location, genericDataType and applicationDataType then fill in the
 * name, id, position, length and types as each open tag arrives, and the annotation close tag
 * supplies the text. Close tags of the other known children are accepted with no action. An
 * unknown child close tag raises a parse exception. The fieldType close tag disables the parser
 * and notifies the parent. setStufe and setCanEnabled take effect at the next fieldType open tag.
 */
namespace de.melsavan.pleditor.generator.parser
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;

    using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
    using MetaCustomEinzelfeld = de.melsavan.pleditor.generator.meta.MetaCustomEinzelfeld;
    using MetaEinzelfeld = de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld;
    using Attributes = org.xml.sax.Attributes;
    using SAXException = org.xml.sax.SAXException;
    using Integer = java.lang.Integer;

    using IKVM.Attributes;

    using ikvm.runtime;

    #endregion

    class Dsb_FieldTypeParser : SubParser
    {
        public Dsb_FieldTypeParser(SuperParser parent, Resolver resolver)
            : base(parent, resolver)
        {
        }

        public virtual void setStufe(short stufe)
        {
            // The level is copied into each field created at a later fieldType open tag; fields
            // already created keep their value.
            int mStufe = stufe;
            stufe_ = (short)mStufe;
        }

        public virtual void setCanEnabled(bool canEnabled)
        {
            int mcanEnabled = (canEnabled ? 1 : 0);
            canEnabled_ = (mcanEnabled != 0);
        }

        public override MetaElement @object()
        {
            return currentEf_;
        }

        [ThrowsAttribute(new Type[]
        {
            typeof(SAXException)
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void handleAttributes(string uri, string lName, string qName, Attributes atts)
        {
            if (string.Equals("fieldType", lName, StringComparison.OrdinalIgnoreCase))
            {
                string tmpStr = atts.getValue("name");
                // A missing name aborts parsing; a present name is trimmed before it is stored.
                if (tmpStr == null)
                {
                    throw new ILParseException("Fuer die Einzelfeld ist kein Name definiert!");
                }
                currentEf_.setName(tmpStr.Trim());
                string ftTmpStr = atts.getValue("id");
                // The id attribute is used only when the resolver works by id and the value is not
                // blank. When the resolver does not work by id, the name becomes the id without
                // trimming. If ids are in use but the attribute is missing or blank, no id is set.
                if (ftTmpStr != null && ftTmpStr.Trim().Length > 0 && resolver().isUseIDasRef())
                {
                    currentEf_.setId(ftTmpStr.Trim());
                }
                else if (!resolver().isUseIDasRef())
                {
                    currentEf_.setId(tmpStr);
                }
            }
            else if (string.Equals("location", lName, StringComparison.OrdinalIgnoreCase))
            {
                string tmpStr = atts.getValue("absolute-offset");
                if (tmpStr == null)
                {
                    throw new ILParseException("Fuer das Einzelfeld ist keine Von-Position definiert!");
                }
                // The offset and length are trimmed and then parsed with Integer.parseInt, which
                // throws on non-numeric text.
                int satzVon = Integer.parseInt(tmpStr.Trim());
                currentEf_.setSatzVon(satzVon);
                tmpStr = atts.getValue("length");
                if (tmpStr == null)
                {
                    throw new ILParseException("Fuer das Einzelfeld ist keine Laenge definiert!");
                }
                int satzAnz = Integer.parseInt(tmpStr.Trim());
                currentEf_.setSatzAnz(satzAnz);
                // The end position is inclusive: offset 10 and length 5 give positions 10 to 14.
                currentEf_.setSatzBis(satzVon + satzAnz - 1);
            }
            else if (string.Equals("genericDataType", lName, StringComparison.OrdinalIgnoreCase))
            {
                string tmpTyp = atts.getValue("name");
                // A missing type name leaves the field's type as it was.
                if (tmpTyp != null)
                {
                    currentEf_.setTyp(tmpTyp.Trim());
                }
                atts.getValue("class");
                atts.getValue("base-type");
                atts.getValue("fraction-digits");
                atts.getValue("total-digits");
                atts.getValue("white-space");
                atts.getValue("zero-equivalent");
                atts.getValue("zero-equivalent-character");
            }
            else if (string.Equals("applicationDataType", lName, StringComparison.OrdinalIgnoreCase))
            {
                string tmpTypIntern = atts.getValue("name");
                if (tmpTypIntern != null)
                {
                    currentEf_.setTypIntern(tmpTypIntern.Trim());
                }
                atts.getValue("class");
                atts.getValue("type");
                atts.getValue("fraction-digits");
                atts.getValue("total-digits");
            }
            else if (string.Equals("encoding", lName, StringComparison.OrdinalIgnoreCase))
            {
                atts.getValue("name");
                atts.getValue("class");
            }
        }

        [ThrowsAttribute(new Type[]
        {
            typeof(SAXException)
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool handleTag(string uri, string lName, string qName)
        {
            int retval = 1;
            if (string.Equals("annotation", lName, StringComparison.OrdinalIgnoreCase))
            {
                // Annotation text is taken from the shared character buffer at the close tag, so
                // it is the text since the previous close tag.
                string tag_data = superParser().charData().toString();
                currentEf_.setInhalt(tag_data);
            }
            else if (!string.Equals("location", lName, StringComparison.OrdinalIgnoreCase) && !string.Equals("genericDataType", lName, StringComparison.OrdinalIgnoreCase) && !string.Equals("applicationDataType", lName, StringComparison.OrdinalIgnoreCase) && !string.Equals("encoding", lName, StringComparison.OrdinalIgnoreCase))
            {
                retval = 0;
            }
            return retval != 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool canHandleOpenTag(string uri, string localName)
        {
            // Only a fieldType in the schema namespace starts this parser, and only while
            // canEnabled is set; inside a field, every open tag is claimed.
            if (string.Equals("http://www.destatis.de/schema/datml-ssp/1.0", uri, StringComparison.OrdinalIgnoreCase) && string.Equals("fieldType", localName, StringComparison.OrdinalIgnoreCase))
            {
                return canEnabled_;
            }
            return isEnabled();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool canHandleClosedTag(string uri, string localName)
        {
            return isEnabled();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void startElement(string uri, string lName, string qName, Attributes atts)
        {
            if (string.Equals("fieldType", lName, StringComparison.OrdinalIgnoreCase))
            {
                enable();
                // Each fieldType gets a new object and replaces the previous field held here.
                currentEf_ = new MetaCustomEinzelfeld();
                currentEf_.setStufenNr(stufe_);
            }
            // Runs after the field is created, because even the fieldType tag's own attributes
            // write into the current field.
            handleAttributes(uri, lName, qName, atts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void endElement(string uri, string lName, string qName)
        {
            if (string.Equals("fieldType", lName, StringComparison.OrdinalIgnoreCase))
            {
                disableAndNotify();
            }
            else if (!handleTag(uri, lName, qName))
            {
                throw ILParseException.unkownClosingTagException(lName);
            }
        }

        public virtual bool isCanEnabled()
        {
            return canEnabled_;
        }

        private MetaEinzelfeld currentEf_ = null;

        /// <summary>
        /// Level 1 applies whenever setStufe is never called.
        /// </summary>
        private short stufe_ = 1;

        private bool canEnabled_ = true;
    }
}
