/*
 * Abstract base for all runtime values: conversions to text, number and boolean, plus a set of
 * relational operators. Each public operator (eq, ne, lt, le, gt, ge) compares operatorLevel and
 * lets the operand with the higher level run its Impl method, mirroring the relation when the
 * roles are swapped. contains skips this dispatch. The class also holds a decimal-place setting,
 * defaulting to 0.
 */
using System;
using System.Runtime.CompilerServices;
using java.lang;
using de.melsavan.pleditor.generator.runtime.plausi;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.runtime
{
    [Modifiers(Modifiers.Abstract | Modifiers.Super, true)]
    public abstract class Value : java.lang.Object, ValueInterface
    {
        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public abstract System.String asString();

        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public abstract System.Double asDouble();

        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public abstract System.Int64 asLong();

        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public abstract System.Boolean asBoolean();

        /// <summary>
        /// Priority for operator dispatch. When the levels are equal, the left operand's Impl
        /// method runs.
        /// </summary>
        protected internal abstract System.Int32 operatorLevel();

        protected internal abstract System.Boolean eqImpl(Value p0);

        protected internal abstract System.Boolean gtImpl(Value p0);

        protected internal abstract System.Boolean ltImpl(Value p0);

        protected internal abstract System.Boolean geImpl(Value p0);

        protected internal abstract System.Boolean leImpl(Value p0);

        protected internal abstract System.Boolean neImpl(Value p0);

        protected internal abstract System.Boolean containsImpl(Value p0);

        [LineNumberTable(257)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.String toString()
        {
            return asString();
        }

        public virtual System.Boolean isValid()
        {
            return true;
        }
        
        [LineNumberTable(new byte[] {
            95, 142, 202
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Boolean eq(Value b)
        {
            // Equality is symmetric, so the higher-level operand just checks b.eqImpl(this).
            if (b.operatorLevel() > operatorLevel())
            {
                return b.eqImpl(this);
            }
            return eqImpl(b);
        }

        [LineNumberTable(247)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Boolean contains(Value b)
        {
            // No level dispatch: the receiver's containsImpl always decides.
            return containsImpl(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 116, 142, 202
        })]
        public System.Boolean ne(Value b)
        {
            if (b.operatorLevel() > operatorLevel())
            {
                // Goes through b.ne rather than b.neImpl. Inside it this has the lower level, so
                // b.neImpl(this) runs.
                return b.ne(this);
            }
            return neImpl(b);
        }

        [LineNumberTable(new byte[] {
            160, 82, 142, 202
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Boolean gt(Value b)
        {
            if (b.operatorLevel() > operatorLevel())
            {
                // With the operands swapped, a > b becomes b < a. For example, a at level 1 and a
                // DateValue b at level 5 evaluate a.gt(b) as b.ltImpl(a).
                return b.ltImpl(this);
            }
            return gtImpl(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            160, 99, 142, 202
        })]
        public System.Boolean ge(Value b)
        {
            if (b.operatorLevel() > operatorLevel())
            {
                return b.leImpl(this);
            }
            return geImpl(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            112, 142, 202
        })]
        public System.Boolean lt(Value b)
        {
            if (b.operatorLevel() > operatorLevel())
            {
                return b.gtImpl(this);
            }
            return ltImpl(b);
        }

        [LineNumberTable(new byte[] {
            160, 65, 142, 202
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Boolean le(Value b)
        {
            if (b.operatorLevel() > operatorLevel())
            {
                return b.geImpl(this);
            }
            return leImpl(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            28, 200, 231, 60
        })]
        public Value()
        {
            decimalPlace = 0;
        }

        /// <summary>
        /// Number of decimal places; it starts at 0 and only setDecimalPlace changes it.
        /// </summary>
        private System.Int32 decimalPlace;

        public virtual System.Int32 getDecimalPlace()
        {
            return decimalPlace;
        }

        public virtual void setDecimalPlace(System.Int32 b)
        {
            decimalPlace = b;
        }
    }
}
