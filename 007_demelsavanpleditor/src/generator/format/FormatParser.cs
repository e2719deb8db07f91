/*
 * Turns a format string into a tree of segments: plain text, code between '$' markers, and format
 * parts enclosed by a pair of three-character markers "{x}", where x is a character from
 * FormatSegment.FORMATS. The public parse handles null and empty input and passes the character
 * array to the private parse. The private parse scans left to right, cuts text at each marker, and
 * parses a format part's content by calling itself on that range. isCode and isFormat test for a
 * marker at one position. An unclosed marker raises a java.text.ParseException carrying the
 * opening marker's offset.
 */
using System;

namespace de.melsavan.pleditor.generator.format
{
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
    internal class FormatParser : java.lang.Object
    {
        /// <summary>
        /// Parses b from index c (inclusive) to d (exclusive); c marks the start of pending text
        /// not yet emitted while l scans ahead. Example: "a$x$b" gives TextSegment "a", CodeSegment
        /// "x", TextSegment "b".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] { "java.text.ParseException" })]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
23, 134, 135, 140, 
132, 181, 132, 98, 
147, 132, 179, 149, 
101, 98, 165, 135, 
104, 141, 132, 181, 
132, 99, 152, 133, 
191, 14, 107, 159, 
27, 102, 133, 226, 
38, 240, 38, 235, 
122, 132, 181
        })]
        private static SegmentSequence parse
            (char[] b,
            int c,
            int d)
        {
            SegmentSequence i = new SegmentSequence();
            for (int l = c; l < d; l++)
            {
                if (FormatParser.isCode
                    (b,
                    l))
                {
                    // Flushes the pending text before the '$' so segments keep input order.
                    if (l > c)
                    {
                        i.addSegment(new TextSegment
                            (new string
                            (b,
                            c,
                            l -
                            c)));
                    }
                    // Skips the opening '$'; nothing before the next '$' is interpreted, so "{x}"
                    // inside code stays literal.
                    l++;
                    int m = l;
                    while (m < d && !FormatParser.isCode
                        (b,
                        m))
                    {
                        m++;
                    }
                    // No closing '$' before d; the offset l - 1 is the opening '$'.
                    if (m == d)
                    {
                        throw new java.text.ParseException
                            ("Code-Segment wurde nicht geschlossen.",
                            l -
                            1);
                    }
                    i.addSegment(new CodeSegment
                        (new string
                        (b,
                        l,
                        m -
                        l)));
                    // Pending text resumes after the closing '$'; l is set to m so the loop's l++
                    // lands on that same position.
                    c = m + 1;
                    l = m;
                    continue;
                }
                // Only reached when the character is not '$'; format characters are tried in order
                // and the first match wins.
                for (int n = 0; n < FormatSegment.FORMATS.Length; n++)
                {
                    int
                        o =
                        FormatSegment.FORMATS[
                            n];
                    if (FormatParser.isFormat((char) o,
                        b,
                        l))
                    {
                        if (l > c)
                        {
                            i.addSegment(new TextSegment
                                (new string
                                (b,
                                c,
                                l -
                                c)));
                        }
                        // Skips the three-character opening marker; the search then looks for the
                        // same marker, so the first later "{x}" closes it and a format cannot nest
                        // inside itself.
                        l += 3;
                        int p = l;
                        while (p < d && !FormatParser.isFormat((char) o,
                            b,
                            p))
                        {
                            p++;
                        }
                        // The offset l - 3 points at the '{' of the opening marker.
                        if (p == d)
                        {
                            throw new java.text.ParseException
                                (new java.lang.StringBuffer
                                    ().append
                                    ("Format-Segment {").append
                                    ((char) o).append
                                    ('}').append
                                    (" wurde nicht geschlossen.").toString(),
                                l -
                                3);
                        }
                        // The enclosed range is parsed recursively, so code and other formats can
                        // appear inside it.
                        SegmentSequence q = FormatParser.parse
                            (b,
                            l,
                            p);
                        // A one-element result is unwrapped; an empty one, as from "{x}{x}", stays
                        // an empty SegmentSequence.
                        Segment inner = q.getSize() != 1 ? q : q.getSegment(0);
                        i.addSegment(new FormatSegment
                            ((char) o,
                            inner));
                        // Example: for "{x}ab{x}" with the opening marker at 0, p is 5, so c
                        // becomes 8 and l becomes 7, which the outer l++ turns into 8.
                        c = p + 3;
                        l = p + 2;
                        break;
                    }
                }
            }
            // Emits any text after the last marker.
            if (c < d)
            {
                i.addSegment(new TextSegment
                    (new string
                    (b,
                    c,
                    d -
                    c)));
            }
            return i;
        }
        [IKVM.Attributes.LineNumberTable(144)]
        private static bool isCode
            (char[] b,
            int c)
        {
            // The bounds check lets callers probe at c == b.Length without an exception.
            if (c <
                b.Length &&
                b[
                    c] == '$')
            {
                return true;
            }
            return false;
        }
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
159, 105, 162, 103, 
103, 104, 233, 61
        })]
        private static bool isFormat
            (char b,
            char[] c,
            int d)
        {
            int i = b;
            // d < Length - 2 keeps d + 2 inside the array, so a marker cut off at the end of input
            // never matches.
            if (d <
                c.Length -
                2 &&
                c[
                    d] == '{' &&
                 c[
                    d + 1] == i &&
                c[
                    d + 2] == '}')
            {
                return true;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(40)]
        public FormatParser()
        {
        }
        /// <summary>
        /// Null gives null and an empty string gives an empty TextSegment; otherwise the whole
        /// string is parsed and a single resulting segment is returned unwrapped, so "abc" yields a
        /// TextSegment rather than a sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Throws(new string[] { "java.text.ParseException" })]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
3, 131, 98, 98, 
136, 107, 162, 147, 
180
        })]
        public static Segment parse
            (string b)
        {
            Segment
                segment;
            if (b == null)
            {
                segment =
                    null;
            }
            else if (java.lang.String.instancehelper_length
                (b) ==
                0)
            {
                segment =
                     new TextSegment
                        ("");
            }
            else
            {
                SegmentSequence c = FormatParser.parse
                    (java.lang.String.instancehelper_toCharArray
                    (b),
                    0,
                    java.lang.String.instancehelper_length
                    (b));
                segment =
                    c.getSize()
                    != 1 ? c :
                    c.getSegment(0);
            }
            return segment;
        }
    }
}
