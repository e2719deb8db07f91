/*
 * Base class for validators of a single Baustein. The constructor stores the Baustein it is given,
 * and subclasses read it back through getBaustein. Each subclass supplies its own list of checks
 * through getPruefungen. The field is final, so every call sees the same Baustein for the
 * validator's lifetime.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefer
{
    /// <summary>
    /// The Java-side signature makes the class generic in T, bounded by FeldName, and in E, bounded
    /// by FehlerNummer. It passes both on to BausteinPruefer.
    /// </summary>
    [Signature("<T::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;E::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>Ljava/lang/Object;Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/BausteinPruefer<TT;TE;>;")]
	public abstract class AbstractBausteinPruefer : java.lang.Object, BausteinPruefer
	{
        /// <summary>
        /// Transient and NonSerialized keep the Baustein out of any serialized form of the
        /// validator.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
        [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<TT;>;")]
        [NonSerialized]
        private Baustein baustein;

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract List getPruefungen();

        [LineNumberTable(new byte[] {159, 168, 104, 103})]
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<TT;>;)V")]
        [MethodImpl(MethodImplOptions.NoInlining)]
		protected internal AbstractBausteinPruefer(Baustein baustein)
		{
			// The value is stored without a null check, so a null argument makes getBaustein
			// return null.
			this.baustein = baustein;
		}

        [Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<TT;>;")]
		protected internal virtual Baustein getBaustein()
		{
			return this.baustein;
		}
	}
}
