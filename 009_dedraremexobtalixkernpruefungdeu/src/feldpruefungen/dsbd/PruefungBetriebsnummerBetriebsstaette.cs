/*
 * Registers exactly one check on the field: PruefungBetriebsnummer, with error DSBD140. There are
 * no conditions and no further fields. The constructor only forwards the field to the base.
 */
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungBetriebsnummerBetriebsstaette : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[]
		                 {
			                 159, 170, 113, 115
		                 })]
		[Throws(new [] {"de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"})]
		public override void initialisierePruefungen()
		{
			PruefungBetriebsnummer.ClassInit();
			// The check is created on each call of initialisierePruefungen from the current
			// getFeld(). Nothing is cached in this class.
			PruefungBetriebsnummer pruefungBetriebsnummer = new PruefungBetriebsnummer(getFeld());
			addPruefung(pruefungBetriebsnummer, new Fehler(FehlerNummerDSBD.DSBD140));
		}

		[LineNumberTable(new byte[]
		                 {
			                 159, 165, 105
		                 })]
		public PruefungBetriebsnummerBetriebsstaette(Feld feld)
			: base(feld)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void ClassInit()
		{
		}

		[HideFromJava]
		static PruefungBetriebsnummerBetriebsstaette()
		{
			// Ensures the base's static constructor has run before this type is first used. This
			// class has no static fields of its own.
			AbstractFeldPruefung.ClassInit();
		}
	}
}
