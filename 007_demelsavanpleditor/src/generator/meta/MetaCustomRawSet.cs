/*
 * Extends the generated MetaRawSet with one extra string, the DSB name, which is kept through a
 * plain setter and getter pair.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class MetaCustomRawSet : global::de.melsavan.pleditor.generator.meta.generated.MetaRawSet {
        /// <summary>
        /// Null from construction until setDSBName is called; getDSBName returns whatever value was
        /// last set, including null.
        /// </summary>
        private string dsbName;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            4, 232, 55, 231, 74
        })]
        public MetaCustomRawSet() {
            this.dsbName = null;
        }

        public virtual void setDSBName(string name) {
            this.dsbName = name;
        }

        public virtual string getDSBName() {
            return this.dsbName;
        }
    }
}
