/*
 * Abstract base for nodes that read a value and may serve as factors, of which MetaFieldAccess is
 * one. Its only behavior, delegateAcceptOnFactor, forwards to the concrete accept so that visitors
 * reach the right visit method.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Super, true)]
    [global::IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.meta.MetaCanBeFactor" })]
    internal abstract class MetaValueAccess : MetaElement, MetaCanBeFactor {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(35)]
        public MetaValueAccess() {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            1, 105
        })]
        public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor) {
            // Ends in the subclass's visit method, for example visitFieldAccess for a
            // MetaFieldAccess.
            this.accept(visitor);
        }
    }
}
