/*
 * Runs the full parse of an intermediate-language document. The four reference flags are copied
 * into a fresh parser context, the first pass reads the XML into a meta structure, and the second
 * pass works on that result. Errors gathered by the first pass are thrown only after both passes
 * have run, and a plausibility result is then visited by a structure builder. The result is cached
 * so getLastParseResult can return it later.
 */
namespace de.melsavan.pleditor.generator.parser
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;

    using MetaElement = de.melsavan.pleditor.generator.meta.MetaElement;
    using CustomPlausibilisierung = de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung;
    using DSBStructureBuilder = de.melsavan.pleditor.generator.codegen.support.DSBStructureBuilder;
    using Reader = java.io.Reader;
    using NullPointerException = java.lang.NullPointerException;

    using IKVM.Attributes;

    using ikvm.runtime;

    #endregion

    class IntermediateLanguageParser : Object
    {
        public IntermediateLanguageParser()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual MetaElement parse(Reader stream)
        {
            // Clearing first means that if either pass throws, the cache stays null. An error
            // thrown by checkForErrors comes after the result has already been stored.
            lastParseResult_ = null;
            ParserKontext parserKontext = new ParserKontext();
            // The flags are read on each call, so the setters take effect on the next parse.
            parserKontext.setTbFelderMuessenReferenzHaben(tbFelderMuessenReferenzHaben_);
            parserKontext.setPlausiMussTbReferenzHaben(plausiMussTbReferenzHaben_);
            parserKontext.setPlausiMussDsbReferenzHaben(plausiMussDsbReferenzHaben_);
            parserKontext.setPlausiMussMappingReferenzHaben(plausiMussMappingReferenzHaben_);
            PassOne pass = new PassOne(parserKontext);
            PassTwo passTw = new PassTwo();
            lastParseResult_ = passTw.perform(pass.perform(stream));
            // Errors collected during the first pass surface only here, after the second pass has
            // already processed that pass's result.
            pass.checkForErrors();
            // Only plausibility results are visited by the structure builder; any other meta
            // element is returned unchanged.
            if (lastParseResult_ != null && lastParseResult_ is CustomPlausibilisierung)
            {
                DSBStructureBuilder builder = new DSBStructureBuilder();
                ((CustomPlausibilisierung)lastParseResult_).accept(builder);
            }
            return lastParseResult_;
        }

        [ThrowsAttribute(new Type[]
        {
            typeof(NullPointerException)
        })]
        public virtual MetaElement getLastParseResult()
        {
            if (lastParseResult_ == null)
            {
                // Calling this before any successful parse, or after a parse that threw in one of
                // its passes, gives this exception instead of null.
                throw new NullPointerException("Es liegt keine Meta-Struktur vor.");
            }
            return lastParseResult_;
        }

        public virtual void setTbFelderMuessenReferenzHaben(bool tbFelderMuessenReferenzHaben)
        {
            int mtbFelderMuessenReferenzHaben = (tbFelderMuessenReferenzHaben ? 1 : 0);
            tbFelderMuessenReferenzHaben_ = (mtbFelderMuessenReferenzHaben != 0);
        }

        public virtual void setPlausiMussTbReferenzHaben(bool plausiMussTbReferenzHaben)
        {
            int pplausiMussTbReferenzHaben = (plausiMussTbReferenzHaben ? 1 : 0);
            plausiMussTbReferenzHaben_ = (pplausiMussTbReferenzHaben != 0);
        }

        public virtual void setPlausiMussMappingReferenzHaben(bool plausiMussMappingReferenzHaben)
        {
            int pplausiMussMappingReferenzHaben = (plausiMussMappingReferenzHaben ? 1 : 0);
            plausiMussMappingReferenzHaben_ = (pplausiMussMappingReferenzHaben != 0);
        }

        public virtual void setPlausiMussDsbReferenzHaben(bool plausiMussDsbReferenzHaben)
        {
            int pplausiMussDsbReferenzHaben = (plausiMussDsbReferenzHaben ? 1 : 0);
            plausiMussDsbReferenzHaben_ = (pplausiMussDsbReferenzHaben != 0);
        }

        private MetaElement lastParseResult_ = null;

        /// <summary>
        /// The first two reference checks default to on, and the last two default to off.
        /// </summary>
        private bool tbFelderMuessenReferenzHaben_ = true;

        private bool plausiMussTbReferenzHaben_ = true;

        private bool plausiMussDsbReferenzHaben_ = false;

        private bool plausiMussMappingReferenzHaben_ = false;
    }
}
