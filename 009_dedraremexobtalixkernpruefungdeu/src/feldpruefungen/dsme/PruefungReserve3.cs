/*
 * Registers a single length check for a DSME reserve field, so any value placed in it is reported.
 * Beyond this check, the class adds no checks of its own.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using IKVM.Attributes;
using java.lang;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
	public class PruefungReserve3 : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		{
			159, 166, 105
		})]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungReserve3(Feld feld) : base(feld)
		{
		}

		[Throws(new string[]
		{
			"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
		})]
		[LineNumberTable(new byte[]
		{
			159, 171, 114, 115
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			// A maximum length of 0 means the reserve field must stay empty. Any content is
			// reported as DSME660.
			PruefungLaenge pruefung = new PruefungLaenge(0, this.getFeld());
			// This is the only check added, so DSME660 is the only error this class itself can
			// report for the field.
			this.addPruefung(pruefung, new Fehler(FehlerNummerDSME.DSME660));
		}
	}
}
