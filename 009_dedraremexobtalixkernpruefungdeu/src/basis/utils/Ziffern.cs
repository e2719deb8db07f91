/*
 * Holds the ten ASCII digit characters '0' to '9' as boxed java.lang.Character values, plus one
 * string that joins them in ascending order. The static constructor builds all eleven values once,
 * before any property is first read. Read-only static properties return the stored values. The
 * only constructor is private, so the class is used purely through its static members and needs no
 * call order.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.basis.utils {
    using System.Text;
    using java.lang;
    using java.util;
    
    
    /// <summary>
    /// A static holder: being sealed with a private constructor, it can neither be subclassed nor
    /// instantiated from outside.
    /// </summary>
    public sealed class Ziffern : java.lang.Object {
        
        /// <summary>
        /// The field is internal and not readonly. LATIN_NUMBER_0 returns whatever this field holds
        /// when read, while allLatinNumbers is built from it only once.
        /// </summary>
        internal static java.lang.Character latinNumber0;
        
        /// <summary>
        /// Backs LATIN_NUMBER_1; the same rules apply as for latinNumber0.
        /// </summary>
        internal static java.lang.Character latinNumber1;
        
        internal static java.lang.Character latinNumber2;
        
        internal static java.lang.Character latinNumber3;
        
        internal static java.lang.Character latinNumber4;
        
        internal static java.lang.Character latinNumber5;
        
        internal static java.lang.Character latinNumber6;
        
        internal static java.lang.Character latinNumber7;
        
        internal static java.lang.Character latinNumber8;
        
        internal static java.lang.Character latinNumber9;
        
        /// <summary>
        /// Holds "0123456789", ten characters long, where each digit sits at the index equal to its
        /// own value. For example, indexOf('7') gives 7.
        /// </summary>
        internal static string allLatinNumbers;
        
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 158, 140, 140, 140, 140, 140, 140, 140, 140, 
            140, 172, 127, 9, 106, 31, 29, 234, 36})]
        static Ziffern() {
            // The ten digit fields must be assigned before the join on the last statement. That
            // join calls toString on latinNumber0, so it would fail if that field were still null.
            latinNumber0 = java.lang.Character.valueOf('0');
            latinNumber1 = java.lang.Character.valueOf('1');
            latinNumber2 = java.lang.Character.valueOf('2');
            latinNumber3 = java.lang.Character.valueOf('3');
            latinNumber4 = java.lang.Character.valueOf('4');
            latinNumber5 = java.lang.Character.valueOf('5');
            latinNumber6 = java.lang.Character.valueOf('6');
            latinNumber7 = java.lang.Character.valueOf('7');
            latinNumber8 = java.lang.Character.valueOf('8');
            latinNumber9 = java.lang.Character.valueOf('9');
            // Starts from the string form of '0', then appends '1' through '9' in order, so the
            // result is "0123456789". Reordering the appends would change the digit positions that
            // callers may rely on.
            allLatinNumbers = new java.lang.StringBuilder(java.lang.String.valueOf(latinNumber0.toString())).append(latinNumber1).append(latinNumber2).append(latinNumber3).append(latinNumber4).append(latinNumber5).append(latinNumber6).append(latinNumber7).append(latinNumber8).append(latinNumber9).toString();
        }
        
        /// <summary>
        /// Private and empty, so no instances are created outside the class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 153, 136})]
        private Ziffern() {
        }
        
        /// <summary>
        /// Exposes the current value of latinNumber0, which is '0' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_0 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber0;
            }
        }
        
        /// <summary>
        /// Returns latinNumber1, '1' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_1 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber1;
            }
        }
        
        /// <summary>
        /// Returns latinNumber2, '2' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_2 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber2;
            }
        }
        
        /// <summary>
        /// Returns latinNumber3, '3' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_3 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber3;
            }
        }
        
        /// <summary>
        /// Returns latinNumber4, '4' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_4 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber4;
            }
        }
        
        /// <summary>
        /// Returns latinNumber5, '5' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_5 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber5;
            }
        }
        
        /// <summary>
        /// Returns latinNumber6, '6' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_6 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber6;
            }
        }
        
        /// <summary>
        /// Returns latinNumber7, '7' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_7 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber7;
            }
        }
        
        /// <summary>
        /// Returns latinNumber8, '8' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_8 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber8;
            }
        }
        
        /// <summary>
        /// Returns latinNumber9, '9' after static initialisation.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static java.lang.Character LATIN_NUMBER_9 {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return latinNumber9;
            }
        }
        
        /// <summary>
        /// Returns the joined digit string "0123456789" that was built in the static constructor.
        /// </summary>
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static)]
        public static string ALL_LATIN_NUMBERS {
            [global::IKVM.Attributes.HideFromJavaAttribute()]
            get {
                return allLatinNumbers;
            }
        }
    }
}
