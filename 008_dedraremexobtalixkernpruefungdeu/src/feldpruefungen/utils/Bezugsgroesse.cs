/*
 * Pairs a calendar year with two Double amounts, AvArv West and AvArv Ost. It is built once
 * through an internal constructor and then only read through getters, in the same pattern as
 * Beitragsbemessungsgrenze but without Knv values.
 */
using IKVM.Attributes;
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using java.lang;
using Double = java.lang.Double;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils
{
    public class Bezugsgroesse : java.lang.Object
    {
        /// <summary>
        /// Like the amounts, this is a boxed value that may be null. It is stored exactly as passed
        /// in.
        /// </summary>
        [NonSerialized]
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        private Integer Kalenderjahr;

        [NonSerialized]
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        private Double AvArvWest;

        [NonSerialized]
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        private Double AvArvOst;

        /// <summary>
        /// Returns the boxed Double as stored.
        /// </summary>
        internal virtual Double getAvArvWest()
        {
            return AvArvWest;
        }

        internal virtual Double getAvArvOst()
        {
            return AvArvOst;
        }

        /// <summary>
        /// Stores all three arguments without validation. The constructor is internal, so only code
        /// in the same assembly can create instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 156, 104, 103, 103, 103
        })]
        internal Bezugsgroesse(Integer kalenderjahr, Double avArvWest, Double avArvOst)
        {
            Kalenderjahr = kalenderjahr;
            AvArvWest = avArvWest;
            AvArvOst = avArvOst;
        }

        internal virtual Integer getKalenderjahr()
        {
            return Kalenderjahr;
        }
    }
}
