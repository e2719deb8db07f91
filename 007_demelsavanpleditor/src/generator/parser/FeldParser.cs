/*
 * Builds one custom table-field meta object from a "field" element in a SAX-style parse stream,
 * acting as a child of an enclosing parser. startElement on "field" creates a fresh
 * MetaCustomTBFeld, enables this parser and points the properties and object-context child parsers
 * at it. handleAttributes then reads name, id, type, class reference, dimensions and flags from
 * the start tag. Nested tags go first to the child chain and only then to the local
 * "code"/"displayName" handling. The closing "field" tag disables the parser and notifies the
 * parent, which can then fetch the result through @object().
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using ikvm.runtime;
using java.io;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.parser
{
    [Implements(new string[] { "de.melsavan.pleditor.generator.parser.SuperParser" })]
    [Modifiers(Modifiers.Super, true)]
    internal class FeldParser : SubParser, SuperParser
    {
        // The field being built; it is replaced on each opening "field" tag and shared by
        // reference with both child parsers.
        private de.melsavan.pleditor.generator.meta.MetaCustomTBFeld currentFeld;

        // Child parsers that are asked in turn, properties first and then object context, before
        // this parser handles a nested tag itself.
        private ParserChain parserChain;

        private PropertiesParser propertiesParser;

        private ObjectContextParser objectContextParser;

        // Class handles resolved lazily on first use and cached for all instances. They tell the
        // resolver which kind of object a field's class reference must point to.
        internal static Class classMetaCustomMerkmal;

        internal static Class classMetaCustomThemenbereich;

        [SpecialName]
        private static CallerID callerIdCache;

        [LineNumberTable(new byte[]
        {
        66, 234, 48, 135,
        235, 80, 109, 145,
        109, 115
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FeldParser(SuperParser parent, Resolver nameResolver) : base(parent, nameResolver)
        {
            // The chain is filled in this order, so the properties parser gets the first chance at
            // every nested tag.
            currentFeld = null;
            parserChain = new ParserChain();
            propertiesParser = new PropertiesParser(this, nameResolver);
            parserChain.addParser(propertiesParser);
            objectContextParser = new ObjectContextParser(this, nameResolver);
            parserChain.addParser(objectContextParser);
        }

        // Returns the field from the last opened "field" element, or null before any has been
        // seen. The parent reads it after disableAndNotify.
        public override de.melsavan.pleditor.generator.meta.MetaElement @object()
        {
            return currentFeld;
        }

        [LineNumberTable(new byte[]
        {
        161,
        57,
        154,
        130
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool canHandleTag(string namespaceUri, string localName)
        {
            // The match is case-insensitive, so "Code" or "DISPLAYNAME" are accepted as well.
            if (String.instancehelper_equalsIgnoreCase("code", localName) || String.instancehelper_equalsIgnoreCase("displayName", localName))
            {
                return true;
            }
            return false;
        }

        [LineNumberTable(new byte[]
        {
        160,
        140,
        176,
        109,
        163,
        37,
        171,
        177,
        109,
        158,
        113,
        162,
        236,
        69,
        109,
        131,
        112,
        47,
        235,
        69,
        141,
        108,
        98,
        141,
        108,
        162,
        122,
        53,
        235,
        70,
        237,
        85,
        110,
        99,
        155,
        100,
        98,
        140,
        131,
        199,
        145,
        108,
        98,
        97,
        255,
        94,
        61,
        197,
        165,
        108,
        98,
        97,
        255,
        94,
        61,
        229,
        69,
        162,
        104,
        109,
        146,
        102,
        255,
        29,
        70,
        110,
        132,
        108,
        109,
        183,
        237,
        70,
        110,
        151,
        236,
        69,
        110,
        151,
        204
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
        private void handleAttributes(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
        {
            // Called for every start tag this parser receives, but it only acts on "field" tags.
            // Attributes of nested tags are left to the child parsers.
            if (String.instancehelper_equalsIgnoreCase("field", localName))
            {
                string text = attributes.getValue("name");
                if (text == null)
                {
                    throw new ILParseException("Für das Feld ist kein Name definiert!");
                }
                currentFeld.setName(String.instancehelper_trim(text));
                string value = attributes.getValue("id");
                // An explicit id is used only when it is non-blank after trimming and the resolver
                // is set to treat ids as references. Otherwise the raw name value becomes the id.
                if (value != null && String.instancehelper_length(String.instancehelper_trim(value)) > 0 && resolver().isUseIDasRef())
                {
                    currentFeld.setId(String.instancehelper_trim(value));
                }
                else
                {
                    currentFeld.setId(text);
                }
                string value2 = attributes.getValue("type");
                if (value2 == null)
                {
                    throw new ILParseException(new StringBuffer("Für das Feld ").append(text).append(" ist kein Typ definiert!").toString());
                }
                // Type names are compared case-sensitively: "statisticVariable" gives art 2,
                // "topic" gives art 1, and any other value aborts parsing.
                if (String.instancehelper_equals(value2, "statisticVariable"))
                {
                    currentFeld.setArt(2);
                }
                else if (String.instancehelper_equals(value2, "topic"))
                {
                    currentFeld.setArt(1);
                }
                else
                {
                    string text4 = new StringBuffer("Der Typ '").append(value2).append("' des Feldes ")
                    .append(text)
                    .append(" ist ungültig!")
                    .toString();
                    throw new ILParseException(text4);
                }
                string value3 = attributes.getValue("class");
                string value4 = attributes.getValue("class-id");
                string obj = null;
                // "class-id" wins over "class" only when it is non-empty and ids are used as
                // references. The "class" value is still passed to the resolver in either case.
                if (value4 != null && String.instancehelper_length(value4) > 0 && resolver().isUseIDasRef())
                {
                    obj = value4;
                }
                else if (value3 != null && String.instancehelper_length(value3) > 0)
                {
                    obj = value3;
                }
                if (obj != null)
                {
                    // The target kind follows the art set above. Art 2 must resolve to a Merkmal,
                    // and every other art (here only 1) must resolve to a Themenbereich.
                    if (currentFeld.getArt() == 2)
                    {
                        if (classMetaCustomMerkmal == null)
                        {
                            try
                            {
                                // Uses this class's caller id so the lookup runs in this
                                // assembly's class-loading context. A missing class turns into a
                                // NoClassDefFoundError rather than a checked exception.
                                classMetaCustomMerkmal = Class.forName("de.melsavan.pleditor.generator.meta.MetaCustomMerkmal", callerID());
                            }
                            catch (ClassNotFoundException ex)
                            {
                                throw new NoClassDefFoundError(ex.getMessage());
                            }
                        }
                        // Resolution is deferred. The field is registered now, and the reference
                        // is filled in later by the resolver.
                        resolver().registerForResolve(currentFeld, obj, value3, classMetaCustomMerkmal);
                    }
                    else
                    {
                        if (classMetaCustomThemenbereich == null)
                        {
                            try
                            {
                                classMetaCustomThemenbereich = Class.forName("de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich", callerID());
                            }
                            catch (ClassNotFoundException ex)
                            {
                                throw new NoClassDefFoundError(ex.getMessage());
                            }
                        }
                        resolver().registerForResolve(currentFeld, obj, value3, classMetaCustomThemenbereich);
                    }
                }
                else if (superParser() != null && superParser().getParserKontext() != null && superParser().getParserKontext().isTbFelderMuessenReferenzHaben())
                {
                    superParser().error(new de.melsavan.pleditor.generator.common.ErrorMessage(new de.melsavan.pleditor.generator.common.DefaultMessageContext(getKontextPath()), new StringBuffer("TB-Feld '").append(text).append("' referenziert kein Merkmal oder Themenbereich.").toString(), -1, -1));
                }
                // Any dimensions attribute, even an empty one, marks the field as a list. The raw
                // text is kept as the length spec, and the trimmed text is parsed into dimensions.
                string value5 = attributes.getValue("dimensions");
                if (value5 != null)
                {
                    currentFeld.setListe(true);
                    currentFeld.setDimensionLaenge(value5);
                    currentFeld.setDimensions(Helper.parseDimensionSpec(String.instancehelper_trim(value5)));
                }
                attributes.getValue("statistic-variable-type");
                string value7 = attributes.getValue("multi-auswahl");
                // Only the exact value "1", after trimming, enables multiple answers. Values such
                // as "true" leave the default unchanged.
                if (value7 != null && String.instancehelper_equals(String.instancehelper_trim(value7), "1"))
                {
                    currentFeld.setMehrfachantworten(true);
                }
                string value8 = attributes.getValue("state");
                // Only "approved" sets release status 1. Every other state leaves the status
                // untouched.
                if (value8 != null && String.instancehelper_equals(String.instancehelper_trim(value8), "approved"))
                {
                    currentFeld.setFreigabeStatus(1);
                }
            }
        }

        [LineNumberTable(new byte[]
        {
        161,
        37,
        98,
        150,
        205,
        141,
        108,
        162,
        130
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
        private bool handleTag(string namespaceUri, string localName, string qName)
        {
            // Handles end tags the child chain declined. The text is the parent's collected
            // character data, trimmed.
            int num = 1;
            string text = String.instancehelper_trim(superParser().charData().toString());
            // "code" is accepted but its text is discarded. "displayName" becomes the field's
            // label, and any other tag returns false so that endElement reports it as unknown.
            if (!String.instancehelper_equalsIgnoreCase("code", localName))
            {
                if (String.instancehelper_equalsIgnoreCase("displayName", localName))
                {
                    currentFeld.setBezeichnung(text);
                }
                else
                {
                    num = 0;
                }
            }
            return num != 0;
        }

        [LineNumberTable(new byte[]
        {
        81,
        109,
        141,
        162
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool canHandleOpenTag(string namespaceUri, string localName)
        {
            // The namespace is checked only for the opening "field" tag. Inside a field, any tag
            // is accepted while the parser is enabled.
            if (String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceUri) && String.instancehelper_equalsIgnoreCase("field", localName))
            {
                return true;
            }
            return isEnabled();
        }

        [LineNumberTable(146)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool canHandleClosedTag(string namespaceUri, string localName)
        {
            return isEnabled();
        }

        [LineNumberTable(new byte[]
        {
        109,
        141,
        102,
        107,
        113,
        113,
        162,
        146,
        138,
        236,
        69,
        109
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
        public override void startElement(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes)
        {
            // A nested "field" tag also lands here and starts a new field, replacing the one being
            // built.
            if (String.instancehelper_equalsIgnoreCase("field", localName))
            {
                enable();
                currentFeld = new de.melsavan.pleditor.generator.meta.MetaCustomTBFeld();
                propertiesParser.setCurrentElement(currentFeld);
                objectContextParser.setCurrentElement(currentFeld);
            }
            else if (!parserChain.startElement(namespaceUri, localName, qName, attributes) && !canHandleTag(namespaceUri, localName))
            {
                throw ILParseException.unknownTagException(localName);
            }
            // Runs after the branch above, so for "field" the new object already exists when its
            // attributes are read.
            handleAttributes(namespaceUri, localName, qName, attributes);
        }

        [LineNumberTable(new byte[]
        {
        160,
        75,
        141,
        102,
        162,
        144,
        139,
        204
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "org.xml.sax.SAXException" })]
        public override void endElement(string namespaceUri, string localName, string qName)
        {
            // Closing "field" ends this parser's turn. Any other tag goes to the child chain
            // first, then to handleTag.
            if (String.instancehelper_equalsIgnoreCase("field", localName))
            {
                disableAndNotify();
            }
            else if (!parserChain.endElement(namespaceUri, localName, qName) && !handleTag(namespaceUri, localName, qName))
            {
                throw ILParseException.unknownTagException(localName);
            }
        }

        // Left empty because the child parsers write straight into currentFeld via
        // setCurrentElement, so there is nothing to collect from them.
        public virtual void notifyObjectAvailable(SubParser child)
        {
        }

        [LineNumberTable(227)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual StringBuffer charData()
        {
            // Children use this parser as their parent, so character data, parent element and
            // error reporting are forwarded to this parser's own parent.
            return superParser().charData();
        }

        [LineNumberTable(236)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string parentElement()
        {
            return superParser().parentElement();
        }

        [LineNumberTable(new byte[]
        {
        161,
        69,
        110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void error(de.melsavan.pleditor.generator.common.AbstractMessage message)
        {
            superParser().error(message);
        }

        internal static CallerID callerID()
        {
            // Created on first call and reused afterwards. It supplies the caller context for the
            // Class.forName lookups above.
            if (callerIdCache == null)
            {
                callerIdCache = new FeldParserCallerID();
            }
            return callerIdCache;
        }

        // Marker type whose only job is to identify this class as the caller.
        private sealed class FeldParserCallerID : CallerID
        {
            internal FeldParserCallerID()
            {
            }
        }
    }
}
