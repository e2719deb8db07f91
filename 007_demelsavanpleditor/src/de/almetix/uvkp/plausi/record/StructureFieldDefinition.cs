namespace de.almetix.uvkp.plausi.@record {

    /// <summary>
    /// Group of nested field definitions; children may themselves be groups. A null counter field
    /// name or existence condition means the group has none.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute((string) null)]
    public class StructureFieldDefinition : java.lang.Object, FieldDefinition {

        private string name;
        [IKVM.Attributes.SignatureAttribute("Ljava/util/Collection<Lde/almetix/uvkp/plausi/record/FieldDefinition;>;")]
        private java.util.Collection fieldDefinitions;
        private string counterFieldName;
        private FieldCondition existenceCondition;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {(byte) 159, (byte) 178, (byte) 104, (byte) 103, (byte) 109, (byte) 103, (byte) 103})]
        public StructureFieldDefinition() : base() {
            this.name = null;
            // The capacity of 10 is only a starting size and the list grows as needed. Insertion
            // order is kept, and duplicates are allowed.
            this.fieldDefinitions = (java.util.Collection) new java.util.ArrayList(10);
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
        [IKVM.Attributes.LineNumberTableAttribute((ushort) 61)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Collection<Lde/almetix/uvkp/plausi/record/FieldDefinition;>;")]
        public virtual java.util.Collection getFieldDefinitions() {
            // Live read-only view. Callers see later additions, but changes must go through
            // addFieldDefinition.
            return java.util.Collections.unmodifiableCollection(this.fieldDefinitions);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {(byte) 20, (byte) 109})]
        public virtual void addFieldDefinition(FieldDefinition fieldDefinition) {
            // Null entries and repeated names are accepted without any check.
            this.fieldDefinitions.add((object) fieldDefinition);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {(byte) 32, (byte) 159, (byte) 1, (byte) 142, (byte) 164})]
        public virtual FieldDefinition getFieldDefinition(string name) {
            // Linear search over direct children only, without descending into nested groups. With
            // duplicate names the first one added wins, and null is returned when nothing matches.
            java.util.Iterator iterator = this.fieldDefinitions.iterator();
            while (iterator.hasNext()) {
                FieldDefinition definition = (FieldDefinition) iterator.next();
                if (java.lang.String.instancehelper_equals(definition.getName(), (object) name)) {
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
