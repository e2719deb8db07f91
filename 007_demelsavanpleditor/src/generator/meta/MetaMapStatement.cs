/*
 * A statement node with no data of its own: it only reports itself to the visitor through
 * visitMapStatement and prints as map.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class MetaMapStatement : MetaStatement {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 175, 104
        })]
        public MetaMapStatement() {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 184, 105
        })]
        public override void accept(MetaElementVisitor visitor) {
            // Everything beyond the node kind comes from the inherited MetaElement fields, such as
            // the span, which are set by whoever creates the node.
            visitor.visitMapStatement(this);
        }

        public override string toString() {
            return "map";
        }
    }
}
