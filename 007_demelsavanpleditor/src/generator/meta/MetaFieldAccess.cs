/*
 * A value access that reads a named field. It keeps the field's MetaIdentifier and copies that
 * identifier's source span at construction. It reports itself to the visitor through
 * visitFieldAccess and prints as Feld followed by the quoted field value.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class MetaFieldAccess : MetaValueAccess {
        private MetaIdentifier myAccessedField;

        public virtual MetaIdentifier accessedField() {
            return this.myAccessedField;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            38, 105
        })]
        public override void accept(MetaElementVisitor visitor) {
            // The visitor reaches the identifier through accessedField().
            visitor.visitFieldAccess(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            11, 232, 52, 231, 78, 103, 139, 98,
            159, 1
        })]
        public MetaFieldAccess(MetaIdentifier field) {
            this.myAccessedField = null;
            this.myAccessedField = field;
            // A null identifier is stored but leaves the span at -1; otherwise the node covers
            // exactly the identifier's span.
            if (field != null && field is MetaElement) {
                MetaIdentifier metaIdentifier = field;
                this.setSourceLocation(metaIdentifier.startLine(), metaIdentifier.startColumn(), metaIdentifier.endLine(), metaIdentifier.endColumn());
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(97)]
        public override string toString() {
            // This method dereferences accessedField(), so it needs a non-null field. For example,
            // a field whose value is x prints as Feld 'x'.
            return new global::java.lang.StringBuilder().append("Feld '").append(this.accessedField().value()).append("'").toString();
        }
    }
}
