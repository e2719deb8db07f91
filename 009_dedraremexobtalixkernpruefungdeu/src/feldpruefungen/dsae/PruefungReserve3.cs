/*
 * Adds one unconditional check to a reserve field: a PruefungLaenge built with 0 and the field,
 * reported as DSAE430. The constructor only hands the field to the base, so nothing else
 * influences the result.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSAE;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSAE;>;")]
	public class PruefungReserve3 : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		                 {
			                 159, 170, 114, 115
		                 })]
		[Throws(new [] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			PruefungLaenge.ClassInit();
			PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
			// This is the only check registered, so DSAE430 is the only error this class can
			// attach to the field.
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSAE.DSAE430));
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 165, 105
		                 })]
		public PruefungReserve3(Feld feld)
			: base(feld)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[HideFromJava]
		static PruefungReserve3()
		{
			// Runs the base ClassInit so the base's static setup completes before this type is
			// used. This class has no static data of its own.
			AbstractFeldPruefung.ClassInit();
		}
	}
}
