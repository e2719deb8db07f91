/*
 * Represents one code part of a parsed format string, holding the text found between two '$'
 * markers; FormatParser creates it and visitors reach it through accept, which calls
 * visitCodeSegment.
 */
namespace de.melsavan.pleditor.generator.format
{
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
    internal class CodeSegment : java.lang.Object,
        Segment
    {
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private string code;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(41)]
        public override string toString()
        {
            // Wraps the code in '$' markers again, so code "x" prints as "$x$" and a printed
            // sequence shows code parts as they were written.
            return new java.lang.StringBuffer().append(
                    "$")
                .append(this.code)
                .append('$')
                .toString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
159, 170, 136, 103
        })]
        public CodeSegment(string b)
        {
            this.code =
                b;
        }

        public virtual string getCode()
        {
            return this.code;
        }

        /// <summary>
        /// Always true for a code segment.
        /// </summary>
        public virtual bool isComplex()
        {
            return true;
        }

        /// <summary>
        /// Always true; SegmentSequence.containsCode becomes true as soon as any child is a code
        /// segment.
        /// </summary>
        public virtual bool containsCode()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
9, 105
        })]
        public virtual void accept
            (SegmentVisitor b)
        {
            b.visitCodeSegment(
                this);
        }
    }
}
