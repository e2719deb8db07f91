/*
 * Abstract base for operators with a single operand factor, which is kept for subclasses and read
 * through operand().
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Super, true)]
    internal abstract class MetaUnaryOperator : MetaOperator {
        private MetaFactor myOperand;

        public virtual MetaFactor operand() {
            return this.myOperand;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 191, 232, 52, 231, 78, 103
        })]
        public MetaUnaryOperator(MetaFactor operandFactor) {
            // A null operand is stored as is. Unlike in MetaDualOperator, no span is taken from
            // the operand, so the position fields stay at -1.
            this.myOperand = null;
            this.myOperand = operandFactor;
        }
    }
}
