/*
 * Base for operators with two operand factors. It stores both operands and, at construction,
 * computes the operator's source span from the start of the first operand to the end of the
 * second. The span is widened to an enclosing braces location when an operand records one.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Super, true)]
    internal abstract class MetaDualOperator : MetaOperator {
        private MetaFactor myFirstOperand;

        private MetaFactor mySecondOperand;

        public virtual MetaFactor firstOperand() {
            return this.myFirstOperand;
        }

        public virtual MetaFactor secondOperand() {
            return this.mySecondOperand;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            6, 232, 50, 103, 231, 79, 103, 103,
            103, 103, 103, 104, 136, 114, 100, 104,
            168, 136, 114, 100, 104, 169, 109
        })]
        public MetaDualOperator(MetaFactor first, MetaFactor second) {
            this.myFirstOperand = null;
            this.mySecondOperand = null;
            this.myFirstOperand = first;
            this.mySecondOperand = second;
            // Both operands are dereferenced here, so neither may be null. By default the span
            // runs from the first operand's start to the second operand's end.
            int fromLine = first.startLine();
            int fromColumn = first.startColumn();
            int toLine = second.endLine();
            int toColumn = second.endColumn();
            // If the first operand has braces, the top of its braces stack gives the start. For
            // example, an operand starting at 4:7 whose stacked location starts at 4:6 makes the
            // operator start at 4:6, while a null top keeps 4:7.
            if (first.hasBraces()) {
                MetaKeywordLocation metaKeywordLocation = (MetaKeywordLocation) first.getBracesStack().peek();
                if (metaKeywordLocation != null) {
                    fromLine = metaKeywordLocation.getStartLine();
                    fromColumn = metaKeywordLocation.getStartColumn();
                }
            }
            // The end is widened the same way, using the end line and column of the second
            // operand's top braces location.
            if (second.hasBraces()) {
                MetaKeywordLocation metaKeywordLocation2 = (MetaKeywordLocation) second.getBracesStack().peek();
                if (metaKeywordLocation2 != null) {
                    toLine = metaKeywordLocation2.getEndLine();
                    toColumn = metaKeywordLocation2.getEndColumn();
                }
            }
            this.setSourceLocation(fromLine, fromColumn, toLine, toColumn);
        }
    }
}
