/*
 * Represents an if-then-else node in the meta tree. It holds a condition factor, a sequence for
 * when the condition holds, a sequence for the other case, and the location of the then keyword.
 * Constructors that receive fewer sequences fill the missing ones with new empty
 * MetaStatementSequence objects, and setIfTrue and setIfFalse can replace them later. accept hands
 * the node to the visitor's visitConditionalStatement, which reads the parts through the getters.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class MetaConditionalStatement : MetaStatement {
        private MetaFactor myCondition;

        private MetaStatementSequence ifTrueSequence;

        private MetaStatementSequence ifFalseSequence;

        /// <summary>
        /// Stays null until setThenLocation is called, since no constructor sets it.
        /// </summary>
        private MetaKeywordLocation thenLocation;

        public virtual MetaFactor condition() {
            return this.myCondition;
        }

        public virtual MetaStatementSequence ifTrue() {
            return this.ifTrueSequence;
        }

        public virtual MetaStatementSequence ifFalse() {
            return this.ifFalseSequence;
        }

        public virtual MetaKeywordLocation getThenLocation() {
            return this.thenLocation;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            18, 232, 44, 103, 103, 231, 86, 103,
            103, 103
        })]
        public MetaConditionalStatement(MetaFactor conditionFactor, MetaStatementSequence trueSequence, MetaStatementSequence falseSequence) {
            // The nulls are overwritten at once by the arguments, so a null sequence passed here
            // is stored as null; this constructor substitutes no empty sequences.
            this.myCondition = null;
            this.ifTrueSequence = null;
            this.ifFalseSequence = null;
            this.myCondition = conditionFactor;
            this.ifTrueSequence = trueSequence;
            this.ifFalseSequence = falseSequence;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            37, 232, 25, 103, 103, 231, 103, 103,
            103, 107
        })]
        public MetaConditionalStatement(MetaFactor conditionFactor, MetaStatementSequence trueSequence) {
            this.myCondition = null;
            this.ifTrueSequence = null;
            this.ifFalseSequence = null;
            this.myCondition = conditionFactor;
            this.ifTrueSequence = trueSequence;
            // With no else branch given, an empty sequence is created, so ifFalse() returns a
            // non-null object until setIfFalse replaces it.
            this.ifFalseSequence = new MetaStatementSequence();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            53, 232, 9, 103, 103, 231, 119, 103,
            107, 107
        })]
        public MetaConditionalStatement(MetaFactor conditionFactor) {
            this.myCondition = null;
            this.ifTrueSequence = null;
            this.ifFalseSequence = null;
            this.myCondition = conditionFactor;
            // Both branches start as empty sequences, and the setters below can fill or replace
            // them afterwards.
            this.ifTrueSequence = new MetaStatementSequence();
            this.ifFalseSequence = new MetaStatementSequence();
        }

        public virtual void setIfTrue(MetaStatementSequence sequence) {
            // No null check here, so passing null replaces the non-null default that the shorter
            // constructors set.
            this.ifTrueSequence = sequence;
        }

        public virtual void setIfFalse(MetaStatementSequence sequence) {
            this.ifFalseSequence = sequence;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            119, 105
        })]
        public override void accept(MetaElementVisitor visitor) {
            // The visitor's visitConditionalStatement receives this node and reaches the condition
            // and both branches through the getters; accept visits no children itself.
            visitor.visitConditionalStatement(this);
        }

        public virtual void setThenLocation(MetaKeywordLocation location) {
            this.thenLocation = location;
        }

        public override string toString() {
            // The same fixed text is returned whatever the condition and branches hold.
            return "if-then-else";
        }
    }
}
