/*
 * Acts as the SAX content handler for the first pass and as the root super parser. It configures a
 * Xerces parser, feeds every element event to a chain that holds one plausibility parser, and,
 * after parsing, lets the resolver work on the object that parser built. Character data is
 * gathered in one buffer that sub-parsers read through charData and that is replaced after each
 * close tag. A stack of open element names backs parentElement. Errors reported by sub-parsers are
 * gathered into one exception, which the caller must raise by calling checkForErrors after
 * perform.
 */
namespace de.melsavan.pleditor.generator.parser
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;

    using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
    using AbstractMessage = de.melsavan.pleditor.generator.common.AbstractMessage;
    using SpecLangParseException = de.melsavan.pleditor.generator.parser.speclanguage.SpecLangParseException;
    using Attributes = org.xml.sax.Attributes;
    using InputSource = org.xml.sax.InputSource;
    using XMLReader = org.xml.sax.XMLReader;
    using DefaultHandler = org.xml.sax.helpers.DefaultHandler;
    using SAXParser = org.apache.xerces.parsers.SAXParser;
    using Reader = java.io.Reader;
    using StringBuffer = java.lang.StringBuffer;
    using Stack = java.util.Stack;
    using EmptyStackException = java.util.EmptyStackException;

    using IKVM.Attributes;

    using ikvm.runtime;

    #endregion

    [Implements(new string[] { "de.melsavan.pleditor.generator.parser.SuperParser" })]
    class PassOne : DefaultHandler, SuperParser
    {
        public PassOne(ParserKontext parserKontext)
        {
            parserKontext_ = parserKontext;
            // The resolver handed to the sub-parser tree is the same instance that perform later
            // uses.
            plausiParser_ = new PlausibilisierungParser(this, resolver_);
            parserChain_.addParser(plausiParser_);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void characters(char[] ch, int start, int length)
        {
            // Text is appended rather than replaced, because SAX may deliver one element's text in
            // several calls.
            charBuffer_.append(ch, start, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MetaElement perform(Reader stream)
        {
            SAXParser parser = new SAXParser();
            parser.setFeature("http://xml.org/sax/features/namespaces", true);
            // External entities and external DTD loading are switched off, so only the given
            // reader is parsed.
            parser.setFeature("http://xml.org/sax/features/external-general-entities", false);
            parser.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
            parser.setFeature("http://apache.org/xml/features/nonvalidating/load-external-dtd", false);
            parser.setContentHandler(this);
            parser.setErrorHandler(this);
            parser.parse(new InputSource(stream));
            // Resolution runs once, after the whole document has been read.
            resolver_.doResolve(plausiParser_.@object());
            return plausiParser_.@object();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void startElement(string uri, string lName, string qName, Attributes atts)
        {
            // A tag that no parser in the chain claims aborts parsing at once.
            if (!parserChain_.startElement(uri, lName, qName, atts))
            {
                throw ILParseException.unknownTagException(lName);
            }
            // The push comes after the chain call, so during a sub-parser's startElement,
            // parentElement still returns the enclosing element.
            path_.push(lName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void endElement(string uri, string lName, string qName)
        {
            if (!parserChain_.endElement(uri, lName, qName))
            {
                throw ILParseException.unkownClosingTagException(lName);
            }
            // The pop comes after the chain call, so during a sub-parser's endElement,
            // parentElement returns the tag being closed.
            path_.pop();
            // A fresh buffer after every close tag scopes text per close. For example, in
            // <a>x<b>y</b>z</a>, b's close sees "xy" and a's close sees only "z".
            charBuffer_ = new StringBuffer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ignorableWhitespace(char[] ch, int start, int length)
        {
            // Ignorable whitespace goes into the same buffer as other text.
            characters(ch, start, length);
        }

        public virtual StringBuffer charData()
        {
            return charBuffer_;
        }

        public virtual void notifyObjectStarted(SubParser o)
        {
        }

        public virtual void notifyObjectAvailable(SubParser o)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string parentElement()
        {
            try
            {
                // Before the first element opens, or after the root closes, the stack is empty and
                // null is returned.
                return (string)path_.peek();
            }
            catch (EmptyStackException)
            {
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void error(AbstractMessage msg)
        {
            if (parseExc_ == null)
            {
                // The exception is created at the first message and later messages are added to
                // it, so all errors of a run are thrown together.
                parseExc_ = new SpecLangParseException("Es sind Fehler aufgetreten");
            }
            parseExc_.addMessage(msg);
        }

        [ThrowsAttribute(new Type[]
        {
            typeof(SpecLangParseException)
        })]
        public virtual void checkForErrors()
        {
            if (parseExc_ != null)
            {
                throw parseExc_;
            }
        }

        public virtual ParserKontext getParserKontext()
        {
            return parserKontext_;
        }

        public virtual string getKontextPath()
        {
            // The root parser has no context of its own, so its path is empty.
            return "";
        }

        private Stack path_ = new Stack();

        private StringBuffer charBuffer_ = new StringBuffer();

        private ParserChain parserChain_ = new ParserChain();

        private PlausibilisierungParser plausiParser_ = null;

        internal ParserKontext parserKontext_ = null;

        private Resolver resolver_ = new Resolver();

        private SpecLangParseException parseExc_ = null;
    }
}
