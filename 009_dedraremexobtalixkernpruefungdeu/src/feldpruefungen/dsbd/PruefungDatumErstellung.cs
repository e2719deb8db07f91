/*
 * Registers the checks for a 20-character creation timestamp field, each paired with a DSBD error
 * number through addPruefung. The numeric and length checks are always registered. Only when the
 * trimmed value is exactly 20 characters long is it split into two new Feld objects, which get
 * further checks. The first eight characters get a logical date check and a comparison with the
 * processing date given to the constructor. The next six characters get a logical time check.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSBD;>;")]
	public class PruefungDatumErstellung : AbstractFeldPruefung
	{
		/// <summary>
		/// Required length of the trimmed value; it is handed to PruefungLaenge and also decides
		/// whether the substring checks are registered at all.
		/// </summary>
		private const int LAENGE = 20;

		/// <summary>
		/// The date part is characters 0 to 7, since Substring takes a start and a length and 8 - 0
		/// gives 8 characters.
		/// </summary>
		private const int INDEX_DATUM_START = 0;

		private const int INDEX_DATUM_ENDE = 8;

		/// <summary>
		/// The time part is characters 8 to 13 (Substring(8, 6)); characters 14 to 19 are checked
		/// here only by the numeric and length checks.
		/// </summary>
		private const int INDEX_UHRZEIT_START = 8;

		private const int INDEX_UHRZEIT_ENDE = 14;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Date verarbeitungsDatum;

		[LineNumberTable(new byte[] { 159, 183, 137, 103 })]
		[Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSBD;>;Ljava/util/Date;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PruefungDatumErstellung(Feld feld, Date verarbeitungsDatum)
			: base(feld)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
		}

		[LineNumberTable(new byte[] { 159, 190, 114, 209, 115, 145, 127, 8, 107, 34, 139, 103, 145, 115, 146, 107, 35, 140, 105, 148 })]
		[Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void initialisierePruefungen()
		{
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSBD.DSBD080));
			PruefungLaenge pruefungLaenge = new PruefungLaenge(LAENGE, getFeld());
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSBD.DSBD082));
			// The substrings are cut now, at registration time, so this guard stops Substring from
			// throwing on a shorter value; a value of the wrong length gets only the numeric and
			// length checks.
			if (getFeld().getTrimmedValue() != null && getFeld().getTrimmedValue().Length == LAENGE)
			{
				Feld feld = new Feld(getFeld().getTrimmedValue().Substring(INDEX_DATUM_START, INDEX_DATUM_ENDE - INDEX_DATUM_START));
				PruefungDatumLogischRichtig pruefungDatumLogischRichtig = new PruefungDatumLogischRichtig(feld);
				// Uses DSBD082, the same error number as the length check.
				addPruefung(pruefungDatumLogischRichtig, new Fehler(FehlerNummerDSBD.DSBD082));
				PruefungDatumVorDatum pruefung = new PruefungDatumVorDatum(feld, verarbeitungsDatum);
				addPruefung(pruefung, new Fehler(FehlerNummerDSBD.DSBD084));
				Feld feld2 = new Feld(getFeld().getTrimmedValue().Substring(INDEX_UHRZEIT_START, INDEX_UHRZEIT_ENDE - INDEX_UHRZEIT_START));
				PruefungUhrzeitLogischRichtig pruefung2 = new PruefungUhrzeitLogischRichtig(feld2);
				addPruefung(pruefung2, new Fehler(FehlerNummerDSBD.DSBD086));
			}
		}
	}
}
