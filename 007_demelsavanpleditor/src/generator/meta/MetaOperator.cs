/*
 * Abstract base for operator nodes that can appear as factors. It adds only
 * delegateAcceptOnFactor, which forwards to the subclass's accept, so a visitor walking factors
 * reaches the concrete operator's visit method.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Super, true)]
    [global::IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.meta.MetaCanBeFactor" })]
    internal abstract class MetaOperator : MetaElement, MetaCanBeFactor {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(35)]
        public MetaOperator() {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            1, 105
        })]
        public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor) {
            // accept is still abstract at this level, so the call resolves to the concrete
            // operator class's override.
            this.accept(visitor);
        }
    }
}
