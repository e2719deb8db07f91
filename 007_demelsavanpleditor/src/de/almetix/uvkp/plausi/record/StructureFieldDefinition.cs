/*
 * Describes a composite field: a named group of child FieldDefinitions kept in insertion order,
 * plus a counter field name and an existence condition that this class only stores and returns. It
 * implements FieldDefinition itself, so a child may be another structure, which allows nested
 * layouts. Children are added one at a time and can be read through a read-only view or found by
 * name.
 */
namespace de.almetix.uvkp.plausi.@record {

    [IKVM.Attributes.SourceFileAttribute(null)]
    public class StructureFieldDefinition : java.lang.Object, FieldDefinition {

        private string name;
        [IKVM.Attributes.SignatureAttribute("Ljava/util/Collection<Lde/almetix/uvkp/plausi/record/FieldDefinition;>;")]
        private java.util.Collection fieldDefinitions;
        private string counterFieldName;
        private FieldCondition existenceCondition;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 178, 104, 103, 109, 103, 103 })]
        public StructureFieldDefinition() : base() {
            this.name = null;
            // Every field starts unset except the child list, which is created here and has no
            // setter. That lets the view and the lookup work on an empty structure; 10 is only the
            // starting capacity, and the list grows past it.
            this.fieldDefinitions = new java.util.ArrayList(10);
            this.counterFieldName = null;
            this.existenceCondition = null;
        }

        public virtual string getName() {
            return this.name;
        }

        public virtual void setName(string name) {
            this.name = name;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(61)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Collection<Lde/almetix/uvkp/plausi/record/FieldDefinition;>;")]
        public virtual java.util.Collection getFieldDefinitions() {
            // The wrapper is a live view: definitions added later show through it, but callers
            // cannot add or remove through it and get UnsupportedOperationException if they try.
            return java.util.Collections.unmodifiableCollection(this.fieldDefinitions);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 20, 109 })]
        public virtual void addFieldDefinition(FieldDefinition fieldDefinition) {
            // Duplicates are not rejected; if two children share a name, getFieldDefinition
            // returns the one added first.
            this.fieldDefinitions.add(fieldDefinition);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 32, 159, 1, 142, 164 })]
        public virtual FieldDefinition getFieldDefinition(string name) {
            // The scan is linear and covers direct children only; names inside nested structures
            // are not searched, and null is returned when nothing matches.
            java.util.Iterator iterator = this.fieldDefinitions.iterator();
            while (iterator.hasNext()) {
                FieldDefinition definition = (FieldDefinition) iterator.next();
                if (java.lang.String.instancehelper_equals(definition.getName(), name)) {
                    return definition;
                }
            }
            return null;
        }

        public virtual string getCounterFieldName() {
            return this.counterFieldName;
        }

        public virtual void setCounterFieldName(string counterFieldName) {
            this.counterFieldName = counterFieldName;
        }

        public virtual FieldCondition getExistenceCondition() {
            return this.existenceCondition;
        }

        public virtual void setExistenceCondition(FieldCondition condition) {
            this.existenceCondition = condition;
        }

    }

}
