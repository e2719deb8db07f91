/*
 * Validates a 12-character number field in a DBBM record by cutting it into parts and registering
 * a check for each part. A blank value gets no checks. Any other length gets only the non-empty
 * and length checks, both error AOU. At full length the first eight and last three characters must
 * be numeric and the ninth must be an uppercase letter (AOU), and the leading two-character area
 * number is looked up in the BZW list. A known area number leads on to PruefungenVsnr, which adds
 * the birth-date check (AOW) and the check-digit comparison (AOX); an unknown one is reported as
 * AOV instead.
 */
using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.strings;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm
{
	public class PruefungAVsnr : AbstractFeldPruefung<FeldNameDBBM, FehlerNummerDBBM>
	{
		/// <summary>
		/// Each END is START plus the part length, as Substring needs. The layout is area number
		/// 0–1, birth date 2–7, first digit block 0–7, letter 8, last digit block 9–11, with 11 as
		/// the check digit. For "12345678A123" this gives area "12", date "345678", letter "A",
		/// blocks "12345678" and "123", and check digit "3".
		/// </summary>
		private const int LAENGE_VSNR = 12;
		private const int INDEX_NUMMER_START_A = 0;
		private const int INDEX_NUMMER_ENDE_A = 0 + 8;
		private const int INDEX_BUCHSTABE_START = 8;
		private const int INDEX_BUCHSTABE_ENDE = 8 + 1;
		private const int INDEX_NUMMER_START_B = 9;
		private const int INDEX_NUMMER_ENDE_B = 9 + 3;
		private const int INDEX_BEREICHSNUMMER_START = 0;
		private const int INDEX_BEREICHSNUMMER_ENDE = 0 + 2;
		private const int INDEX_GEBURTSDATUM_BEGINN = 2;
		private const int INDEX_GEBURTSDATUM_ENDE = 2 + 6;
		private const int INDEX_PRUEFZIFFER_START = LAENGE_VSNR - 1;
		private const int INDEX_PRUEFZIFFER_ENDE = LAENGE_VSNR - 0;
		/// <summary>
		/// Area numbers allowed in the first two characters, fetched from the registry once per
		/// instance.
		/// </summary>
		private IList<string> vsnrBereichsnummernList;
		/// <summary>
		/// Set in initialisierePruefungen before PruefungenVsnr reads it; it stays null while the
		/// value has the wrong length.
		/// </summary>
		private Feld<FeldNameDSME> feldVsnrGeburtsdatum;
		private Feld<FeldNameDSME> bereichsnummer;
		/// <exception cref="UngueltigeDatenException"/>
		private void PruefungenVsnr()
		{
			PruefungVersicherungsnummerGeburtsdatum pruefung = new PruefungVersicherungsnummerGeburtsdatum(feldVsnrGeburtsdatum);
			Fehler fehler = new Fehler(FehlerNummerDBBM.AOW);
			AddPruefung(pruefung, fehler);
			// The expected digit is computed at this point from the whole trimmed value. The
			// single-entry list holds its decimal text, so the check passes only if character 11
			// matches it; for example pz 3 gives the list ["3"].
			int pz = Pruefziffer.BerechnePruefzifferDerVersicherungsnummer(GetFeld().GetTrimmedValue());
			Feld<FeldNameDSME> pruefZiffer = new Feld<FeldNameDSME>(GetFeld().GetTrimmedValue().Substring(INDEX_PRUEFZIFFER_START, INDEX_PRUEFZIFFER_ENDE - INDEX_PRUEFZIFFER_START));
			PruefungInList pruefungInliste = new PruefungInList(new List<string>(new string[] { "" + pz }), pruefZiffer);
			Fehler fehlerInliste = new Fehler(FehlerNummerDBBM.AOX);
			AddPruefung(pruefungInliste, fehlerInliste);
		}
		public PruefungAVsnr(Feld<FeldNameDBBM> feld) : base(feld)
		{
			vsnrBereichsnummernList = WertelistenVerwaltungDeuev.GetInstance().GetWerteliste(ListenTypDeuev.BZW);
		}
		/// <exception cref="UngueltigeDatenException"/>
		public override void initialisierePruefungen()
		{
			if (GetFeld().GetTrimmedValue().Length > 0)
			{
				if (GetFeld().GetTrimmedValue().Length != LAENGE_VSNR)
				{
					PruefungNichtLeer pruefungLeer = new PruefungNichtLeer(GetFeld());
					Fehler fehlerLeer = new Fehler(FehlerNummerDBBM.AOU);
					AddPruefung(pruefungLeer, fehlerLeer);
					PruefungLaenge pruefung = new PruefungLaenge(LAENGE_VSNR, GetFeld());
					Fehler fehler = new Fehler(FehlerNummerDBBM.AOU);
					AddPruefung(pruefung, fehler);
				}
				else
				{
					feldVsnrGeburtsdatum = new Feld<FeldNameDSME>(GetFeld().GetTrimmedValue().Substring(INDEX_GEBURTSDATUM_BEGINN, INDEX_GEBURTSDATUM_ENDE - INDEX_GEBURTSDATUM_BEGINN));
					Feld<FeldNameDSME> nummerA = new Feld<FeldNameDSME>(GetFeld().GetTrimmedValue().Substring(INDEX_NUMMER_START_A, INDEX_NUMMER_ENDE_A - INDEX_NUMMER_START_A));
					PruefungNumerisch pruefungNummerA = new PruefungNumerisch(nummerA);
					AddPruefung(pruefungNummerA, new Fehler(FehlerNummerDBBM.AOU));
					Feld<FeldNameDSME> nummerB = new Feld<FeldNameDSME>(GetFeld().GetTrimmedValue().Substring(INDEX_NUMMER_START_B, INDEX_NUMMER_ENDE_B - INDEX_NUMMER_START_B));
					PruefungNumerisch nummerB2 = new PruefungNumerisch(nummerB);
					AddPruefung(nummerB2, new Fehler(FehlerNummerDBBM.AOU));
					Feld<FeldNameDSME> buchstabe = new Feld<FeldNameDSME>(GetFeld().GetTrimmedValue().Substring(INDEX_BUCHSTABE_START, INDEX_BUCHSTABE_ENDE - INDEX_BUCHSTABE_START));
					PruefungPattern pruefungPattern = new PruefungPattern(buchstabe, "[A-Z]");
					AddPruefung(pruefungPattern, new Fehler(FehlerNummerDBBM.AOU));
					bereichsnummer = new Feld<FeldNameDSME>(GetFeld().GetTrimmedValue().Substring(INDEX_BEREICHSNUMMER_START, INDEX_BEREICHSNUMMER_ENDE - INDEX_BEREICHSNUMMER_START));
					// Only a known area number goes on to the birth-date and check-digit checks.
					// Otherwise the in-list check against the same list reports the mismatch as
					// AOV.
					if (vsnrBereichsnummernList.Contains(bereichsnummer.GetTrimmedValue()))
					{
						PruefungenVsnr();
					}
					else
					{
						PruefungInList pruefung = new PruefungInList(vsnrBereichsnummernList, bereichsnummer);
						AddPruefung(pruefung, new Fehler(FehlerNummerDBBM.AOV));
					}
				}
			}
		}
	}
}
