/*
 * Represents a runtime value made of a code and an attached value, optionally placed in a
 * ClassificationGroup. Numeric, boolean and string conversions and every comparison are delegated
 * to the code alone, so the attached value never affects how a classification converts or
 * compares. fullCode puts the group's own full code and a dot in front of the code, which builds a
 * dotted path. The static initializer caches whether assertions are enabled for the class, and
 * setGroup relies on that flag to refuse a second group assignment.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.runtime
{
    [Modifiers(Modifiers.Super, true)]
    internal class Classification : Value
    {
		// IKVM's trigger that runs the class's static initialisation before first use.
		public static void ensureInitialized()
		{
		}

        private Value classificationCode;

        /// <summary>
        /// Carried alongside the code and returned by value(); nothing else in this class reads it.
        /// </summary>
        private Value classificationValue;

        /// <summary>
        /// Stays null until setGroup is called; while it is null, fullCode returns just the code.
        /// </summary>
        private ClassificationGroup group = null;

        /// <summary>
        /// True when assertions are off for this class; set once by the static initializer and read
        /// by setGroup.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Final)]
        internal static bool assertionsDisabled;

        internal static java.lang.Class classificationClass;

        [System.Runtime.CompilerServices.SpecialName]
        private static ikvm.@internal.CallerID callerId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 40, 232, 39, 235, 71, 235, 70, 231, 78, 103, 103 })]
        public Classification(Value code, Value value)
        {
            // Both fields start as the nil value and are then overwritten by the arguments, so a
            // null argument is stored as null rather than nil.
            this.classificationCode = NilValue.instance();
            this.classificationValue = NilValue.instance();
            this.classificationCode = code;
            this.classificationValue = value;
        }

        public virtual Value code() => this.classificationCode;

        public virtual Value value() => this.classificationValue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 112, 139, 136, 114, 172, 141 })]
        public virtual string fullCode()
        {
            var stringBuffer = new java.lang.StringBuffer("");
            if (this.group != null)
            {
                // With a group whose full code is "A" and a code of "B", the result is "A.B";
                // without a group it is just "B".
                stringBuffer.append(this.group.fullCode());
                stringBuffer.append(".");
            }
            // The code Value is passed to the buffer as an object, so its text comes from its
            // toString form, not from asString.
            stringBuffer.append(this.code());
            return stringBuffer.toString();
        }

        [LineNumberTable(55)]
        static Classification()
        {
            java.lang.Class @class = de.melsavan.pleditor.generator.runtime.Classification.classificationClass;
            if (@class == null)
            {
                try
                {
                    // Looks the class up by name with this class's caller ID; a missing class
                    // becomes a NoClassDefFoundError, so the type fails to initialize.
                    @class = java.lang.Class.forName("de.melsavan.pleditor.generator.runtime.Classification", de.melsavan.pleditor.generator.runtime.Classification.getCallerId());
                }
                catch (java.lang.ClassNotFoundException ex)
                {
                    throw new java.lang.NoClassDefFoundError(ex.getMessage());
                }
                de.melsavan.pleditor.generator.runtime.Classification.classificationClass = @class;
            }
            // Cached once here; setGroup reads this stored flag and does not query the assertion
            // status again.
            de.melsavan.pleditor.generator.runtime.Classification.assertionsDisabled = !@class.desiredAssertionStatus();
        }

        /// <summary>
        /// A classification converts exactly as its code would, including any
        /// ValueConversionException the code throws.
        /// </summary>
        [LineNumberTable(122)]
        [ThrowsAttribute(new string[] { "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override double asDouble() => this.code().asDouble();

        [LineNumberTable(132)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public override long asLong() => this.code().asLong();

        [LineNumberTable(142)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [ThrowsAttribute(new string[] { "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        public override bool asBoolean() => this.code().asBoolean();

        [ThrowsAttribute(new string[] { "de.melsavan.pleditor.generator.runtime.ValueConversionException" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(152)]
        public override string asString() => this.code().asString();

        protected internal override int operatorLevel() => 4;

        /// <summary>
        /// Each comparison, here and below, is answered by the code against the unchanged other
        /// operand; the attached value takes no part.
        /// </summary>
        [LineNumberTable(194)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override bool eqImpl(Value b) => this.code().eq(b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(205)]
        protected internal override bool ltImpl(Value b) => this.code().lt(b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(216)]
        protected internal override bool leImpl(Value b) => this.code().le(b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(227)]
        protected internal override bool gtImpl(Value b) => this.code().gt(b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(238)]
        protected internal override bool geImpl(Value b) => this.code().ge(b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(249)]
        protected internal override bool neImpl(Value b) => this.code().ne(b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(259)]
        protected internal override bool containsImpl(Value b) => this.code().contains(b);

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 156, 127, 0, 103 })]
        protected internal virtual void setGroup(ClassificationGroup group)
        {
            // The check runs only when assertions are enabled; with them disabled, a later call
            // silently replaces the current group.
            if (!Classification.assertionsDisabled && this.group != null)
            {
                string msg = "Auspraegung gehoert bereits zu einer Gruppe";
                throw new java.lang.AssertionError(msg);
            }
            this.group = group;
        }

        /// <summary>
        /// Creates the caller ID on the first call and returns the same instance afterwards; the
        /// static initializer calls this before the class is cached.
        /// </summary>
        internal static ikvm.@internal.CallerID getCallerId()
        {
            if (de.melsavan.pleditor.generator.runtime.Classification.callerId == null)
            {
                de.melsavan.pleditor.generator.runtime.Classification.callerId = new de.melsavan.pleditor.generator.runtime.Classification.ClassificationCallerId();
            }
            return de.melsavan.pleditor.generator.runtime.Classification.callerId;
        }

        private sealed class ClassificationCallerId : ikvm.@internal.CallerID
        {
            internal ClassificationCallerId()
            {
            }
        }
    }
}
