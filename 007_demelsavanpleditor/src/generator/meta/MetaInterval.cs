/*
 * A range node bounded by two factors plus an integer type code taken from the four INTERVAL_TYPE
 * constants. The two-argument constructor picks INTERVAL_TYPE_PLUS_PLUS. Visitors receive the node
 * through visitInterval.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    internal class MetaInterval : MetaRange {
        /// <summary>
        /// These are codes 1 to 4 for the type field; the constructor does not check that a given
        /// code is one of them.
        /// </summary>
        public const int INTERVAL_TYPE_MINUS_MINUS = 1;
        public const int INTERVAL_TYPE_MINUS_PLUS = 2;
        public const int INTERVAL_TYPE_PLUS_MINUS = 3;
        public const int INTERVAL_TYPE_PLUS_PLUS = 4;
        private MetaFactor myFirst;

        private MetaFactor myLast;

        private int myType;

        public virtual MetaFactor first() {
            return this.myFirst;
        }

        public virtual MetaFactor last() {
            return this.myLast;
        }

        public virtual int type() {
            return this.myType;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            44, 232, 39, 231, 91, 103, 103, 103
        })]
        public MetaInterval(MetaFactor firstFactor, MetaFactor lastFactor, int intervalType) {
            // The default of 4 is overwritten by intervalType just below, so the stored type is
            // always the constructor argument.
            this.myType = 4;
            this.myFirst = firstFactor;
            this.myLast = lastFactor;
            this.myType = intervalType;
        }

        /// <summary>
        /// Delegates with 4, which is INTERVAL_TYPE_PLUS_PLUS, so MetaInterval(a, b).type() returns
        /// 4.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            34, 107
        })]
        public MetaInterval(MetaFactor firstFactor, MetaFactor lastFactor) : this(firstFactor, lastFactor, 4) {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            89, 105
        })]
        public override void accept(MetaElementVisitor visitor) {
            visitor.visitInterval(this);
        }

        public override string toString() {
            // The same fixed text is returned whatever the bounds and type are.
            return "interval";
        }
    }
}
