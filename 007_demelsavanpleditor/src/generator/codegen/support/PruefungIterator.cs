/*
 * Walks a plausibilisierung model and runs a caller-supplied callback once for each pruefung.
 * eachPruefung stores the callback and starts the visit. The visit goes from the plausibilisierung
 * to each themenbereich it lists, and then to each pruefung of that themenbereich. Along the way
 * the iterator remembers which themenbereich is being visited, so the callback receives it next to
 * the pruefung. The null and type checks run only when assertions are enabled for this class.
 */
namespace de.melsavan.pleditor.generator.codegen.support {

    internal class PruefungIterator : de.melsavan.pleditor.generator.meta.AbstractElementVisitor {
        
        /// <summary>
        /// Callback run for each visited pruefung, together with the themenbereich that contains
        /// it.
        /// </summary>
        internal interface CodeBlock {
            
            void doForPruefung(de.melsavan.pleditor.generator.meta.MetaCustomPruefung pruefung, de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich themenbereich);
        }
        #region Fields
        
        /// <summary>
        /// Model element on which eachPruefung starts the visit; it is set once by the constructor.
        /// </summary>
        private de.melsavan.pleditor.generator.meta.MetaElement metaElement;
        
        /// <summary>
        /// Callback supplied by the latest eachPruefung call; it stays null until that call.
        /// </summary>
        private PruefungIterator.CodeBlock myCode;
        
        /// <summary>
        /// Set by visitThemenbereich before its pruefungen are visited, so each callback gets the
        /// themenbereich being iterated at that moment.
        /// </summary>
        private de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich currentTb;
        
        /// <summary>
        /// True when assertions are off for this class; every check below is skipped in that case.
        /// </summary>
        internal static bool assertionsDisabled;
        
        internal static global::java.lang.Class thisClass;
        
        private static ikvm.@internal.CallerID callerId;
        #endregion
        #region Constructors
        
        /// <summary>
        /// Looks up the class object by its name, once, and derives the assertion flag from its
        /// desired assertion status. If the lookup fails, the class cannot be initialized and a
        /// NoClassDefFoundError is thrown.
        /// </summary>
        static PruefungIterator() {
            global::java.lang.Class foundClass = thisClass;
            if (foundClass == null) {
                try {
                    foundClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.codegen.support.PruefungIterator", getCallerId());
                } catch (global::java.lang.ClassNotFoundException e) {
                    throw new global::java.lang.NoClassDefFoundError(e.getMessage());
                }
                thisClass = foundClass;
            }
            assertionsDisabled = !foundClass.desiredAssertionStatus();
        }
        
        /// <summary>
        /// Only stores the start element; no visit happens until eachPruefung is called.
        /// </summary>
        public PruefungIterator(de.melsavan.pleditor.generator.meta.MetaElement element)
            : base() {
            this.metaElement = element;
            this.myCode = null;
            this.currentTb = null;
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Must be called before any pruefung is reached, because visitPLPruefung calls the stored
        /// callback. A later call replaces the callback and visits the same element again.
        /// </summary>
        public virtual void eachPruefung(PruefungIterator.CodeBlock code) {
            if (!PruefungIterator.assertionsDisabled && this.metaElement == null) {
                throw new global::java.lang.AssertionError();
            }
            if (!PruefungIterator.assertionsDisabled && code == null) {
                throw new global::java.lang.AssertionError();
            }
            this.myCode = code;
            this.metaElement.accept(this);
        }
        
        /// <summary>
        /// The themenbereiche come from getThemenbereiche, not by descending from the root
        /// themenbereich. The root is only checked for null when assertions are on.
        /// </summary>
        public override void visitPlausibilisierung(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung) {
            if (!PruefungIterator.assertionsDisabled && plausibilisierung == null) {
                throw new global::java.lang.AssertionError();
            }
            if (!PruefungIterator.assertionsDisabled && !(plausibilisierung is de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError();
            }
            if (!PruefungIterator.assertionsDisabled && ((de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)(object)plausibilisierung).rootThemenbereich() == null) {
                throw new global::java.lang.AssertionError();
            }
            de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung customPlausibilisierung = (de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)(object)plausibilisierung;
            global::java.util.Iterator themenbereiche = customPlausibilisierung.getThemenbereiche();
            while (themenbereiche.hasNext()) {
                de.melsavan.pleditor.generator.meta.MetaElement themenbereich = (de.melsavan.pleditor.generator.meta.MetaElement)themenbereiche.next();
                themenbereich.accept(this);
            }
        }
        
        /// <summary>
        /// Only the direct pruefungen of this themenbereich are visited here; this method does not
        /// descend into nested themenbereiche.
        /// </summary>
        public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich) {
            if (!PruefungIterator.assertionsDisabled && themenbereich == null) {
                throw new global::java.lang.AssertionError();
            }
            if (!PruefungIterator.assertionsDisabled && !(themenbereich is de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)) {
                throw new global::java.lang.AssertionError();
            }
            this.currentTb = (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)(object)themenbereich;
            global::java.util.Iterator pruefungen = themenbereich.getPruefungen();
            while (pruefungen.hasNext()) {
                de.melsavan.pleditor.generator.meta.MetaElement pruefung = (de.melsavan.pleditor.generator.meta.MetaElement)pruefungen.next();
                pruefung.accept(this);
            }
        }
        
        /// <summary>
        /// Passes the pruefung, cast to its custom type, together with the themenbereich recorded
        /// most recently by visitThemenbereich.
        /// </summary>
        public override void visitPLPruefung(de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung pruefung) {
            if (!PruefungIterator.assertionsDisabled && pruefung == null) {
                throw new global::java.lang.AssertionError();
            }
            if (!PruefungIterator.assertionsDisabled && !(pruefung is de.melsavan.pleditor.generator.meta.MetaCustomPruefung)) {
                throw new global::java.lang.AssertionError();
            }
            if (!PruefungIterator.assertionsDisabled && this.myCode == null) {
                throw new global::java.lang.AssertionError();
            }
            this.myCode.doForPruefung((de.melsavan.pleditor.generator.meta.MetaCustomPruefung)(object)pruefung, this.currentTb);
        }
        
        /// <summary>
        /// Creates the caller identity on first use and reuses it afterwards; the static
        /// constructor needs it for the class lookup.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId() {
            if (PruefungIterator.callerId == null) {
                PruefungIterator.callerId = new PruefungIterator.CallerIdImpl();
            }
            return PruefungIterator.callerId;
        }
        #endregion
        
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            internal CallerIdImpl() {
            }
        }
    }
}
