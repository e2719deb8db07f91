/*
 * Abstract base of every meta tree node. It holds a source span, an optional referred element, two
 * optional numeric measures, an id, a generation date and a lazily created MetaObjectContext. Each
 * concrete subclass implements accept by calling its matching visitor method. Some subclasses also
 * fill the span through setSourceLocation during construction.
 */
namespace de.melsavan.pleditor.generator.meta {
    using System;

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Super, true)]
    internal abstract class MetaElement : global::java.lang.Object {
        /// <summary>
        /// All four position fields start at -1 in the constructor, and the two-argument
        /// setSourceLocation puts the end fields back to -1.
        /// </summary>
        internal int myStartLine;

        internal int myStartColumn;

        internal int myEndLine;

        internal int myEndColumn;

        private MetaElement myReferredElement;

        /// <summary>
        /// These are boxed Doubles, so null can stand for no value; the constructor sets both to
        /// null and only the setters change them.
        /// </summary>
        private global::java.lang.Double functionalFrequency;

        private global::java.lang.Double functionalComplexity;

        /// <summary>
        /// Read through getMetaObjectContext, this field is never returned as null, because that
        /// method creates it on first use.
        /// </summary>
        internal MetaObjectContext metaObjectContext;

        internal string id;

        internal global::java.util.Date genDate;

        /// <summary>
        /// Each concrete node implements this by calling its own visit method on the visitor, for
        /// example visitProgram in MetaProgram.
        /// </summary>
        public abstract void accept(MetaElementVisitor visitor);

        public virtual void setReferredElement(MetaElement element) {
            this.myReferredElement = element;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 122, 108
        })]
        public override string toString() {
            string text = global::java.lang.Object.instancehelper_getClass(this).getName();
            // Strips the package from the class name, e.g.
            // de.melsavan.pleditor.generator.meta.MetaProgram gives MetaProgram; a name with no dot
            // is returned whole because lastIndexOf gives -1.
            return global::java.lang.String.instancehelper_substring(text, global::java.lang.String.instancehelper_lastIndexOf(text, 46) + 1);
        }

        public virtual MetaElement referredElement() {
            return this.myReferredElement;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 131, 136, 171
        })]
        public virtual MetaObjectContext getMetaObjectContext() {
            // The context is created on the first request and kept, so repeated calls return the
            // same object and changes made through it stay on this element.
            if (metaObjectContext == null) {
                this.metaObjectContext = new MetaObjectContext();
            }
            return this.metaObjectContext;
        }

        public virtual void setFunctionalComplexity(global::java.lang.Double complexity) {
            this.functionalComplexity = complexity;
        }

        public virtual global::java.lang.Double getFunctionalComplexity() {
            return this.functionalComplexity;
        }

        public virtual global::java.lang.Double getFunctionalFrequency() {
            return this.functionalFrequency;
        }

        public virtual void setFunctionalFrequency(global::java.lang.Double frequency) {
            this.functionalFrequency = frequency;
        }

        public virtual int startLine() {
            return this.myStartLine;
        }

        public virtual int startColumn() {
            return this.myStartColumn;
        }

        public virtual int endLine() {
            return this.myEndLine;
        }

        public virtual int endColumn() {
            return this.myEndColumn;
        }

        public virtual string getId() {
            return this.id;
        }

        public virtual global::java.util.Date getGenDate() {
            return this.genDate;
        }

        /// <summary>
        /// Returns true exactly when setReferredElement was last given a non-null element.
        /// </summary>
        public virtual bool refersToOtherElement() {
            if (myReferredElement != null) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Overwrites all four positions and does not check that the end comes after the start.
        /// </summary>
        public virtual void setSourceLocation(int firstLine, int firstColumn, int lastLine, int lastColumn) {
            this.myStartLine = firstLine;
            this.myStartColumn = firstColumn;
            this.myEndLine = lastLine;
            this.myEndColumn = lastColumn;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 187, 232, 73, 103, 103, 103, 231,
            71, 135, 103, 231, 42
        })]
        public MetaElement() {
            this.myStartLine = -1;
            this.myStartColumn = -1;
            this.myEndLine = -1;
            this.myEndColumn = -1;
            this.myReferredElement = null;
            this.functionalFrequency = null;
            this.functionalComplexity = null;
        }

        /// <summary>
        /// Only a start is known here, so the end is reset. For example, (5, 2) gives a span from
        /// 5:2 to -1:-1 even if an end was set before.
        /// </summary>
        public virtual void setSourceLocation(int firstLine, int firstColumn) {
            this.myStartLine = firstLine;
            this.myStartColumn = firstColumn;
            this.myEndLine = -1;
            this.myEndColumn = -1;
        }

        public virtual void setId(string identifier) {
            this.id = identifier;
        }

        public virtual void setGenDate(global::java.util.Date date) {
            this.genDate = date;
        }
    }
}
