/*
 * Wraps a field of a record and reads its value only when it is first needed. The first conversion
 * or comparison fetches the value through the field descriptor, which must be a
 * FeldDeskriptorImpl, and caches it. From then on every call delegates to that cached Value. A
 * descriptor of another type is therefore not reported at construction but at the first access, as
 * a RuntimeException naming the field and the descriptor class.
 */
namespace de.melsavan.pleditor.generator.runtime {
    internal class MaterialValue : global::de.melsavan.pleditor.generator.runtime.Value {
        public MaterialValue(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satzIfc) {
            this.feld = feld;
            this.satzIfc = satzIfc;
            this.innerValue = null;
        }
        
        /// <summary>
        /// Only a non-null result is kept; if getValueFrom returns null, the cache stays empty and
        /// the next call fetches again.
        /// </summary>
        private global::de.melsavan.pleditor.generator.runtime.Value getInnerValue() {
            if (this.innerValue == null) {
                if (!(this.feld is global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)) {
                    throw new global::java.lang.RuntimeException(new global::java.lang.StringBuffer().append("Der Feld-Deskriptor ist zum Zugriff auf den Wert des Feldes nicht geeignet (Feld: ").append(this.feld.getFeldNameTB()).append(", Deskriptor-Typ: ").append(((global::java.lang.Object) this.feld).getClass().getName()).append(")").toString());
                }
                this.innerValue = ((global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl) this.feld).getValueFrom(this.satzIfc);
            }
            return this.innerValue;
        }
        
        public override double asDouble() {
            return this.getInnerValue().asDouble();
        }
        
        public override long asLong() {
            return this.getInnerValue().asLong();
        }
        
        public override bool asBoolean() {
            return this.getInnerValue().asBoolean();
        }
        
        public override string asString() {
            return this.getInnerValue().asString();
        }
        
        protected internal override int operatorLevel() {
            // Reports the wrapped value's level, so this wrapper has the same level as the value
            // read from the record.
            return this.getInnerValue().operatorLevel();
        }
        
        protected internal override bool eqImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            // The comparisons pass other on unchanged; only this side is unwrapped, as the inner
            // value.
            return this.getInnerValue().eqImpl(other);
        }
        
        protected internal override bool ltImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return this.getInnerValue().ltImpl(other);
        }
        
        protected internal override bool leImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return this.getInnerValue().leImpl(other);
        }
        
        protected internal override bool gtImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return this.getInnerValue().gtImpl(other);
        }
        
        protected internal override bool geImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return this.getInnerValue().geImpl(other);
        }
        
        protected internal override bool neImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return this.getInnerValue().neImpl(other);
        }
        
        protected internal override bool containsImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return this.getInnerValue().containsImpl(other);
        }
        
        private global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface feld;
        
        private global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satzIfc;
        
        /// <summary>
        /// Filled at the first access; the record is read through the descriptor only then, and
        /// later calls use this value.
        /// </summary>
        private global::de.melsavan.pleditor.generator.runtime.Value innerValue;
    }
}
