/*
 * Checks that a field is numeric and that its value is one of the strings "0" or "1". The static
 * constructor fills the shared list ZULAESSIGE_WERTE once per type. initialisierePruefungen then
 * registers the numeric rule with DSBD100 and the list rule with DSBD102, in that order. Both
 * rules are added for every value, with no blank guard.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungFehlerkennzeichnung : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		{
			159, 137, 69, 31, 1
		})]
		static PruefungFehlerkennzeichnung()
		{
			// Arrays.asList gives a fixed-size list over this array. A value such as "2" is
			// numeric but not in this list, so it is reported only under DSBD102.
			ZULAESSIGE_WERTE = Arrays.asList(new string[]
			{
				"0",
				"1"
			});
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 176, 114, 145, 118, 115
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// The numeric rule runs first, with its own error ago; a non-numeric value can fail
			// both rules and report DSBD100 and DSBD102.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSBD.DSBD100));
			// Uses the static list, which the static constructor has filled before any instance
			// can exist.
			PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE, getFeld());
			addPruefung(pruefungInList, new Fehler(FehlerNummerDSBD.DSBD102));
		}

		[LineNumberTable(new byte[]
		{
			159, 171, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;)V")]
		public PruefungFehlerkennzeichnung(Feld feld)
			: base(feld)
		{
		}

		/// <summary>
		/// Set only in the static constructor; the Final modifier mirrors Java's final, while the
		/// C# field itself is not readonly.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List ZULAESSIGE_WERTE;
	}
}
