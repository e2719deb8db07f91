/*
 * Validates a 20-character creation timestamp field by registering checks on the whole value and,
 * when its length allows, on its date and time parts. The whole trimmed value is checked for being
 * numeric (DSKO050) and for length 20 (DSKO052). Only a value of exactly 20 characters is split.
 * The date part feeds a logical-date check and a comparison with the processing date given to the
 * constructor, and the time part feeds a logical-time check.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
	public class PruefungDatumErstellung : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// Required length of the trimmed value. It also gates the split below, so the Substring
		/// calls can never run past the end.
		/// </summary>
		private const int LAENGE = 20;
		
		/// <summary>
		/// Start indices are inclusive and end indices exclusive: the date spans characters 0 to 7
		/// (Substring(0, 8)) and the time spans characters 8 to 13 (Substring(8, 6)). Characters 14
		/// to 19 get no check of their own.
		/// </summary>
		private const int INDEX_DATUM_START = 0;
		
		private const int INDEX_DATUM_ENDE = 8;
		
		private const int INDEX_UHRZEIT_START = 8;
		
		private const int INDEX_UHRZEIT_ENDE = 14;
		
		/// <summary>
		/// Reference date for the DSKO054 check. The constructor stores it, and only
		/// initialisierePruefungen reads it.
		/// </summary>
		private readonly java.util.Date verarbeitungsDatum;
		
		public override void initialisierePruefungen()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefung = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(getFeld(), true);
			addPruefung(pruefung, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.DSKO050));
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge pruefung2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge(LAENGE, getFeld());
			addPruefung(pruefung2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.DSKO052));
			// For a null trimmed value or any length other than 20, only the two whole-field
			// checks are registered, so only DSKO050 and DSKO052 can be reported.
			if (getFeld().getTrimmedValue() != null && getFeld().getTrimmedValue().Length == LAENGE)
			{
				de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(getFeld().getTrimmedValue().Substring(INDEX_DATUM_START, INDEX_DATUM_ENDE - INDEX_DATUM_START));
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig pruefung3 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumLogischRichtig(feld);
				// A logically invalid date reports DSKO052, the same code as a wrong overall
				// length.
				addPruefung(pruefung3, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.DSKO052));
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum pruefung4 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungDatumVorDatum(feld, verarbeitungsDatum);
				addPruefung(pruefung4, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.DSKO054));
				// The six time characters become their own field. For example, if characters 8 to
				// 13 are "235959", that string is what the time check sees.
				de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld2 = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(getFeld().getTrimmedValue().Substring(INDEX_UHRZEIT_START, INDEX_UHRZEIT_ENDE - INDEX_UHRZEIT_START));
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungUhrzeitLogischRichtig pruefung5 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungUhrzeitLogischRichtig(feld2);
				addPruefung(pruefung5, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO.DSKO056));
			}
		}
		
		public PruefungDatumErstellung(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, java.util.Date verarbeitungsDatum)
			: base(feld)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
		}
	}
}
