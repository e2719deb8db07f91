/*
 * Walks a plausibilisierung model from its root themenbereich and runs a callback once for each
 * leaf field. When a field's klasse is itself a themenbereich, the iterator descends into it and
 * keeps the field's name on a stack. That stack gives each leaf a dotted path of the fields that
 * lead to it. eachTBFeld stores the callback and starts the visit. The null and type checks run
 * only when assertions are enabled for this class.
 */
namespace de.melsavan.pleditor.generator.codegen.support {

    internal class TBFeldIterator : de.melsavan.pleditor.generator.meta.AbstractElementVisitor {
        
        /// <summary>
        /// Callback run for each leaf field, with the dotted names of the enclosing themenbereich
        /// fields.
        /// </summary>
        internal interface CodeBlock {
            
            void doForTBFeld(de.melsavan.pleditor.generator.meta.MetaCustomTBFeld feld, string tbHierachy);
        }
        #region Fields
        
        private de.melsavan.pleditor.generator.meta.MetaElement metaElement;
        
        private TBFeldIterator.CodeBlock myCode;
        
        /// <summary>
        /// Names of the fields currently being descended through, with the outermost at the bottom
        /// of the stack.
        /// </summary>
        private global::java.util.Stack hierachy;
        
        internal static bool assertionsDisabled;
        
        internal static global::java.lang.Class thisClass;
        
        private static ikvm.@internal.CallerID callerId;
        #endregion
        #region Constructors
        
        /// <summary>
        /// Resolves the class by its name and sets the assertion flag from its desired assertion
        /// status; a failed lookup throws NoClassDefFoundError.
        /// </summary>
        static TBFeldIterator() {
            global::java.lang.Class foundClass = thisClass;
            if (foundClass == null) {
                try {
                    foundClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.codegen.support.TBFeldIterator", getCallerId());
                } catch (global::java.lang.ClassNotFoundException e) {
                    throw new global::java.lang.NoClassDefFoundError(e.getMessage());
                }
                thisClass = foundClass;
            }
            assertionsDisabled = !foundClass.desiredAssertionStatus();
        }
        
        public TBFeldIterator(de.melsavan.pleditor.generator.meta.MetaElement element)
            : base() {
            this.hierachy = new global::java.util.Stack();
            this.metaElement = element;
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Stack iterates from bottom to top, so the outermost field name comes first and the names
        /// are joined with dots. With "a" and then "b" on the stack the result is "a.b". With an
        /// empty stack it is the empty string.
        /// </summary>
        private string createTbHierachy() {
            global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
            global::java.util.Iterator iterator = hierachy.iterator();
            while (iterator.hasNext()) {
                buffer.append((string)iterator.next());
                if (iterator.hasNext()) {
                    buffer.append(".");
                }
            }
            return buffer.toString();
        }
        
        /// <summary>
        /// Must run before a leaf field is reached, because visitTBFeld calls the stored callback.
        /// A new call replaces the callback.
        /// </summary>
        public virtual void eachTBFeld(TBFeldIterator.CodeBlock code) {
            if (!TBFeldIterator.assertionsDisabled && this.metaElement == null) {
                throw new global::java.lang.AssertionError();
            }
            if (!TBFeldIterator.assertionsDisabled && code == null) {
                throw new global::java.lang.AssertionError();
            }
            this.myCode = code;
            this.metaElement.accept(this);
        }
        
        /// <summary>
        /// Only the root themenbereich is visited here; other themenbereiche are reached only
        /// through fields whose klasse is a themenbereich.
        /// </summary>
        public override void visitPlausibilisierung(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung) {
            if (!TBFeldIterator.assertionsDisabled && plausibilisierung == null) {
                throw new global::java.lang.AssertionError();
            }
            if (!TBFeldIterator.assertionsDisabled && !(plausibilisierung is de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)) {
                throw new global::java.lang.AssertionError();
            }
            if (!TBFeldIterator.assertionsDisabled && ((de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)(object)plausibilisierung).rootThemenbereich() == null) {
                throw new global::java.lang.AssertionError();
            }
            de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung customPlausibilisierung = (de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)(object)plausibilisierung;
            customPlausibilisierung.rootThemenbereich().accept(this);
        }
        
        /// <summary>
        /// Visits every field of this themenbereich in order; there is no check on the custom type
        /// here.
        /// </summary>
        public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich) {
            if (!TBFeldIterator.assertionsDisabled && themenbereich == null) {
                throw new global::java.lang.AssertionError();
            }
            global::java.util.Iterator felder = themenbereich.getFelder();
            while (felder.hasNext()) {
                de.melsavan.pleditor.generator.meta.MetaElement feld = (de.melsavan.pleditor.generator.meta.MetaElement)felder.next();
                feld.accept(this);
            }
        }
        
        /// <summary>
        /// A field whose klasse is a themenbereich leads down one level instead of reaching the
        /// callback. Its name is pushed before that visit and popped after it, so sibling fields
        /// see the parent path again.
        /// </summary>
        public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld feld) {
            if (!TBFeldIterator.assertionsDisabled && feld == null) {
                throw new global::java.lang.AssertionError();
            }
            if (!TBFeldIterator.assertionsDisabled && !(feld is de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)) {
                throw new global::java.lang.AssertionError();
            }
            if (!TBFeldIterator.assertionsDisabled && this.myCode == null) {
                throw new global::java.lang.AssertionError();
            }
            if (feld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich) {
                de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich = (de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)(object)feld.getKlasse();
                this.hierachy.push(feld.getName());
                themenbereich.accept(this);
                this.hierachy.pop();
                return;
            }
            // Leaf field: the callback gets the field and the current path. A leaf directly under
            // the root gets "", and one reached through fields a and then b gets "a.b".
            this.myCode.doForTBFeld((de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)(object)feld, this.createTbHierachy());
        }
        
        /// <summary>
        /// Creates the caller identity on first use and reuses it afterwards; the static
        /// constructor needs it for the class lookup.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId() {
            if (TBFeldIterator.callerId == null) {
                TBFeldIterator.callerId = new TBFeldIterator.CallerIdImpl();
            }
            return TBFeldIterator.callerId;
        }
        #endregion
        
        private sealed class CallerIdImpl : ikvm.@internal.CallerID {
            internal CallerIdImpl() {
            }
        }
    }
}
