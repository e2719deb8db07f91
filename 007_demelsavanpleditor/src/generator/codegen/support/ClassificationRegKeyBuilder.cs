/*
 * Builds a text key for a classification reference by visiting its levels and writing each one
 * into a shared buffer. A caller sends the builder into a reference with accept, then reads the
 * accumulated text with regKey. Numbers are written as decimal digits, identifiers as they are,
 * and strings inside single quotes. Levels are joined with dots after a leading hash sign.
 */
namespace de.melsavan.pleditor.generator.codegen.support {

    internal class ClassificationRegKeyBuilder : de.melsavan.pleditor.generator.meta.AbstractElementVisitor {
        #region Fields
        
        /// <summary>
        /// Collects the key across all visit calls and is never cleared, so visiting a second
        /// reference appends to the first key.
        /// </summary>
        private global::java.lang.StringBuffer regKeyBuffer;
        #endregion
        #region Constructors
        
        public ClassificationRegKeyBuilder()
            : base() {
            this.regKeyBuffer = new global::java.lang.StringBuffer();
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Returns everything appended so far; before any visit this is the empty string.
        /// </summary>
        public virtual string regKey() {
            return this.regKeyBuffer.toString();
        }
        
        /// <summary>
        /// Each level dispatches back to one of the visit methods below, and a dot is written only
        /// between levels. For example, levels 3, abc and the string x give "#3.abc.'x'". A
        /// reference with no levels gives just "#".
        /// </summary>
        public override void visitClassificationReference(de.melsavan.pleditor.generator.meta.MetaClassificationReference reference) {
            this.regKeyBuffer.append("#");
            global::java.util.Iterator levels = reference.levels();
            while (levels.hasNext()) {
                de.melsavan.pleditor.generator.meta.MetaElement level = (de.melsavan.pleditor.generator.meta.MetaElement)levels.next();
                level.accept(this);
                if (levels.hasNext()) {
                    this.regKeyBuffer.append(".");
                }
            }
        }
        
        public override void visitNumber(de.melsavan.pleditor.generator.meta.MetaNumber number) {
            // The value is converted through intValue and then written in decimal form.
            this.regKeyBuffer.append(global::java.lang.Integer.toString(number.value().intValue()));
        }
        
        public override void visitIdentifier(de.melsavan.pleditor.generator.meta.MetaIdentifier identifier) {
            this.regKeyBuffer.append(identifier.value());
        }
        
        public override void visitString(de.melsavan.pleditor.generator.meta.MetaString text) {
            this.regKeyBuffer.append("'");
            this.regKeyBuffer.append(text.value());
            this.regKeyBuffer.append("'");
        }
        #endregion
    }
}
