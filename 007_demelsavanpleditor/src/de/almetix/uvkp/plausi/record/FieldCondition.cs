/*
 * Holds one comparison rule on a record field: the name of a field to look at, one of six
 * comparison operators, and a value to compare with. The outer class only stores and returns these
 * three parts through its constructor, getters and setters. Nothing here evaluates the comparison
 * or checks the inputs, so null or empty strings are kept as given. CompareOperator follows the
 * java.lang.Enum pattern: its static constructor builds the six shared instances once, the static
 * properties and values() hand them out, and valueOf maps a constant name back to its instance.
 */
namespace de.almetix.uvkp.plausi.record
{
    /// <summary>
    /// Instances are mutable: each setter replaces one part in place, so a condition held in
    /// several places changes for all of them.
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    public class FieldCondition : global::java.lang.Object
    {
        
        
        /// <summary>
        /// Name of the field the condition refers to; stored without any check that such a field
        /// exists.
        /// </summary>
        private string referenceFieldName;
        
        /// <summary>
        /// One of the six shared CompareOperator instances, or null if null was passed; since each
        /// constant exists only once, it can be tested with reference equality.
        /// </summary>
        private global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator compareOperator;
        
        /// <summary>
        /// Comparison value, kept as a string; nothing here parses it, so any conversion before
        /// comparing is left to whoever evaluates the condition.
        /// </summary>
        private string compareValue;
        
        /// <summary>
        /// Takes the parts in the order field name, operator, value and stores them unchanged; for
        /// example ("age", CompareOperator.GREATER, "18") holds field "age", operator GREATER and
        /// value "18".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
                    159, 189, 104, 103, 103, 103})]
        public FieldCondition(string str1, global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator fcco, string str2) : 
                base()
        {
            referenceFieldName = str1;
            compareOperator = fcco;
            compareValue = str2;
        }
        
        public virtual string getReferenceFieldName()
        {
            return referenceFieldName;
        }
        
        /// <summary>
        /// Replaces the referenced field name with no validation; null is accepted.
        /// </summary>
        public virtual void setReferencFieldName(string str)
        {
            referenceFieldName = str;
        }
        
        public virtual global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator getCompareOperator()
        {
            return compareOperator;
        }
        
        /// <summary>
        /// Accepts null as well, which leaves the condition without an operator.
        /// </summary>
        public virtual void setCompareOperator(global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator fcco)
        {
            compareOperator = fcco;
        }
        
        public virtual string getCompareValue()
        {
            return compareValue;
        }
        
        public virtual void setCompareValue(string str)
        {
            compareValue = str;
        }
        
/// <summary>
/// Closed set of comparison kinds. The constructor is private, so the only instances are the six
/// built by the static constructor, each carrying its constant name and an ordinal from 0 to 5 that
/// fixes its position in values().
/// </summary>
[global::System.Serializable()]
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/almetix/uvkp/plausi/record/FieldCondition$CompareOperator;>;")]
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
        sealed public class CompareOperator : global::java.lang.Enum
        {
            
            
            /// <summary>
            /// Backing fields for the six constants, assigned once in the static constructor; the
            /// read-only properties below return them directly.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator equalOperator;
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator greaterOperator;
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator greaterOrEqualOperator;
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator lessOperator;
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator lessOrEqualOperator;
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            internal static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator notEqualOperator;
            
            /// <summary>
            /// All six constants in ordinal order; values() hands out copies of it, never the array
            /// itself.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            private static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator[] enumValues;
            
            /// <summary>
            /// Passes the constant name and ordinal to java.lang.Enum, which backs name(),
            /// ordinal(), toString() and compareTo; only the static constructor calls it.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(30)]
            [global::IKVM.Attributes.Signature("()V")]
            private CompareOperator(string name, int ordinal) : 
                    base(name, ordinal)
            {
                global::System.GC.KeepAlive(this);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(30)]
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator[] values()
            {
                // Clone gives a new array holding the same six instances, so a caller that sorts
                // or overwrites the result leaves enumValues and later values() calls unchanged.
                return ((global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator[])(global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.enumValues.Clone()));
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTable(30)]
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator valueOf(string str)
            {
                // Looks the constant up by its exact name through java.lang.Enum.valueOf:
                // "LESS_OR_EQUAL" yields lessOrEqualOperator, while a name with other casing or
                // not among the six throws IllegalArgumentException, and null throws
                // NullPointerException. "EQUALS" is not a constant name, so it is rejected even
                // though a property of that name exists.
                return ((global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator)(global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator>.Value, str)));
            }
            
            /// <summary>
            /// Runs once, before the type is first used, and builds the constants in a fixed order.
            /// </summary>
            [global::IKVM.Attributes.LineNumberTable(new byte[] {
                        159, 174, 112, 112, 112, 112, 112, 240, 57})]
            static CompareOperator()
            {
                // Each constant gets its name string and ordinal; valueOf and toString go by this
                // string, so it must match the property names, and the ordinals 0 to 5 must match
                // the __Enum values.
                global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.equalOperator = new global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator("EQUAL", 0);
                global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.greaterOperator = new global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator("GREATER", 1);
                global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.greaterOrEqualOperator = new global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator("GREATER_OR_EQUAL", 2);
                global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.lessOperator = new global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator("LESS", 3);
                global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.lessOrEqualOperator = new global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator("LESS_OR_EQUAL", 4);
                global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.notEqualOperator = new global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator("NOT_EQUAL", 5);
                // Built only after all six fields are set, so it holds no null entries; its order
                // is the order values() returns, EQUAL first and NOT_EQUAL last.
                global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.enumValues = new global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator[] {
                        global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.equalOperator, 
                        global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.greaterOperator, 
                        global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.greaterOrEqualOperator, 
                        global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.lessOperator, 
                        global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.lessOrEqualOperator, 
                        global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.notEqualOperator};
            }
            
            /// <summary>
            /// Read-only access to the shared EQUAL instance; the EQUALS property below returns
            /// this same object, so the two are equal by reference and both report the name "EQUAL"
            /// and ordinal 0.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator EQUAL
            {
                [global::IKVM.Attributes.HideFromJava()]
                get
                {
                    return global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.equalOperator;
                }
                
            }
            
            /// <summary>
            /// The name the generated record layouts use for EQUAL.
            /// </summary>
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator EQUALS => equalOperator;

            /// <summary>
            /// Like the other constant properties, returns the field directly, so every call yields
            /// the same instance.
            /// </summary>
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator GREATER
            {
                [global::IKVM.Attributes.HideFromJava()]
                get
                {
                    return global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.greaterOperator;
                }
                
            }
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator GREATER_OR_EQUAL
            {
                [global::IKVM.Attributes.HideFromJava()]
                get
                {
                    return global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.greaterOrEqualOperator;
                }
                
            }
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator LESS
            {
                [global::IKVM.Attributes.HideFromJava()]
                get
                {
                    return global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.lessOperator;
                }
                
            }
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator LESS_OR_EQUAL
            {
                [global::IKVM.Attributes.HideFromJava()]
                get
                {
                    return global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.lessOrEqualOperator;
                }
                
            }
            
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator NOT_EQUAL
            {
                [global::IKVM.Attributes.HideFromJava()]
                get
                {
                    return global::de.almetix.uvkp.plausi.record.FieldCondition.CompareOperator.notEqualOperator;
                }
                
            }
            
            /// <summary>
            /// Plain integer enum mirroring the six constants; each member's value equals the
            /// ordinal passed to the matching constructor call, so mapping between the two by
            /// number holds only while both orders stay the same.
            /// </summary>
            [global::System.Serializable()]
            [global::IKVM.Attributes.HideFromJava()]
            public enum __Enum : int
            {
                
                EQUAL = 0,
                
                GREATER = 1,
                
                GREATER_OR_EQUAL = 2,
                
                LESS = 3,
                
                LESS_OR_EQUAL = 4,
                
                NOT_EQUAL = 5,
            }
        }
    }
}
