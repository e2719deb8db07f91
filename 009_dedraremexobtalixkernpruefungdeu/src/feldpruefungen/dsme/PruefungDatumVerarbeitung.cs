using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	/// <summary>
	/// Prüfung für das Feld DAV.
	/// 
	/// </summary>
	public class PruefungDatumVerarbeitung : AbstractFeldPruefung
	{
		/// <summary>
		/// Expected layout of 20 digits: chars 0–7 hold the date, chars 8–13 the time, and chars
		/// 14–19 are not split out here.
		/// </summary>
		private const int LAENGE = 20;
		private const int INDEX_DATUM_START = 0;
		private const int INDEX_DATUM_ENDE = 8;
		private const int INDEX_UHRZEIT_START = 8;
		private const int INDEX_UHRZEIT_ENDE = 14;

		private Feld feldDatumErstellung;

		/// <summary>
		/// Konstruktor.
		/// 
		/// </summary>
		public PruefungDatumVerarbeitung(Feld feld, Feld feldDatumErstellung) : base(feld)
		{
			this.feldDatumErstellung = feldDatumErstellung;
		}

		/// <summary>
		/// verabeitet die Prüfungen für das Feld DAV
		/// 
		/// </summary>
		public override void initialisierePruefungen()
		{
			// The numeric check and the length check both report DSME620, so either failure yields the
			// same error number.
			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSME.DSME620));

			PruefungLaenge pruefungLaenge = new PruefungLaenge(LAENGE, getFeld());
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSME.DSME620));
			// The value is only split when it is exactly 20 long. Otherwise the Substring calls
			// below would throw.
			if (getFeld().getTrimmedValue() != null && getFeld().getTrimmedValue().Length == LAENGE)
			{
				// Substring takes a start and a length, so (0, 8) gives the 8-character date.
				Feld feldDatum = new Feld(getFeld().getTrimmedValue().Substring(INDEX_DATUM_START, INDEX_DATUM_ENDE));

				PruefungLeerNumerisch pruefungLeerNumerisch = new PruefungLeerNumerisch(getFeld());

				PruefungDatumLogischRichtig pruefungDatumLogischRichtig = new PruefungDatumLogischRichtig(feldDatum);

				// Both checks are evaluated here rather than registered. A failure is then
				// re-added as an always-failing check so that DSME620 appears in the result.
				if (!pruefungLeerNumerisch.pruefe() && !pruefungDatumLogischRichtig.pruefe())
				{
					PruefungFuegeFehlerHinzu pruefungFuegeFehlerHinzu = new PruefungFuegeFehlerHinzu(getFeld());
					addPruefung(pruefungFuegeFehlerHinzu, new Fehler(FehlerNummerDSME.DSME620));
				}

				if (!pruefungLeerNumerisch.pruefe())
				{
					// Start 8 with length 14 − 8 = 6 gives the time portion.
					Feld feldUhrzeit = new Feld(getFeld().getTrimmedValue().Substring(INDEX_UHRZEIT_START, INDEX_UHRZEIT_ENDE - INDEX_UHRZEIT_START));

					PruefungUhrzeitLogischRichtig pruefungUhrzeitLogischRichtig = new PruefungUhrzeitLogischRichtig(feldUhrzeit);
					addPruefung(pruefungUhrzeitLogischRichtig, new Fehler(FehlerNummerDSME.DSME624));

					// The creation-date comparison is only added when isPruefbar allows it for DSME622
					// and feldDatumErstellung. The processing date must then not lie before the
					// creation date.
					if (isPruefbar(FehlerNummerDSME.DSME622, feldDatumErstellung))
					{
						Feld feldDatumDav = new Feld(feldDatumErstellung.getTrimmedValue().Substring(INDEX_DATUM_START, INDEX_DATUM_ENDE));

						PruefungDatumNachDatum pruefungDatumNachDatum = new PruefungDatumNachDatum(feldDatum, feldDatumDav);
						addPruefung(pruefungDatumNachDatum, new Fehler(FehlerNummerDSME.DSME622));
					}
				}
			}
		}
	}

}
