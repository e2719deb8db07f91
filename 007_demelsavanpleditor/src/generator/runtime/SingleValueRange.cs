/*
 * A Range made of exactly one Value. iterator yields that value through SingleValueIterator. Every
 * conversion and comparison is passed to the wrapped value's public methods, so range operands go
 * through the same operator-level dispatch as plain values.
 */
using System;
using System.Runtime.CompilerServices;
using java.lang;
using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.runtime
{
    [Modifiers(Modifiers.Super, true)]
    internal class SingleValueRange: Range
    {
        private Value myValue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            17, 232, 52, 235, 78, 103
        })]
        public SingleValueRange(Value b)
        {
            // The NilValue default is overwritten at once, so the field ends up holding exactly
            // the argument, including null.
            myValue = NilValue.instance();
            myValue = b;
        }
        
        public virtual Value value()
        {
            return myValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(87)]
        public override PlausiRuntimeIterator iterator()
        {
            // Iterating the range yields only the wrapped value.
            return new SingleValueIterator(value());
        }

        [LineNumberTable(97)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public override System.Int64 asLong()
        {
            // Conversion errors come from the wrapped value; for a date this raises
            // ValueConversionException.
            return value().asLong();
        }

        [LineNumberTable(107)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public override System.Double asDouble()
        {
            return value().asDouble();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(117)]
        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public override System.Boolean asBoolean()
        {
            return value().asBoolean();
        }

        [Throws(new System.String[] { 
            "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(127)]
        public override System.String asString()
        {
            return value().asString();
        }

        [LineNumberTable(136)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override System.Boolean eqImpl(Value b)
        {
            // The comparisons call the public operators (eq, lt and so on) rather than the Impl
            // methods, so the wrapped value and b again choose the handler by operatorLevel.
            return value().eq(b);
        }

        [LineNumberTable(145)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override System.Boolean ltImpl(Value b)
        {
            return value().lt(b);
        }

        [LineNumberTable(154)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override System.Boolean leImpl(Value b)
        {
            return value().le(b);
        }

        [LineNumberTable(163)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override System.Boolean gtImpl(Value b)
        {
            return value().gt(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(172)]
        protected internal override System.Boolean geImpl(Value b)
        {
            return value().ge(b);
        }

        [LineNumberTable(181)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override System.Boolean neImpl(Value b)
        {
            return value().ne(b);
        }

        [LineNumberTable(191)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override System.Boolean containsImpl(Value b)
        {
            return value().contains(b);
        }
    }
}
