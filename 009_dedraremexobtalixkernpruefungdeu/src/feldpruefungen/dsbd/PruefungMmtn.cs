/*
 * Checks a switch field and, when its value is "J", requires the procedure field to hold one of
 * two procedures. The base class AbstractPruefungSchalterleisteFeld receives the switch field and
 * the Datensatz, while this class keeps the procedure field itself. initialisierePruefungen first
 * adds the base's optional-field rules. Then, only for the trimmed value "J", it adds a list rule
 * on the procedure field against VERFAHREN_J.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungMmtn : AbstractPruefungSchalterleisteFeld
	{
		[LineNumberTable(new byte[]
		{
			159, 137, 101, 31, 1
		})]
		static PruefungMmtn()
		{
			// With the switch set to "J", a procedure such as "BTRAG" is not in this list and
			// fails the DSBD702 rule.
			VERFAHREN_J = Arrays.asList(new string[]
			{
				"BTRKV",
				"BTRRV"
			});
		}

		[LineNumberTable(new byte[]
		{
			159, 177, 138, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;)V")]
		public PruefungMmtn(Feld feld, Feld feldVerfahren, Datensatz datensatz)
			: base(feld, datensatz)
		{
			// Kept only for the list rule; it is not passed to the base class, which gets the
			// switch field and the record.
			this.feldVerfahren = feldVerfahren;
		}

		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[LineNumberTable(new byte[]
		{
			159, 184, 149, 119, 118, 147
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// Shared rules for an optional switch field, with errors DSBD700 and DSBD932.
			addPruefungenOptional(FehlerNummerDSBD.DSBD700, FehlerNummerDSBD.DSBD932, BausteinName.FELD);
			// The comparison is case-sensitive and uses the trimmed value, so " J " enables the
			// extra rule but "j" does not.
			if (String.instancehelper_equals("J", getFeld().getTrimmedValue()))
			{
				// This rule tests the procedure field, not the switch field, yet it reports as
				// error DSBD702 for this check.
				PruefungInList pruefungInList = new PruefungInList(VERFAHREN_J, feldVerfahren);
				addPruefung(pruefungInList, new Fehler(FehlerNummerDSBD.DSBD702));
			}
		}

		[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private static List VERFAHREN_J;

		/// <summary>
		/// Set once in the constructor and read only in initialisierePruefungen.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;")]
		private Feld feldVerfahren;
	}
}
