/*
 * Checks a DBME field whose own value must be "J" or "N" (case-insensitive), reporting DBME010
 * otherwise. When the value is "N", it adds checks that compare the person group, reason and
 * nationality fields of the accompanying DSME block. The constructor caches those three fields
 * once. `initialisierePruefungen` registers the single-field check, and
 * `initialisiereBausteinUebergreifendePruefungen` reads the current values to decide which
 * cross-block checks to register.
 */
#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	using System;
	using System.Runtime.CompilerServices;
	using Serializable = java.io.Serializable;
	using Arrays = java.util.Arrays;
	using List = java.util.List;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using PruefungGleicherString = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungGleicherString;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNotInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
	using FeldNameDBME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using FehlerNummerDBME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME;

	public class PruefungKennzStorno : AbstractFeldPruefung
	{
		private const string KEINE_STORNIERUNG = "N";
		private const string MELD_ENDBESCH = "40";
		private const string MELD_UNSTAENDBESCH = "59";
		private const string KURZFR_BESCH = "202";
		private const string UNSTAEND_BESCH = "205";
		private static readonly List ERLBT_ZCHN_010 = Arrays.asList("J", "N");

		/// <summary>
		/// Nationality codes that DBME018 rejects, applied only when the reason is one of
		/// MELD_N_STORNIERUNG.
		/// </summary>
		private static readonly List UNZLG_LAENDER_018 = Arrays.asList("138", "132", "133", "276", "527", "533", "195", "199", "295", "299", "395", "399", "495", "499", "595", "599");

		private static readonly List MELD_N_STORNIERUNG = Arrays.asList("10", "11", "12", "13");

		/// <summary>
		/// These cached DSME fields are NonSerialized, so they are null after deserialization, just
		/// as when no DSME block was passed.
		/// </summary>
		[NonSerialized]
		private Feld feldDSMEPersgr;

		[NonSerialized]
		private Feld feldDSMEGd;

		[NonSerialized]
		private Feld feldDSMEStaatsAng;


		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="feld"> der Inhalt des Feldes muss dabei nicht stimmen, aber das hier
		/// übergebene Feld darf nicht null sein. </param>
		/// <param name="bausteinDSME"> der dazugehörige DSME-Baustein, kann auch null sein. </param>
		public PruefungKennzStorno(Feld feld, Baustein bausteinDSME) : base(feld)
		{
			// Without a DSME block all three fields stay null, and the cross-block method then
			// sees an empty reason.
			if (bausteinDSME != null)
			{
				feldDSMEPersgr = bausteinDSME.getFeld(FeldNameDSME.PERSONENGRUPPE);
				feldDSMEGd = bausteinDSME.getFeld(FeldNameDSME.ABGABEGRUND);
				feldDSMEStaatsAng = bausteinDSME.getFeld(FeldNameDSME.STAATSANGEHOERIGKEITS_SC);
			}
		}

		public override void initialisierePruefungen()
		{
			PruefungInList pruefungInList = new PruefungInList(ERLBT_ZCHN_010, getFeld(), true);
			addPruefung(pruefungInList, new Fehler(FehlerNummerDBME.DBME010));
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// Upper-casing lets "n" take the same path as "N"; any other value registers no
			// cross-block check at all.
			string kennzStorno = getFeld().getTrimmedValue().ToUpper();
			if (KEINE_STORNIERUNG.Equals(kennzStorno))
			{
				// An absent reason field becomes "", which matches neither "59" nor the 10–13
				// list, so DBME013 and DBME018 are then never registered.
				string meldeart = feldDSMEGd != null ? StringUtils.stripToEmpty(feldDSMEGd.getTrimmedValue()) : "";

				// The && short-circuits, so the person group value is read only after isPruefbar
				// accepts the field; for example, a person group of "202" requires the reason to
				// equal "40".
				if (isPruefbar(FehlerNummerDBME.DBME012, feldDSMEPersgr) && KURZFR_BESCH.Equals(feldDSMEPersgr.getTrimmedValue()))
				{
					PruefungGleicherString pruefungGleicherString = new PruefungGleicherString(feldDSMEGd, MELD_ENDBESCH);
					addPruefungBausteinUebergreifend(pruefungGleicherString, new Fehler(FehlerNummerDBME.DBME012));
				}

				// One isPruefbar call guards both DBME013 and DBME018, so both nested checks depend on the
				// person-group field even though DBME018 reads nationality.
				if (isPruefbar(Arrays.asList(FehlerNummerDBME.DBME013, FehlerNummerDBME.DBME018), feldDSMEPersgr))
				{
					// For example, a reason of "59" requires the person group to be "205".
					if (MELD_UNSTAENDBESCH.Equals(meldeart))
					{
						PruefungGleicherString pruefungGleicherString = new PruefungGleicherString(feldDSMEPersgr, UNSTAEND_BESCH);
						addPruefungBausteinUebergreifend(pruefungGleicherString, new Fehler(FehlerNummerDBME.DBME013));
					}

					// Reasons "10" to "13" forbid the nationality codes in UNZLG_LAENDER_018.
					if (MELD_N_STORNIERUNG.contains(meldeart))
					{
						PruefungNotInList pruefungNotInList = new PruefungNotInList(UNZLG_LAENDER_018, feldDSMEStaatsAng);
						addPruefungBausteinUebergreifend(pruefungNotInList, new Fehler(FehlerNummerDBME.DBME018));
					}
				}
			}
		}
	}

}
