/*
 * Requires a reserved DBUV field to carry no content by registering a single length-0 check that
 * reports DBUV040.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv
{
	/// <summary>
	/// This class holds no state beyond the field given to the base constructor.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;")]
	public class PruefungReserve : AbstractFeldPruefung
	{
		[LineNumberTable(new byte[] { 159, 166, 105 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;)V")]
		public PruefungReserve(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
		}

		/// <summary>
		/// The check is registered unconditionally, with no emptiness guard and no dependency on
		/// other blocks.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 171, 114, 115 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override void initialisierePruefungen()
		{
			// Length 0 means any content, including characters that are not blank, reports DBUV040.
			PruefungLaenge pruefungLaenge = new PruefungLaenge(0, this.getFeld());
			this.addPruefung(pruefungLaenge, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV040));
		}
	}
}
