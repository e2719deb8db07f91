/*
 * Sets up the single check for a DSME reserve field. initialisierePruefungen registers a
 * PruefungLaenge check built with 0 for the field, reported as DSME610. The class holds no state
 * of its own beyond the field passed to the base constructor.
 */
using System;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using IKVM.Runtime;
using IKVM.Attributes;


namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{

	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]

	public class PruefungReserve : AbstractFeldPruefung
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;)V")]
		public PruefungReserve(Feld feld) : base(feld)
		{
		}

		[Throws(new String[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// Called before the check object is created. PruefungNumerisch.ClassInit, PruefungInList.ClassInit
			// and PruefungBeginntMitZeichen.ClassInit are called the same way.
			PruefungLaenge.ClassInit();
			// The length argument is 0. No other check is added here, so DSME610 is the only error
			// this class registers.
			PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());

			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSME.DSME610));
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ClassInit()
		{
		}

		[HideFromJava]
		static PruefungReserve()
		{
			AbstractFeldPruefung.ClassInit();
		}
	}
}
