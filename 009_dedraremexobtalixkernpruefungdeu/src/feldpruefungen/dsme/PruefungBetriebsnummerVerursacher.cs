/*
 * Builds the checks for the causing party's operating number field, using the group field, the
 * VSTR field and the vfmm value given at construction. A non-empty check is added unless the
 * trimmed group value is "205"; all further checks are added only when the field's trimmed value
 * is non-empty. These are a check against the test-number value list, a PruefungBetriebsnummer
 * check, and at most one case-specific list check. The vfmm cases are tried first, in order, and
 * only when none matches does the VSTR value choose between requiring and forbidding the prefixes
 * "980" and "098".
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	using System.Runtime.CompilerServices;
	using Arrays = java.util.Arrays;

	using List = java.util.List;

	using String = java.lang.String;

	/// <summary>
	/// Prüfvorschrift Prüfung Betriebsnummer Verursacher
	/// </summary>
	public class PruefungBetriebsnummerVerursacher : AbstractFeldPruefung
	{
		/// <summary>
		/// Start and end of the substring for the first-three-digits helper field: indices 0, 1 and
		/// 2, so "98012345" gives "980".
		/// </summary>
		private const int INDEX_ERSTENDREI_START = 0;
		private const int INDEX_ERSTENDREI_ENDE = 3;
		private Feld feldPersGr;
		private Feld feldVSTR;
		private List testBbnr;
		private string vfmm;
		/// <summary>
		/// Serves both the 0C/0G case, where the prefix must be in this list, and the 0A/0B case,
		/// where it must not be.
		/// </summary>
		private static List ERLAUBTER_ANFANG = Arrays.asList("980", "098");
		private static List ERLAUBTE_BETRIEBSNR_BWTRV = Arrays.asList("32349289");
		private static List ERLAUBTE_BETRIEBSNR_BZTRV = Arrays.asList("38065304");
		/// <summary>
		/// Holds a prefix, so it is checked against the three-character helper field and not the
		/// full value.
		/// </summary>
		private static List ERLAUBTER_ANFANG_PVTRV = Arrays.asList("996");
		private static List ERLAUBTE_BETRIEBSNR_KSTRV_KSTKV = Arrays.asList("01085914", "28180427");
		private static List ERLAUBTE_BETRIEBSNR_ZFTRV = Arrays.asList("02998824");
		private static List ERLAUBTE_BETRIEBSNR_RVTZF = Arrays.asList("90209055");


		public PruefungBetriebsnummerVerursacher(Feld feld, Feld feldPersGr, Feld feldVSTR, string vfmm) : base(feld)
		{
			this.feldPersGr = feldPersGr;
			this.feldVSTR = feldVSTR;
			// The test-number list is fetched once per instance from the shared value-list
			// registry when the object is built.
			testBbnr = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.TEST_BETRIEBSNUMMERN);
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// 1.1.
			if (String.instancehelper_compareTo(feldPersGr.getTrimmedValue(), "205") != 0)
			{
				AbstractPruefung p = new PruefungNichtLeer(getFeld());
				addPruefung(p, new Fehler(FehlerNummerDSME.DSME140));
			}
			// 1.2.
			// Prüfung nur, falls Feld gefüllt!
			if (String.instancehelper_length(getFeld().getTrimmedValue()) > 0)
			{
				AbstractPruefung p = new PruefungNotInList(testBbnr, getFeld());
				addPruefung(p, new Fehler(FehlerNummerDSME.DSME141));
				// 2
				p = new PruefungBetriebsnummer(getFeld());
				addPruefung(p, new Fehler(FehlerNummerDSME.DSME142));
				// 3
				Feld prualfeld;
				// Hilfsfeld bilden
				if (String.instancehelper_length(getFeld().getTrimmedValue()) > 3)
				{
					prualfeld = new Feld(String.instancehelper_substring(getFeld().getTrimmedValue(), INDEX_ERSTENDREI_START, INDEX_ERSTENDREI_ENDE));
				}
				else
				{
					// The placeholder "invalid" is not among the prefix lists, so short values
					// never match a prefix.
					prualfeld = new Feld("invalid");
				}
				// Fall BWTRV
				if (String.instancehelper_compareTo(vfmm, "BWTRV") == 0)
				{
					p = new PruefungInList(ERLAUBTE_BETRIEBSNR_BWTRV, getFeld());
					addPruefung(p, new Fehler(FehlerNummerDSME.DSME146));
				}
				// Fall BZTRV
				else if (String.instancehelper_compareTo(vfmm, "BZTRV") == 0)
				{
					p = new PruefungInList(ERLAUBTE_BETRIEBSNR_BZTRV, getFeld());
					addPruefung(p, new Fehler(FehlerNummerDSME.DSME148));
				}
				// Fall PVTRV
				else if (String.instancehelper_compareTo(vfmm, "PVTRV") == 0)
				{
					p = new PruefungInList(ERLAUBTER_ANFANG_PVTRV, prualfeld);
					addPruefung(p, new Fehler(FehlerNummerDSME.DSME150));
				}
				// Fall KSTRV oder KSTKV
				else if(String.instancehelper_compareTo(vfmm, "KSTKV") == 0 || String.instancehelper_compareTo(vfmm, "KSTRV") == 0)
				{
					p = new PruefungInList(ERLAUBTE_BETRIEBSNR_KSTRV_KSTKV, getFeld());
					addPruefung(p, new Fehler(FehlerNummerDSME.DSME154));
				}
				// Fall ZFTRV
				else if(String.instancehelper_compareTo(vfmm, "ZFTRV") == 0)
				{
					p = new PruefungInList(ERLAUBTE_BETRIEBSNR_ZFTRV, getFeld());
					addPruefung(p, new Fehler(FehlerNummerDSME.DSME155));
				}
				// Fall RVTZF
				else if(String.instancehelper_compareTo(vfmm, "RVTZF") == 0)
				{
					p = new PruefungInList(ERLAUBTE_BETRIEBSNR_RVTZF, getFeld());
					addPruefung(p, new Fehler(FehlerNummerDSME.DSME159));
				}
					// Normalfall, d.h. Prüfung auf 0C, 0G
				else if (String.instancehelper_compareTo(feldVSTR.getTrimmedValue(), "0C") == 0 || String.instancehelper_compareTo(feldVSTR.getTrimmedValue(), "0G") == 0)
				{
					p = new PruefungInList(ERLAUBTER_ANFANG, prualfeld);
					addPruefung(p, new Fehler(FehlerNummerDSME.DSME143));
				}
					// falls 0A, 0B darf die Betriebsnr nicht mit 098 oder 980 beginnen
				else if (String.instancehelper_compareTo(feldVSTR.getTrimmedValue(), "0A") == 0 || String.instancehelper_compareTo(feldVSTR.getTrimmedValue(), "0B") == 0)
				{
					p = new PruefungNotInList(ERLAUBTER_ANFANG, prualfeld);
					addPruefung(p, new Fehler(FehlerNummerDSME.DSME144));
				}
			}
		}
	}
}
