/*
 * Stands for a value that cannot be obtained and carries a text saying why. It is never valid, and
 * every conversion to double, long, boolean or string throws ValueConversionException with that
 * text at the end of its message. Equality and containment always answer false and inequality
 * always answers true. The ordering comparisons return whatever InvalidValue's shared instance
 * answers.
 */
namespace de.melsavan.pleditor.generator.runtime {
    internal class InconvertibleValue : global::de.melsavan.pleditor.generator.runtime.Value {
        public InconvertibleValue(string reason) {
            // A null reason is replaced by a fixed German default text, so the messages below
            // never end in null.
            this.reason = reason == null ? "keine weiteren Informationen" : reason;
        }
        
        public override bool isValid() {
            return false;
        }
        
        public override double asDouble() {
            throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer().append("Dieser Wert ist nicht verfuegbar: ").append(this.reason).toString());
        }
        
        public override long asLong() {
            throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer().append("Dieser Wert ist nicht verfuegbar: ").append(this.reason).toString());
        }
        
        public override bool asBoolean() {
            throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer().append("Dieser Wert ist nicht verfuegbar: ").append(this.reason).toString());
        }
        
        public override string asString() {
            throw new global::de.melsavan.pleditor.generator.runtime.ValueConversionException(new global::java.lang.StringBuffer().append("Dieser Wert ist nicht verfuegbar: ").append(this.reason).toString());
        }
        
        /// <summary>
        /// A constant level, the same whatever the reason text.
        /// </summary>
        protected internal override int operatorLevel() {
            return 102;
        }
        
        /// <summary>
        /// False even when other is this same object.
        /// </summary>
        protected internal override bool eqImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return false;
        }
        
        protected internal override bool ltImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            // All four ordering comparisons are handed on unchanged, so this value orders exactly
            // like InvalidValue's instance.
            return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance().ltImpl(other);
        }
        
        protected internal override bool leImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance().leImpl(other);
        }
        
        protected internal override bool gtImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance().gtImpl(other);
        }
        
        protected internal override bool geImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return global::de.melsavan.pleditor.generator.runtime.InvalidValue.instance().geImpl(other);
        }
        
        /// <summary>
        /// True for every other value, including another InconvertibleValue with the same reason.
        /// </summary>
        protected internal override bool neImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return true;
        }
        
        protected internal override bool containsImpl(global::de.melsavan.pleditor.generator.runtime.Value other) {
            return false;
        }
        
        private string reason;
    }
}
