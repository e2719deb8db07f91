/*
 * Holds one calendar year's set of four Double amounts: an AvArv and a Knv value, each in a West
 * and an Ost variant. Only code in the same assembly can create an instance, through the internal
 * constructor. The fields are set once there and afterwards only read through the getters.
 */
using IKVM.Attributes;
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using java.lang;
using Double = java.lang.Double;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils
{
    public class Beitragsbemessungsgrenze : java.lang.Object
    {
        /// <summary>
        /// Boxed java.lang.Integer, so it can be null. The constructor passes it through without
        /// checking, and getKalenderjahr returns it unchanged.
        /// </summary>
        [NonSerialized]
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        private Integer Kalenderjahr;

        /// <summary>
        /// West and Ost values are kept in separate fields. Callers choose the pair member through
        /// getAvArvWest or getAvArvOst.
        /// </summary>
        [NonSerialized]
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        private Double AvArvWest;

        [NonSerialized]
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        private Double AvArvOst;

        [NonSerialized]
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        private Double KnvWest;

        [NonSerialized]
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        private Double KnvOst;

        /// <summary>
        /// Assigns each argument to its field with no null or range checks. Null amounts therefore
        /// reach callers of the getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 158, 104, 103, 103, 103, 104, 104
        })]
        internal Beitragsbemessungsgrenze(Integer kalenderjahr, Double avArvWest, Double avArvOst, Double knvWest, Double knvOst)
        {
            Kalenderjahr = kalenderjahr;
            AvArvWest = avArvWest;
            AvArvOst = avArvOst;
            KnvWest = knvWest;
            KnvOst = knvOst;
        }

        /// <summary>
        /// Returns the stored Double reference itself rather than an unboxed value, so a null
        /// stored at construction comes back as null.
        /// </summary>
        internal virtual Double getAvArvOst()
        {
            return AvArvOst;
        }

        internal virtual Double getAvArvWest()
        {
            return AvArvWest;
        }

        internal virtual Integer getKalenderjahr()
        {
            return Kalenderjahr;
        }

        internal virtual Double getKnvOst()
        {
            return KnvOst;
        }

        internal virtual Double getKnvWest()
        {
            return KnvWest;
        }
    }
}
