/*
 * Parses a context element within the parser hierarchy. It switches itself on at the context open
 * tag, hands every nested tag to a chain that holds one SurveyParser, and switches off and
 * notifies its parent at the context close tag. Calls that need document-wide data, such as
 * character data, the parent element name and error reporting, are passed up to the super parser,
 * so this class keeps no buffer of its own. The element given to setCurrentElement is stored here,
 * pushed down to the survey parser, and returned by @object.
 */
namespace de.melsavan.pleditor.generator.parser
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;

    using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
    using CustomPlausibilisierung = de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung;
    using AbstractMessage = de.melsavan.pleditor.generator.common.AbstractMessage;
    using Attributes = org.xml.sax.Attributes;
    using SAXException = org.xml.sax.SAXException;
    using StringBuffer = java.lang.StringBuffer;

    using IKVM.Attributes;

    using ikvm.runtime;

    #endregion

    [Implements(new string[] { "de.melsavan.pleditor.generator.parser.SuperParser" })]
    class ContextParser : SubParser, SuperParser
    {
        public ContextParser(SuperParser parent, Resolver resolver)
            : base(parent, resolver)
        {
            // The survey parser gets this instance as its parent, so its requests for character
            // data and its errors come back here and are then passed upward.
            surveyParser_ = new SurveyParser(this, resolver);
            parserChain_.addParser(surveyParser_);
        }

        [ThrowsAttribute(new Type[]
        {
            typeof(SAXException)
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void handleAttributes(string uri, string lName, string qName, Attributes atts)
        {
            if (string.Equals("context", lName, StringComparison.OrdinalIgnoreCase))
            {
                atts.getValue("id");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool canHandleOpenTag(string uri, string localName)
        {
            // An open context tag is claimed only in the expected schema namespace; any other open
            // tag is claimed only while this parser is already enabled, between its own context
            // open and close tags.
            if (string.Equals("http://www.destatis.de/schema/datml-ssp/1.0", uri, StringComparison.OrdinalIgnoreCase) && string.Equals("context", localName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return isEnabled();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool canHandleClosedTag(string uri, string localName)
        {
            // Close tags get no namespace check: once enabled, this parser takes every close tag,
            // including its own.
            return isEnabled();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void startElement(string uri, string lName, string qName, Attributes atts)
        {
            // The context tag enables this parser; any other tag must be accepted by the chain, or
            // parsing stops with an unknown-tag exception.
            if (string.Equals("context", lName, StringComparison.OrdinalIgnoreCase))
            {
                enable();
            }
            else if (!parserChain_.startElement(uri, lName, qName, atts))
            {
                throw ILParseException.unknownTagException(lName);
            }
            // This runs after routing for both the context tag and nested tags, but it only looks
            // at the context tag.
            handleAttributes(uri, lName, qName, atts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void endElement(string uri, string lName, string qName)
        {
            if (string.Equals("context", lName, StringComparison.OrdinalIgnoreCase))
            {
                // Closing the context ends this parser's span, so later open tags outside it go
                // back to other parsers through canHandleOpenTag.
                disableAndNotify();
            }
            else if (!parserChain_.endElement(uri, lName, qName))
            {
                throw ILParseException.unkownClosingTagException(lName);
            }
        }

        // Returns whatever setCurrentElement stored, or null if it was never called.
        public override MetaElement @object()
        {
            return currentElement_;
        }

        public virtual void notifyObjectAvailable(SubParser o)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string parentElement()
        {
            return superParser().parentElement();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual StringBuffer charData()
        {
            return superParser().charData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setCurrentElement(CustomPlausibilisierung currentElement)
        {
            currentElement_ = currentElement;
            // Passing the element on keeps the survey parser working on the same object as this
            // parser.
            surveyParser_.setCurrentElement(currentElement_);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void error(AbstractMessage msg)
        {
            superParser().error(msg);
        }

        private MetaElement currentElement_ = null;

        // This chain holds only the survey parser, so every nested tag must be one that parser
        // accepts.
        private ParserChain parserChain_ = new ParserChain();

        private SurveyParser surveyParser_ = null;
    }
}
