/*
 * Validates a 20-character creation timestamp: it must be numeric and exactly 20 long. When it is,
 * the first 8 characters are checked as a logical date not after the processing date, and
 * characters 8 to 13 as a valid time. Unless vfmm is in VFMM_UNGLEICH, the first 14 characters are
 * also compared with the processing date combined with the first 6 characters of zeitangaben. An
 * error recorded directly in ergebnis is reported only when the registered checks succeed.
 */
using System;
using System.Collections.Generic;
using Obtalix.Kernpruefung.Deuev.Basis.Feldpruefung;
using Obtalix.Kernpruefung.Deuev.Basis.Model;
using Obtalix.Kernpruefung.Deuev.Basis.Pruefungen;
using Obtalix.Kernpruefung.Deuev.Feldpruefungen.Utils;
using Obtalix.Kernpruefung.Deuev.Model.Feld;
using Obtalix.Kernpruefung.Deuev.Model.Fehler;

namespace Obtalix.Kernpruefung.Deuev.Feldpruefungen.Dsme
{
	public class PruefungDatumErstellung : AbstractFeldPruefung
	{
		private static List<string> VFMM_UNGLEICH = new List<string>() { "AGDEU", "AGTRV", "WLTKV" };

		private const int LAENGE = 20;

		private const int INDEX_DATUM_START = 0;
		private const int INDEX_DATUM_ENDE = 8;
		private const int INDEX_UHRZEIT_START = 8;
		private const int INDEX_UHRZEIT_ENDE = 14;

		private const int INDEX_ZEITANGABEN_START = 0;
		private const int INDEX_ZEITANGABEN_ENDE = 6;

		private DateTime verarbeitungsDatum;
		private string zeitangaben;

		private string vfmm;

		private FeldPruefungErgebnis<FehlerNummerDSME> ergebnis;

		public PruefungDatumErstellung(Feld feld, DateTime verarbeitungsDatum, string zeitangaben, string vfmm)
			: base(feld)
		{
			this.verarbeitungsDatum = verarbeitungsDatum;
			this.zeitangaben = zeitangaben;
			this.vfmm = vfmm;

			this.ergebnis = new FeldPruefungErgebnis<FehlerNummerDSME>();
		}

		public override void InitialisierePruefungen()
		{
			AddPruefung(new PruefungNumerisch(GetFeld(), true), new Fehler(FehlerNummerDSME.DATUM_UHR_ERSTELLUNG_KEINE_ZIFFERN));
			AddPruefung(new PruefungLaenge(LAENGE, GetFeld()), new Fehler(FehlerNummerDSME.DATUM_UHR_ERSTELLUNG_FALSCHE_LAENGE));
			// Sub-checks are added only at exactly 20 characters, so every Substring below stays
			// in range; otherwise only the numeric and length errors can apply.
			if (GetFeld().GetTrimmedValue() != null && GetFeld().GetTrimmedValue().Length == LAENGE)
			{
				// Substring(0, 8) covers characters 0 to 7. The time part is characters 8 to 13,
				// and the last 6 of the 20 are not examined separately.
				Feld feldDatum = new Feld(GetFeld().GetTrimmedValue().Substring(INDEX_DATUM_START, INDEX_DATUM_ENDE - INDEX_DATUM_START));
				AddPruefung(new PruefungDatumLogischRichtig(feldDatum), new Fehler(FehlerNummerDSME.DATUM_UHR_ERSTELLUNG_FALSCHE_LAENGE));
				AddPruefung(new PruefungDatumVorDatum(feldDatum, verarbeitungsDatum), new Fehler(FehlerNummerDSME.DATUM_UHR_ERSTELLUNG_ZUKUNFT));

				Feld feldUhrzeit = new Feld(GetFeld().GetTrimmedValue().Substring(INDEX_UHRZEIT_START, INDEX_UHRZEIT_ENDE - INDEX_UHRZEIT_START));
				AddPruefung(new PruefungUhrzeitLogischRichtig(feldUhrzeit), new Fehler(FehlerNummerDSME.DATUM_UHR_ERSTELLUNG_UND_UHR_FOLGE_UEBERMITTLUNG_FALSCH));

				if (!VFMM_UNGLEICH.Contains(vfmm))
				{
					Feld feldDatumUhrzeitErstellung = new Feld(GetFeld().GetTrimmedValue().Substring(INDEX_DATUM_START, INDEX_UHRZEIT_ENDE - INDEX_DATUM_START));
					// zeitangaben needs at least 6 characters, or Substring throws; only its first
					// 6 are combined with the processing date.
					DateTime? verarbeitungsdatumZeitangaben = DateUtils.FuegeDatumUhrzeitHinzu(verarbeitungsDatum, zeitangaben.Substring(INDEX_ZEITANGABEN_START, INDEX_ZEITANGABEN_ENDE - INDEX_ZEITANGABEN_START));
					if (verarbeitungsdatumZeitangaben != null)
					{
						AddPruefung(new PruefungUhrzeitNachUhrzeit(feldDatumUhrzeitErstellung, verarbeitungsdatumZeitangaben.Value), new Fehler(FehlerNummerDSME.DATUM_UHR_ERSTELLUNG_ZUKUNFT_PROPH));
					}
					else
					{
						// When the combined value is null, no comparison check can be registered,
						// so the error is stored directly for Pruefe to return.
						ergebnis.AddFehler(new Fehler(FehlerNummerDSME.DATUM_UHR_ERSTELLUNG_ZUKUNFT_PROPH));
					}
				}
			}
		}

		public override FeldPruefungErgebnis<FehlerNummerDSME> Pruefe()
		{
			FeldPruefungErgebnis<FehlerNummerDSME> erg = base.Pruefe();
			// A failure from the registered checks wins; on success, even with hints, the base
			// result is replaced by ergebnis.
			if (erg == null || erg.IsErfolgreichInklHinweis())
			{
				erg = this.ergebnis;
			}
			return erg;
		}
	}
}
