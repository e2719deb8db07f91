/*
 * Registers the checks for a 12-character number field by cutting the trimmed value into fixed
 * substrings and checking each part. A wrong length registers only the non-empty and length checks
 * and then stops, so every later Substring call runs on exactly 12 characters. If the length is
 * right, the first two characters must appear in BEREICHSNUMMER. Only then does pruefungenVsnr add
 * the test-list, birth-date and check-digit checks, and these rely on feldGeburtsdatum having been
 * set earlier. The test list comes from the shared WertelistenVerwaltungDeuev instance when the
 * object is constructed.
 */
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	public class PruefungVSNR : AbstractFeldPruefung
	{
		private const int INDEX_NUMMER_START_A = 0;

		private const int INDEX_NUMMER_ENDE_A = 8;

		private const int INDEX_BUCHSTABE_START = 8;

		private const int INDEX_BUCHSTABE_ENDE = 9;

		private const int INDEX_NUMMER_START_B = 9;

		private const int INDEX_NUMMER_ENDE_B = 12;

		private const int INDEX_BEREICHSNUMMER_START = 0;

		private const int INDEX_BEREICHSNUMMER_ENDE = 2;

		private const int INDEX_GEBURTSDATUM_BEGINN = 2;

		private const int INDEX_GEBURTSDATUM_ENDE = 8;

		private const int INDEX_PRUEFZIFFER_START = 11;

		private const int INDEX_PRUEFZIFFER_ENDE = 12;

		private const int LAENGE_VSNR = 12;

		private List testVsnr;

		private static List BEREICHSNUMMER;

		private Feld feldGeburtsdatum;

		private Feld bereichsnummer;

		/// <summary>
		/// Must run after feldGeburtsdatum is assigned and only for 12-character values, because it
		/// reads position 11. The check digit is computed from the whole trimmed value right away,
		/// and its string form becomes a one-entry list that character 11 must match; for example,
		/// a computed 7 requires the last character to be "7".
		/// </summary>
		private void pruefungenVsnr()
		{
			// DSAE089 is tied to the value being absent from the TEST_VSNR list loaded in the
			// constructor.
			addPruefung(new PruefungNotInList(testVsnr, getFeld()), new Fehler(FehlerNummerDSAE.DSAE089));
			addPruefung(new PruefungVersicherungsnummerGeburtsdatum(feldGeburtsdatum), new Fehler(FehlerNummerDSAE.DSAE086));
			int num = Pruefziffer.berechnePruefzifferDerVersicherungsnummer(getFeld().getTrimmedValue());
			Feld f = new Feld(getFeld().getTrimmedValue().Substring(11, 1));
			addPruefung(new PruefungInList(Arrays.asList(new string[1]
			{
				num.ToString()
			}), f), new Fehler(FehlerNummerDSAE.DSAE088));
		}

		static PruefungVSNR()
		{
			// Allowed two-character prefixes, checked against the first two characters of the
			// trimmed value.
			BEREICHSNUMMER = Arrays.asList(new string[54]
			{
				"02",
				"03",
				"04",
				"08",
				"09",
				"10",
				"11",
				"12",
				"13",
				"14",
				"15",
				"16",
				"17",
				"18",
				"19",
				"20",
				"21",
				"23",
				"24",
				"25",
				"26",
				"28",
				"29",
				"38",
				"39",
				"42",
				"43",
				"44",
				"48",
				"49",
				"50",
				"51",
				"52",
				"53",
				"54",
				"55",
				"56",
				"57",
				"58",
				"59",
				"60",
				"61",
				"63",
				"64",
				"65",
				"66",
				"68",
				"69",
				"78",
				"79",
				"80",
				"81",
				"82",
				"89"
			});
		}

		public PruefungVSNR(Feld feld)
			: base(feld)
		{
			testVsnr = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.TEST_VSNR);
		}

		public override void initialisierePruefungen()
		{
			if (getFeld().getTrimmedValue().Length != 12)
			{
				addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDSAE.DSAE082));
				addPruefung(new PruefungLaenge(12, getFeld()), new Fehler(FehlerNummerDSAE.DSAE082));
				return;
			}
			// Substring(2, 6) takes characters 2 through 7 and keeps them in a field so
			// pruefungenVsnr can check them as a date.
			feldGeburtsdatum = new Feld(getFeld().getTrimmedValue().Substring(2, 6));
			// Characters 0–7 and 9–11 must be numeric and character 8 must be one capital letter;
			// all three failures share DSAE082.
			Feld f = new Feld(getFeld().getTrimmedValue().Substring(0, 8));
			addPruefung(new PruefungNumerisch(f), new Fehler(FehlerNummerDSAE.DSAE082));
			Feld f2 = new Feld(getFeld().getTrimmedValue().Substring(9, 3));
			addPruefung(new PruefungNumerisch(f2), new Fehler(FehlerNummerDSAE.DSAE082));
			Feld f3 = new Feld(getFeld().getTrimmedValue().Substring(8, 1));
			addPruefung(new PruefungPattern(f3, "[A-Z]"), new Fehler(FehlerNummerDSAE.DSAE082));
			bereichsnummer = new Feld(getFeld().getTrimmedValue().Substring(0, 2));
			// A prefix outside the list skips the remaining checks. The list check below is
			// registered with a value already known to be absent, so its result carries DSAE084.
			if (BEREICHSNUMMER.contains(bereichsnummer.getTrimmedValue()))
			{
				pruefungenVsnr();
				return;
			}
			addPruefung(new PruefungInList(BEREICHSNUMMER, bereichsnummer), new Fehler(FehlerNummerDSAE.DSAE084));
		}
	}
}
