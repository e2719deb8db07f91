/*
 * Describes one plain field of a record with three mutable values: its name, a value type from the
 * nested FieldType enumeration, and a length. It implements FieldDefinition alongside composite
 * definitions, so code holding a FieldDefinition may receive either kind. FieldType follows the
 * Java enum pattern: three shared instances, each with an ordinal, a lookup by name, a copy of all
 * values, and two extra aliases that point at existing instances.
 */
namespace de.almetix.uvkp.plausi.@record {

    [IKVM.Attributes.SourceFileAttribute(null)]
    public class SingleFieldDefinition : java.lang.Object, FieldDefinition {

        private string name;
        private SingleFieldDefinition.FieldType type;
        /// <summary>
        /// The length is stored exactly as passed to the constructor or setter; nothing here checks
        /// it, so zero or negative values are kept.
        /// </summary>
        private int length;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 184, 104, 103, 103, 103 })]
        public SingleFieldDefinition(string name, SingleFieldDefinition.FieldType type, int length) : base() {
            // No argument is checked; a null name or type is stored and later returned by the
            // getters.
            this.name = name;
            this.type = type;
            this.length = length;
        }

        public virtual string getName() {
            return this.name;
        }

        public virtual void setName(string name) {
            this.name = name;
        }

        public virtual SingleFieldDefinition.FieldType getType() {
            return this.type;
        }

        public virtual void setType(SingleFieldDefinition.FieldType type) {
            this.type = type;
        }

        public virtual int getLength() {
            return this.length;
        }

        public virtual void setLength(int length) {
            this.length = length;
        }

        [System.Serializable]
        [IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/almetix/uvkp/plausi/record/SingleFieldDefinition$FieldType;>;")]
        [IKVM.Attributes.SourceFileAttribute(null)]
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers) 16433)]
        [IKVM.Attributes.InnerClassAttribute(null, (IKVM.Attributes.Modifiers) 16409)]
        public sealed class FieldType : java.lang.Enum {

            /// <summary>
            /// Each constant is created once when the class loads, so equal types can be compared
            /// by reference. The ordinal passed (0, 1 or 2) matches the constant's position in
            /// allValues and its number in __Enum.
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers) 16409)]
            internal static SingleFieldDefinition.FieldType integerType = new de.almetix.uvkp.plausi.@record.SingleFieldDefinition.FieldType("INTEGER", 0);
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers) 16409)]
            internal static SingleFieldDefinition.FieldType doubleType = new de.almetix.uvkp.plausi.@record.SingleFieldDefinition.FieldType("DOUBLE", 1);
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers) 16409)]
            internal static SingleFieldDefinition.FieldType stringType = new de.almetix.uvkp.plausi.@record.SingleFieldDefinition.FieldType("STRING", 2);
            /// <summary>
            /// This master list is in ordinal order; it is private and only handed out as a copy by
            /// values().
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers) 4122)]
            private static SingleFieldDefinition.FieldType[] allValues = new de.almetix.uvkp.plausi.@record.SingleFieldDefinition.FieldType[]{de.almetix.uvkp.plausi.@record.SingleFieldDefinition.FieldType.integerType, de.almetix.uvkp.plausi.@record.SingleFieldDefinition.FieldType.doubleType, de.almetix.uvkp.plausi.@record.SingleFieldDefinition.FieldType.stringType};

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            public static void initializeClass() {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.SignatureAttribute("()V")]
            [IKVM.Attributes.LineNumberTableAttribute(29)]
            private FieldType(string name, int ordinal) : base(name, ordinal) {
                System.GC.KeepAlive(this);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(29)]
            public static SingleFieldDefinition.FieldType[] values() {
                // Because the array is cloned, a caller who overwrites an element of the returned
                // array, for example by setting index 0 to null, does not affect later calls to
                // values().
                return (SingleFieldDefinition.FieldType[]) allValues.Clone();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.LineNumberTableAttribute(29)]
            public static SingleFieldDefinition.FieldType valueOf(string name) {
                // The lookup matches the constant names INTEGER, DOUBLE and STRING exactly.
                // ALPHANUMERIC and NUMERIC are not constant names, so valueOf("ALPHANUMERIC") does
                // not find stringType, and Enum.valueOf throws instead of returning null.
                return (SingleFieldDefinition.FieldType) (object) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<SingleFieldDefinition.FieldType>.Value, name);
            }

            [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 173, 112, 112, 240, 60 })]
            static FieldType() {
            }

            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers) 16409)]
            public static SingleFieldDefinition.FieldType INTEGER {
                [IKVM.Attributes.HideFromJavaAttribute]
                get {
                    return integerType;
                }
            }

            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers) 16409)]
            public static SingleFieldDefinition.FieldType DOUBLE {
                [IKVM.Attributes.HideFromJavaAttribute]
                get {
                    return doubleType;
                }
            }

            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers) 16409)]
            public static SingleFieldDefinition.FieldType STRING {
                [IKVM.Attributes.HideFromJavaAttribute]
                get {
                    return stringType;
                }
            }

            /// <summary>
            /// The names the generated record layouts use: text fields and whole-number fields.
            /// </summary>
            public static SingleFieldDefinition.FieldType ALPHANUMERIC => stringType;

            /// <summary>
            /// NUMERIC is the same instance as INTEGER, so NUMERIC == INTEGER holds, and its
            /// ordinal and name() are 0 and INTEGER; neither alias has a separate constant.
            /// </summary>
            public static SingleFieldDefinition.FieldType NUMERIC => integerType;

            [System.Serializable]
            [IKVM.Attributes.HideFromJavaAttribute]
            public enum __Enum : int {
                /// <summary>
                /// Keep these numbers equal to the ordinals given to the constructors above, since
                /// both describe the same three constants.
                /// </summary>
                INTEGER = 0,
                DOUBLE = 1,
                STRING = 2,
            }

        }

    }

}
