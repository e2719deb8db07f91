/*
 * Parses one materialLink element from a SAX event stream into a MetaTBMaterialReferenz, which the
 * calling parser reads back through object(). The opening materialLink tag creates a fresh
 * reference and enables this sub-parser, so it claims every later open and close tag until the
 * closing materialLink tag calls disableAndNotify. Attributes on the opening tag set the
 * reference's name and register it with the resolver, which links it to a material definition by
 * id or by name. A nested annotation tag supplies the comment from the character data the calling
 * parser has collected.
 */
using System;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using ikvm.@internal;

namespace de.melsavan.pleditor.generator.parser {
    internal class MaterialLinkParser : SubParser {
        /// <summary>
        /// Replaced on each opening materialLink tag and null before the first one, so
        /// handleAttributes and handleTag depend on that tag having been seen first.
        /// </summary>
        private MetaTBMaterialReferenz currentRef;
        /// <summary>
        /// Filled lazily by getCustomMaterialClass and passed to the resolver as the type the
        /// reference must resolve to.
        /// </summary>
        internal static java.lang.Class customMaterialClass;
        private static CallerID callerId;

        private void handleAttributes(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes) {
            if (java.lang.String.instancehelper_equalsIgnoreCase("materialLink", localName)) {
                string name = attributes.getValue("link-name");
                if (name == null) {
                    // A materialLink without link-name aborts parsing before anything is
                    // registered.
                    throw new ILParseException("Fuer die MaterialReferenz ist kein Name definiert");
                }
                currentRef.setName(name);
                string definitionName = attributes.getValue("materialDefinition-name");
                string definitionId = attributes.getValue("materialDefinition-id");
                string reference = null;
                // The id is used only if it is non-blank and the resolver is set to use ids as
                // references; otherwise a non-blank name is used. For example, an id of " " with a
                // name of "Steel" registers "Steel", and with neither present nothing is
                // registered.
                if ((definitionId != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(definitionId)) > 0) && resolver().isUseIDasRef()) {
                    reference = definitionId;
                }
                else if ((definitionName != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(definitionName)) > 0)) {
                    reference = definitionName;
                }
                if (reference != null) {
                    // definitionName is passed along even when the id was chosen as the reference.
                    resolver().registerForResolve(currentRef, reference, definitionName, getCustomMaterialClass());
                }
            }
        }

        private static java.lang.Class getCustomMaterialClass() {
            if (customMaterialClass == null) {
                try {
                    customMaterialClass = java.lang.Class.forName("de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial", getCallerID());
                }
                catch (java.lang.ClassNotFoundException e) {
                    // The checked lookup failure is rethrown as an unchecked error, keeping its
                    // message.
                    throw new java.lang.NoClassDefFoundError(e.getMessage());
                }
            }
            return customMaterialClass;
        }

        private bool handleTag(string namespaceUri, string localName, string qName) {
            bool handled = true;
            if (java.lang.String.instancehelper_equalsIgnoreCase("annotation", localName)) {
                string comment = superParser().charData().toString();
                // An empty annotation leaves any earlier comment unchanged.
                if (java.lang.String.instancehelper_length(comment) > 0) {
                    currentRef.setKommentar(comment);
                }
            }
            else {
                handled = false;
            }
            return handled;
        }

        public MaterialLinkParser(SuperParser superParser, Resolver resolver)
            : base(superParser, resolver) {
            currentRef = null;
        }

        public override bool canHandleOpenTag(string namespaceUri, string localName) {
            if (java.lang.String.instancehelper_equalsIgnoreCase("http://www.almetix.de/pl-editor", namespaceUri) && java.lang.String.instancehelper_equalsIgnoreCase("materialLink", localName)) {
                return true;
            }
            // Outside an active materialLink, other tags are refused. Once enabled, every tag is
            // accepted, so nested elements reach this parser.
            return isEnabled();
        }

        public override bool canHandleClosedTag(string namespaceUri, string localName) {
            return isEnabled();
        }

        public override void startElement(string namespaceUri, string localName, string qName, org.xml.sax.Attributes attributes) {
            if (java.lang.String.instancehelper_equalsIgnoreCase("materialLink", localName)) {
                enable();
                currentRef = new MetaTBMaterialReferenz();
            }
            handleAttributes(namespaceUri, localName, qName, attributes);
        }

        public override void endElement(string namespaceUri, string localName, string qName) {
            if (java.lang.String.instancehelper_equalsIgnoreCase("materialLink", localName)) {
                disableAndNotify();
            }
            else if (!handleTag(namespaceUri, localName, qName)) {
                if (!java.lang.String.instancehelper_equalsIgnoreCase("http://www.destatis.de/schema/datml-ssp/1.0", namespaceUri)) {
                    throw ILParseException.unknownTagException(localName);
                }
            }
        }

        public override MetaElement @object() {
            return currentRef;
        }

        internal static CallerID getCallerID() {
            // Created once on first use and shared by all instances for the class lookup.
            if (callerId == null) {
                callerId = new MaterialLinkParser.MaterialLinkCallerID();
            }
            return callerId;
        }

        private sealed class MaterialLinkCallerID : CallerID {
            internal MaterialLinkCallerID() {
            }
        }
    }
}
