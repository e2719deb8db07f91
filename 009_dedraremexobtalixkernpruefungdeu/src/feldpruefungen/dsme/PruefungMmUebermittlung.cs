using System;
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{

	/// <summary>
	/// Prüfung für das Feld MMÜ.
	/// 
	/// </summary>
	public class PruefungMmUebermittlung : AbstractFeldPruefung
	{

		/// <summary>
		/// Any value outside this list fails with error DSME380. An empty value is not checked against
		/// the list.
		/// </summary>
		private static readonly List ERLAUBTE_WERTE = Arrays.asList(new string[] { "1", "2", "4", "5", "6", "9" });

		private const string STORNIERUNG = "2";

		private static readonly List VFMM_4 = Arrays.asList(new string[] { "KVTRV", "KVTWL", "WLTKV", "RVTKV", "DSTBF" });

		private static readonly List VFMM_GRUNDSTELLUNG = Arrays.asList(new string[] { "BATRV", "KTTRV", "BWTRV", "BZTRV", "ZFTRV", "PVTRV" });

		private FeldPruefungErgebnis pruefungErgebnis;

		private Baustein bausteinDbme;
		private Baustein bausteinDbso;
		private Baustein bausteinDbkv;
		private string vfmm;

		/// <summary>
		/// Konstruktor.
		/// 
		/// </summary>
		public PruefungMmUebermittlung(Feld feld, Baustein bausteinDbme, Baustein bausteinDbso, Baustein bausteinDbkv, string vfmm) : base(feld)
		{
			this.bausteinDbme = bausteinDbme;
			this.bausteinDbso = bausteinDbso;
			this.bausteinDbkv = bausteinDbkv;
			this.vfmm = vfmm;
		}

		/// <summary>
		/// verabeitet die Prüfungen für das Feld MMÜ.
		/// 
		/// </summary>
		public override void initialisierePruefungen()
		{
			// A fresh result on each initialisation. Errors found directly here are kept apart
			// from the registered checks; pruefe reads them back.
			pruefungErgebnis = new FeldPruefungErgebnis();
			// Wraps vfmm in a field so it can go through the same list check as a record field.
			Feld feldVfmm = new Feld(vfmm);

			if (getFeld().getTrimmedValue().Length > 0)
			{
				PruefungInList listePruefung = new PruefungInList(ERLAUBTE_WERTE, getFeld());
				addPruefung(listePruefung, new Fehler(FehlerNummerDSME.DSME380));
			}

			// A cancellation ("2") needs at least one of DBME KENNZ_STORNO, DBSO KENNZ_STORNO_SOFORT or DBKV KENNZ_STORNO to be "J".
			// A block that is null counts as not "J". For example, "2" with all three blocks null
			// gives error DSME384.
			if (getFeld().getTrimmedValue().CompareTo(STORNIERUNG) == 0 && ((bausteinDbme == null || bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO).getTrimmedValue().CompareTo("J") != 0) && (bausteinDbso == null || bausteinDbso.getFeld(FeldNameDBSO.KENNZ_STORNO_SOFORT).getTrimmedValue().CompareTo("J") != 0) && (bausteinDbkv == null || bausteinDbkv.getFeld(FeldNameDBKV.KENNZ_STORNO).getTrimmedValue().CompareTo("J") != 0)))
			{
				pruefungErgebnis.addFehler(new Fehler(FehlerNummerDSME.DSME384));
			}

			if (getFeld().getTrimmedValue().CompareTo("4") == 0)
			{
				PruefungInList listePruefung = new PruefungInList(VFMM_4, feldVfmm, true);
				addPruefung(listePruefung, new Fehler(FehlerNummerDSME.DSME382));
			}

			// For these vfmm values the field must stay empty, whatever its content.
			if (VFMM_GRUNDSTELLUNG.contains(vfmm))
			{
				PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
				addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSME.DSME381));
			}
		}

		/// <summary>
		/// verabeitet die Prüfungen für das Feld MMÜ.
		/// 
		/// </summary>
		public override FeldPruefungErgebnis pruefe()
		{
			// An error found during initialisation, currently only DSME384, is returned alone. In that
			// case none of the registered checks run.
			if (!pruefungErgebnis.getFehlerListe().isEmpty())
			{
				return pruefungErgebnis;
			}
			return pruefeMitAbbruch();
		}
	}

}
