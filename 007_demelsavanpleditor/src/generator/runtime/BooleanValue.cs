/*
 * Represents a boolean in the runtime's value model as one wrapped flag. The conversion methods
 * turn it into a number (1.0 or 0.0, 1 or 0) or into TRUE_STRING or FALSE_STRING. The comparison
 * hooks override Value's Impl methods. Equality, inequality and containment compare both sides as
 * booleans, while the ordering tests compare both sides as doubles, so false orders below true.
 * The static constructor builds two shared instances, TRUE and FALSE, but the public constructor
 * can create more, and equality goes by flag, not by identity.
 */
using System;

using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime {
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Super, true)]
    internal class BooleanValue : Value {
        /// <summary>
        /// Shared instance holding true, assigned by the static constructor before any other static
        /// member of the class can be reached.
        /// </summary>
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public
                                            | IKVM.Attributes.Modifiers.Static
                                            | IKVM.Attributes.Modifiers.Final)]
        public static BooleanValue TRUE;

        /// <summary>
        /// The body is empty, but a call still runs the static constructor if it has not run yet,
        /// because the runtime runs a static constructor before the first static member is used.
        /// Callers can therefore use it to make sure TRUE and FALSE exist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized() {}

        /// <summary>
        /// Shared instance holding false, created together with TRUE in the static constructor.
        /// </summary>
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public
                                            | IKVM.Attributes.Modifiers.Static
                                            | IKVM.Attributes.Modifiers.Final)]
        public static BooleanValue FALSE;
        /// <summary>
        /// These are the only two texts asString can return: this one for true, the next one for
        /// false.
        /// </summary>
        public const string TRUE_STRING  = "WAHR";
        public const string FALSE_STRING = "FALSCH";

        /// <summary>
        /// The flag, boxed in java.lang.Boolean; the constructor sets it once and the methods here
        /// only read it.
        /// </summary>
        private java.lang.Boolean myValue;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      159, 125, 162, 232, 55, 231, 75, 108
                                                  })]
        public BooleanValue(
                bool b
            ) {
                this.myValue = new java.lang.Boolean(
                    b
                );
            }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(
             new string[]
             {
                 "de.melsavan.pleditor.generator.runtime.ValueConversionException"
             }
         )]
        [IKVM.Attributes.LineNumberTableAttribute(105)]
        public override bool asBoolean() {
            // Returns the wrapped flag directly, so this conversion cannot fail for a boolean.
            return myValue.booleanValue();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(
             new string[]
             {
                 "de.melsavan.pleditor.generator.runtime.ValueConversionException"
             }
         )]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      32, 136, 166
                                                  })]
        public override double asDouble() {
            // Numeric form: true gives 1.0 and false gives 0.0. asLong and all four ordering
            // comparisons build on this.
            return asBoolean() ? 1.0 : 0.0;
        }

        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      6, 107, 171
                                                  })]
        static BooleanValue() {
            // Both shared instances are created here, once, before the class is first used.
            TRUE = new BooleanValue(
                true
            );
            FALSE = new BooleanValue(
                false
            );
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(
             new string[]
             {
                 "de.melsavan.pleditor.generator.runtime.ValueConversionException"
             }
         )]
        [IKVM.Attributes.LineNumberTableAttribute(96)]
        public override long asLong() {
            // Truncates the double from asDouble, so the result is exactly 1 or 0.
            return (long)asDouble();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(
             new string[]
             {
                 "de.melsavan.pleditor.generator.runtime.ValueConversionException"
             }
         )]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[]
                                                  {
                                                      64, 141, 198
                                                  })]
        public override string asString() {
            // Reads the flag directly: true maps to TRUE_STRING, false to FALSE_STRING.
            return (
                myValue.booleanValue() ? BooleanValue.TRUE_STRING : BooleanValue.FALSE_STRING
            );
        }

        protected internal override int operatorLevel() {
            return 2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(142)]
        protected internal override bool eqImpl(
            Value val
        ) {
            // Converts the other operand with its own asBoolean, so any Value that can turn itself
            // into a boolean can be compared. Whatever that conversion throws passes through to
            // the caller.
            return (
                asBoolean() == val.asBoolean()
            );
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(151)]
        protected internal override bool ltImpl(
            Value val
        ) {
            // Orders by numeric form on both sides. FALSE lt TRUE is 0.0 < 1.0, which is true.
            // TRUE lt a value whose asDouble is 0.5 is 1.0 < 0.5, which is false.
            return (
                asDouble() < val.asDouble()
            );
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(160)]
        protected internal override bool leImpl(
            Value val
        ) {
            // Same numeric comparison with <=; two false values give 0.0 <= 0.0, which is true.
            return (
                asDouble() <= val.asDouble()
            );
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(169)]
        protected internal override bool gtImpl(
            Value val
        ) {
            // Same numeric comparison with >; TRUE gt FALSE is 1.0 > 0.0, which is true.
            return (
                asDouble() > val.asDouble()
            );
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(178)]
        protected internal override bool geImpl(
            Value val
        ) {
            // Same numeric comparison with >=; equal flags always satisfy it.
            return (
                asDouble() >= val.asDouble()
            );
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(187)]
        protected internal override bool neImpl(
            Value val
        ) {
            // Exclusive or of the two flags: true exactly when they differ, the boolean opposite
            // of eqImpl.
            return (asBoolean() ^ val.asBoolean());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices
                                                           .MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(197)]
        protected internal override bool containsImpl(
            Value val
        ) {
            // Containment for a single boolean reduces to the inherited eq test against val.
            return eq(val);
        }
    }
}
