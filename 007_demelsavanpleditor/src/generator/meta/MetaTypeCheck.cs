/*
 * A type-check node usable both as a statement and as a factor. It pairs a value factor with an
 * integer type code and an optional MetaString mask. It also records the locations of the constant
 * and of the mask, which are set after construction. Visitors receive it through visitTypeCheck
 * from either accept or delegateAcceptOnFactor.
 */
namespace de.melsavan.pleditor.generator.meta {
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
    [global::IKVM.Attributes.Implements(new string[] { "de.melsavan.pleditor.generator.meta.MetaCanBeFactor" })]
    internal class MetaTypeCheck : MetaStatement, MetaCanBeFactor {
        // The code is stored as given, and its range is not checked here.
        private int myType;

        private MetaString myMask;

        private MetaFactor myValue;

        // Both locations stay null until their setters are called, since no constructor sets them.
        private MetaKeywordLocation constantLocation;

        private MetaKeywordLocation maskLocation;

        public virtual MetaFactor value() {
            return this.myValue;
        }

        public virtual int type() {
            return this.myType;
        }

        public virtual MetaString maske() {
            return this.myMask;
        }

        public virtual MetaKeywordLocation getConstantLocation() {
            return this.constantLocation;
        }

        public virtual MetaKeywordLocation getMaskLocation() {
            return this.maskLocation;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            42, 136, 103, 103, 103
        })]
        public MetaTypeCheck(MetaFactor valueFactor, int typeCode, MetaString mask) {
            // No span is set here, so the position fields keep their -1 defaults unless a caller
            // sets them.
            this.myValue = valueFactor;
            this.myType = typeCode;
            this.myMask = mask;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            82, 105
        })]
        public override void accept(MetaElementVisitor visitor) {
            visitor.visitTypeCheck(this);
        }

        // Without a mask, maske() returns null. For example, MetaTypeCheck(v, 3) has type() 3 and
        // no mask.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            30, 107
        })]
        public MetaTypeCheck(MetaFactor valueFactor, int typeCode) : this(valueFactor, typeCode, null) {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            91, 105
        })]
        public virtual void delegateAcceptOnFactor(MetaElementVisitor visitor) {
            // Forwards to accept, so a factor visit also ends in visitTypeCheck.
            this.accept(visitor);
        }

        public override string toString() {
            return "typ_pruefung";
        }

        public virtual void setConstantLocation(MetaKeywordLocation location) {
            this.constantLocation = location;
        }

        public virtual void setMaskLocation(MetaKeywordLocation location) {
            this.maskLocation = location;
        }
    }
}
