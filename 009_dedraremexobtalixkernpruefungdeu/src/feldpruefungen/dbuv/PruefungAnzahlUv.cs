/*
 * Checks a DBUV field that holds a count. The value must first be numeric, which reports DBUV020,
 * and must then lie in the range 1 to 9, which reports DBUV022. initialisierePruefungen only
 * registers the two checks, through addPruefung, with the AbstractFeldPruefung base class.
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
	/// This field check keeps no state of its own beyond the field passed to the base constructor.
	/// </summary>
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBUV;>;")]
	public class PruefungAnzahlUv : AbstractFeldPruefung
	{
		private const int INTERVAL_MIN = 1;

		private const int INTERVAL_MAX = 9;

		[LineNumberTable(new byte[] { 159, 170, 105 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBUV;>;)V")]
		public PruefungAnzahlUv(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
			: base(feld)
		{
		}

		/// <summary>
		/// Both checks are single-block checks on the same field. Their registration order matters,
		/// as the existing comment explains.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 175, 114, 145, 116, 115 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public override void initialisierePruefungen()
		{
			// The numeric check runs first, so a non-numeric value reports DBUV020 before the range is
			// considered.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(this.getFeld(), true);
			this.addPruefung(pruefungNumerisch, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV020));
			// The range uses the same field, so a numeric value such as 0 or 10 falls outside 1 to
			// 9 and reports DBUV022.
			PruefungInterval pruefungInterval = new PruefungInterval(1, 9, this.getFeld());
			this.addPruefung(pruefungInterval, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(FehlerNummerDBUV.DBUV022));
		}
	}
}
