namespace de.melsavan.pleditor.generator.meta {
    /// <summary>
    /// A range made of one single value, e.g. one entry of a range series.
    /// </summary>
    internal class MetaSingleValueRange : MetaRange {
        private MetaFactor myValue;

        public MetaSingleValueRange(MetaFactor value) {
            this.myValue = value;
        }

        public virtual MetaFactor value() {
            return this.myValue;
        }

        public override void accept(MetaElementVisitor visitor) {
            visitor.visitSingleValueRange(this);
        }

        public override string toString() {
            return "single value range";
        }
    }
}
