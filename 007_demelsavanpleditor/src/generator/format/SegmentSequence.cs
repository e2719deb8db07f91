/*
 * Holds an ordered list of child segments, the container FormatParser builds for a string or
 * format part made of more than one piece. Children are appended with addSegment and read back by
 * index. toString joins each child's toString, containsCode asks each child in turn, and accept
 * lets a SegmentVisitor handle the sequence as a whole.
 */
using System;

namespace de.melsavan.pleditor.generator.format
{
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
    internal class SegmentSequence : java.lang.Object,
        Segment
    {
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private java.util.List segments;

        /// <summary>
        /// Returns the backing list itself, so changes made through it show up in this sequence.
        /// </summary>
        public virtual java.util.Collection getSegments()
        {
            return this.segments;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(44)]
        public virtual int getSize()
        {
            return this.segments.size();
        }

        /// <summary>
        /// Index rules follow java.util.List.get: an index outside 0 to getSize() - 1 throws
        /// IndexOutOfBoundsException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(49)]
        public virtual Segment getSegment
            (int b)
        {
            return (Segment) this.segments.get(
                b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
159, 174, 136, 107
        })]
        public SegmentSequence()
        {
            this.segments =
                 new java.util.ArrayList
                    ();
        }

        /// <summary>
        /// Appends at the end, so call order is segment order; the list accepts duplicates and
        /// nulls without checking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
159, 181, 109
        })]
        public virtual void addSegment
            (Segment b)
        {
            this.segments.add(
                 b);
        }

        /// <summary>
        /// For TextSegment "a", CodeSegment "x", TextSegment "b" this yields "a$x$b", relying on
        /// each child's own toString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
10, 102, 132, 14, 
205
        })]
        public override string toString()
        {
            java.lang.StringBuffer
                stringBuffer =
                new java.lang.StringBuffer();
            for (int n = 0;n < this.getSize();n++)
            {
                stringBuffer.append(
                     this.getSegment(
                        n));
            }
            return stringBuffer.toString();
        }

        /// <summary>
        /// True even for an empty sequence.
        /// </summary>
        public virtual bool isComplex()
        {
            return true;
        }

        /// <summary>
        /// Stops at the first child reporting code, so nested sequences are searched depth first;
        /// an empty sequence gives false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
27, 132, 104, 136, 
226, 59, 237, 72
        })]
        public virtual bool containsCode()
        {
            for (int n = 0;n < this.getSize();n++)
            {
                Segment
                    segment =
                    this.getSegment(
                        n);
                if (segment.containsCode())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The visitor decides whether to descend into the children; this method does not visit
        /// them itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
41, 105
        })]
        public virtual void accept
            (SegmentVisitor b)
        {
            b.visitSegmentSequence(
                this);
        }
    }
}
