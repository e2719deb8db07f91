/*
 * Turns one comment element into a comment meta object. The comment open tag enables the parser.
 * At the close tag, the text gathered by the super parser becomes a single-line comment, or a
 * multi-line comment if it contains a newline. The parser then disables itself and notifies its
 * parent, which can fetch the result through @object. The canEnabled flag stops the parser from
 * claiming new comment tags without changing its enabled state.
 */
namespace de.melsavan.pleditor.generator.parser
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;

    using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
    using DsbZeilenKommentar = de.melsavan.pleditor.generator.meta.generated.MetaDsbZeilenKommentar;
    using Attributes = org.xml.sax.Attributes;
    using SAXException = org.xml.sax.SAXException;

    using IKVM.Attributes;

    using ikvm.runtime;
    using MultilineComment = de.melsavan.pleditor.generator.meta.generated.MetaDsbMultiKommentar;

    #endregion

    class Dsb_Comment_Parser : SubParser
    {
        public Dsb_Comment_Parser(SuperParser parent, Resolver resolver)
            : base(parent, resolver)
        {
        }

        public virtual void setCanEnabled(bool canEnabled)
        {
            int mcanEnabled = (canEnabled ? 1 : 0);
            // The round trip through an int leaves the value unchanged.
            canEnabled_ = (mcanEnabled != 0);
        }

        public override MetaElement @object()
        {
            return currentKommentar_;
        }

        [ThrowsAttribute(new Type[]
        {
            typeof(SAXException)
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool handleTag(string uri, string lName, string qName)
        {
            int retval = 1;
            // The buffer is read at the close tag, so it holds the text collected since the
            // previous close tag, because PassOne replaces the buffer after every close.
            string tag_data = superParser().charData().toString();
            if (string.Equals("comment", lName, StringComparison.OrdinalIgnoreCase))
            {
                // Any newline selects the multi-line type. For example, "a\nb" gives pos 1 and a
                // multi-line comment, while "ab" gives -1 and a single-line one. The text is
                // stored unchanged in both cases.
                int pos = tag_data.IndexOf('\n');
                if (pos == -1)
                {
                    DsbZeilenKommentar kommentar = new DsbZeilenKommentar();
                    kommentar.setInhalt(tag_data);
                    currentKommentar_ = kommentar;
                }
                else
                {
                    MultilineComment kommentar = new MultilineComment();
                    kommentar.setInhalt(tag_data);
                    currentKommentar_ = kommentar;
                }
            }
            else
            {
                retval = 0;
            }
            return retval != 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool canHandleOpenTag(string uri, string localName)
        {
            // Comment tags are accepted in any namespace, but only while canEnabled is set.
            if (string.Equals("comment", localName, StringComparison.OrdinalIgnoreCase))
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
            // While the parser is enabled, nested open tags are claimed but cause no action.
            if (string.Equals("comment", lName, StringComparison.OrdinalIgnoreCase))
            {
                enable();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void endElement(string uri, string lName, string qName)
        {
            if (string.Equals("comment", lName, StringComparison.OrdinalIgnoreCase))
            {
                if (!handleTag(uri, lName, qName))
                {
                    throw ILParseException.unkownClosingTagException(lName);
                }
                // The parent is notified only after the new comment object has been stored, so
                // @object already returns it.
                disableAndNotify();
            }
        }

        public virtual bool isCanEnabled()
        {
            return canEnabled_;
        }

        private de.melsavan.pleditor.generator.meta.generated.MetaDsbKommentar currentKommentar_ = null;

        private bool canEnabled_ = true;
    }
}
