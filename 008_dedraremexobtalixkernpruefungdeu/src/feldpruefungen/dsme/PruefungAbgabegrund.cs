/*
 * Checks an Abgabegrund field against the other fields of the same record and attaches a DSME
 * error number to each failed rule. The constructor stores those fields and building blocks and
 * loads three value lists. initialisierePruefungen must run before pruefe, because it creates
 * pruefungFehler and registers every check from the values present at that moment. Along the way
 * it calls fehlernummerME248, which builds a modified copy of the switch table and registers one
 * similarity check with a pattern chosen mainly by the Abgabegrund. pruefe runs the inherited
 * checks and, only when they pass, returns pruefungFehler, which holds an error set directly
 * rather than through a check.
 */
using System;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	/// <summary>
	/// The static lists are filled once and shared by every instance. The instance fields hold the
	/// neighbouring fields of one record, which initialisierePruefungen and fehlernummerME248 read.
	/// </summary>
	public class PruefungAbgabegrund : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// SOFORTMELDUNG is used inside GD_VSNR_VERLANGT, GD_GESETZL_UNFALLVERS and
		/// GD_PERSGR_GRUNDSTELLUNG, so changing it changes all three lists together.
		/// </summary>
		private const string SOFORTMELDUNG = "20";
		/// <summary>
		/// Each static list comes from Arrays.asList and is only read through contains. Such a list
		/// has a fixed size and rejects add or remove, and contains compares with equals, so string
		/// entries must match exactly, including case and spaces.
		/// </summary>
		private static java.util.List VFMM_AGTRV;
		private static java.util.List VFMM_GRUNDSTELLUNG1;
		private static java.util.List VFMM_GRUNDSTELLUNG2;
		private static java.util.List VFMM_99;
		private static java.util.List VFMM_BUNDESWEHRZIVIL;
		private static java.util.List VFMM_UNSTAENDIG_BESCH;
		private static java.util.List VFMM_ABMELDUNG_KRANKENKASSE;
		private static java.util.List VFMM_MONATSMELDUNG;
		private static java.util.List PERSGR_KURZBESCH;
		private static java.util.List PERSGR_ENTGELT_ALTER;
		private static java.util.List PERSGR_BEHIN_REHAB;
		private static java.util.List GD_KUENSTLER_UNGLEICH;
		private static java.util.List GD_KUENSTLER_BBNRVU;
		private static java.util.List GD_99;
		private static java.util.List GD_BUNDESWEHRZIVIL;
		private static java.util.List GD_PRIVATE_PK;
		private static java.util.List GD_VSTR;
		private static java.util.List GD_BEHIN_REHAB;
		private static java.util.List GD_VSNR_VERLANGT;
		private static java.util.List GD_KURZFRISTIG_BESCH;
		private static java.util.List GD_ABMELDUNG_KRANKENKASSE;
		private static java.util.List GD_GESETZL_UNFALLVERS;
		private static java.util.List GD_MONATSMELD_UNZUL;
		private static java.util.List GD_PERSGR_GRUNDSTELLUNG;
		private static java.util.List VSTR_GD;
		private static java.util.List BETRIEBSNUMMER_BEHIN_REHAB;
		private static java.util.List BETRIEBSNUMMER_KNAPPSCHAFT;
		private const int ANMELDUNG_MIN = 10;
		private const int ANMELDUNG_MAX = 13;
		private const int INT_SOFORTMELDUNG = 20;
		private const int AN_ABMELDUNG = 40;
		private const int ENTGELTERSATZLEISTUNG_ALTER = 56;
		private const int GKV_MONATSMELDUNG = 58;
		private const int UNSTAENDIG_BESCHAEFTIGTE = 59;
		private const string PERS_KUENSTLER = "203";
		private const string PERS_KURZFRISTIG_BESCH = "202";
		private const string PERS_GESETZL_UNFALLVERS = "190";
		private static java.util.List PERS_MONATSMELD_UNZUL;
		private const string VFMM_RUECKMELDUNG = "RVTAG";
		private const string VF_RUECKMELDUNG = "RVSNR";
		private static java.util.List SCHALTTABELLE_UEBERSPRINGEN;
		private static java.util.List DBVR_GD_1;
		private static java.util.List DBVR_GD_2;
		private static java.util.List DBVR_GD_3;
		private static java.util.List DBVR_GD_4;
		private const int ABGABEGRUND_10 = 10;
		private const int ABGABEGRUND_11 = 11;
		private const int ABGABEGRUND_12 = 12;
		private const int ABGABEGRUND_13 = 13;
		private const int ABGABEGRUND_20 = 20;
		private const int ABGABEGRUND_30 = 30;
		private const int ABGABEGRUND_31 = 31;
		private const int ABGABEGRUND_32 = 32;
		private const int ABGABEGRUND_33 = 33;
		private const int ABGABEGRUND_34 = 34;
		private const int ABGABEGRUND_35 = 35;
		private const int ABGABEGRUND_36 = 36;
		private const int ABGABEGRUND_40 = 40;
		private const int ABGABEGRUND_49 = 49;
		private const int ABGABEGRUND_50 = 50;
		private const int ABGABEGRUND_51 = 51;
		private const int ABGABEGRUND_52 = 52;
		private const int ABGABEGRUND_53 = 53;
		private const int ABGABEGRUND_54 = 54;
		private const int ABGABEGRUND_55 = 55;
		private const int ABGABEGRUND_56 = 56;
		private const int ABGABEGRUND_57 = 57;
		private const int ABGABEGRUND_58 = 58;
		private const int ABGABEGRUND_59 = 59;
		private const int ABGABEGRUND_60 = 60;
		private const int ABGABEGRUND_61 = 61;
		private const int ABGABEGRUND_62 = 62;
		private const int ABGABEGRUND_63 = 63;
		private const int ABGABEGRUND_70 = 70;
		private const int ABGABEGRUND_71 = 71;
		private const int ABGABEGRUND_72 = 72;
		private const int ABGABEGRUND_80 = 80;
		private const int ABGABEGRUND_90 = 90;
		private const int ABGABEGRUND_92 = 92;
		private const int ABGABEGRUND_94 = 94;
		private const int ABGABEGRUND_95 = 95;
		private const int ABGABEGRUND_99 = 99;
		private const int LAENGE_BBNR_START = 3;
		private const string VF_DEUEV = "DEUEV";
		private const string VF_KVNR = "KVNR ";
		/// <summary>
		/// These fields are read with getTrimmedValue and no null test, so the caller must pass a
		/// Feld object for each of them, even when its value is empty.
		/// </summary>
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldPersGr;
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBbnrvu;
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVF;
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVstr;
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVsnr;
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldMmkv;
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldMmso;
		/// <summary>
		/// bausteinDbme and bausteinDbso may be null; fehlernummerME248 tests them before reading a
		/// field. A null bausteinDbvr is allowed as well and gives Abgabegrund 99 an empty pattern.
		/// </summary>
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme;
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbso;
		private de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbvr;
		/// <summary>
		/// Compared as a raw, untrimmed string with the VFMM lists and literals. It must not be
		/// null, because initialisierePruefungen reads its Length.
		/// </summary>
		private string vfmm;
		/// <summary>
		/// Source text of the switch table. fehlernummerME248 wraps it in a new Feld and appends or
		/// inserts N characters only in that copy; this string itself is not changed.
		/// </summary>
		private string schalttabelle;
		/// <summary>
		/// Value list of type byz, against which every non-empty Abgabegrund is checked (avc).
		/// </summary>
		private java.util.List abgabegd;
		/// <summary>
		/// Value list of type bzt; if it contains the first two VSNR characters, the Abgabegrund
		/// must be 99 (avm).
		/// </summary>
		private java.util.List interimsVsnr;
		/// <summary>
		/// Value list of type bzw; the first two VSNR characters must be in it unless the
		/// Abgabegrund is in GD_VSNR_VERLANGT (avq).
		/// </summary>
		private java.util.List versicherungsnummer;
		/// <summary>
		/// Collects errors that are added directly instead of through a registered check. It is
		/// created anew at the start of each initialisierePruefungen call and returned by pruefe
		/// only when all registered checks pass.
		/// </summary>
		private de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefungFehler;

		/// <summary>
		/// Runs once, before the class is first used, so all instances share the same list objects.
		/// </summary>
		static PruefungAbgabegrund()
		{
			VFMM_AGTRV = java.util.Arrays.asList(new string[] { "AGTRV" });
			VFMM_GRUNDSTELLUNG1 = java.util.Arrays.asList(new string[] { "AGDEU", "KVDEU", "WLTKV", "KSTKV" });
			VFMM_GRUNDSTELLUNG2 = java.util.Arrays.asList(new string[] { "AGDEU", "KVDEU", "WLTKV" });
			VFMM_99 = java.util.Arrays.asList(new string[] { "BATRV", "KTTRV", "ZFTRV" });
			VFMM_BUNDESWEHRZIVIL = java.util.Arrays.asList(new string[] { "BWTRV", "BZTRV" });
			VFMM_UNSTAENDIG_BESCH = java.util.Arrays.asList(new string[] { "KVTRV", "KVTWL", "WLTKV", "DSTBF", "BFTDS" });
			VFMM_ABMELDUNG_KRANKENKASSE = java.util.Arrays.asList(new string[] { "KVTRV", "KVTWL", "WLTKV", "DSTBF", "BFTDS" });
			VFMM_MONATSMELDUNG = java.util.Arrays.asList(new string[] { "AGDEU", "WLTKV", "KSTKV" });
			PERSGR_KURZBESCH = java.util.Arrays.asList(new string[] { "110", "210" });
			PERSGR_ENTGELT_ALTER = java.util.Arrays.asList(new string[] { "103", "142" });
			PERSGR_BEHIN_REHAB = java.util.Arrays.asList(new string[] { "107", "204" });
			// Abgabegrund values that exempt Personengruppe 203 from the BBNRVU restriction below.
			GD_KUENSTLER_UNGLEICH = java.util.Arrays.asList(new string[] { "60", "61", "90", "99" });
			// The only BBNRVU values accepted for Personengruppe 203 when the Abgabegrund is
			// outside GD_KUENSTLER_UNGLEICH (avf).
			GD_KUENSTLER_BBNRVU = java.util.Arrays.asList(new string[] { "01085914", "28180427" });
			GD_99 = java.util.Arrays.asList(new string[] { "99" });
			// With vfmm BWTRV or BZTRV, the Abgabegrund must be one of these (avi).
			GD_BUNDESWEHRZIVIL = java.util.Arrays.asList(new string[] { "10", "30", "49", "50", "57", "99" });
			// With vfmm PVTRV, the Abgabegrund must be one of these (avk).
			GD_PRIVATE_PK = java.util.Arrays.asList(new string[] { "30", "50", "57", "60", "61", "99" });
			// If the Abgabegrund is in this list and the VSTR field is not empty, VSTR must be 0A
			// or 0C (avl).
			GD_VSTR = java.util.Arrays.asList(new string[] { "60", "61", "62", "63", "90", "99", "80" });
			GD_BEHIN_REHAB = java.util.Arrays.asList(new string[] { "60", "61", "80", "90", "99" });
			// Abgabegrund values for which the VSNR area check against the bzw list (avq) is
			// skipped.
			GD_VSNR_VERLANGT = java.util.Arrays.asList(new string[] { "10", "11", "12", "13", SOFORTMELDUNG, "99" });
			GD_KURZFRISTIG_BESCH = java.util.Arrays.asList(new string[] { "63", "90" });
			GD_ABMELDUNG_KRANKENKASSE = java.util.Arrays.asList(new string[] { "94", "95" });
			// Allowed Abgabegrund values for Personengruppe 190 (avv). It covers 30 through 53 but
			// leaves out 54, 56 to 59, 70, 72, 80 and 90.
			GD_GESETZL_UNFALLVERS = java.util.Arrays.asList(new string[] { "10", "11", "12", "13", SOFORTMELDUNG, "30", "31", "32", "33", "34", "35", "36", "37", "38", "39", "40", "41", "42", "43", "44", "45", "46", "47", "48", "49", "50", "51", "52", "53", "55", "60", "61", "62", "63", "71", "92", "94", "95", "99" });
			GD_MONATSMELD_UNZUL = java.util.Arrays.asList(new string[] { "58" });
			// Allowed Abgabegrund values when the Personengruppe is exactly 000 (avo).
			GD_PERSGR_GRUNDSTELLUNG = java.util.Arrays.asList(new string[] { SOFORTMELDUNG, "60", "61", "90", "92", "99" });
			// The values allowed in the VSTR field for the codes in GD_VSTR.
			VSTR_GD = java.util.Arrays.asList(new string[] { "0A", "0C" });
			// Allowed three-character BBNRVU prefixes for Personengruppe 107 or 204 when the
			// Abgabegrund is outside GD_BEHIN_REHAB (avp).
			BETRIEBSNUMMER_BEHIN_REHAB = java.util.Arrays.asList(new string[] { "985", "987" });
			// Compared with bbnrStart in fehlernummerME248 to choose between the two present-VSNR
			// patterns for codes 10 to 13 and 40.
			BETRIEBSNUMMER_KNAPPSCHAFT = java.util.Arrays.asList(new string[] { "980", "098" });
			// Personengruppen for which Abgabegrund 58 is rejected (avb).
			PERS_MONATSMELD_UNZUL = java.util.Arrays.asList(new string[] { "109", "110", PERS_GESETZL_UNFALLVERS });
			// Holds boxed java.lang.Character objects, not strings. The same list is handed to
			// every similarity check in fehlernummerME248.
			SCHALTTABELLE_UEBERSPRINGEN = java.util.Arrays.asList(new java.lang.Character[] { java.lang.Character.valueOf('K'), java.lang.Character.valueOf('k'), java.lang.Character.valueOf('m') });
			// The four DBVR_GD lists are compared with the trimmed bkb field of the DBVR block for
			// Abgabegrund 99. They are tested in order 1 to 4 and the first match wins.
			DBVR_GD_1 = java.util.Arrays.asList(new string[] { "01", "10", "99" });
			DBVR_GD_2 = java.util.Arrays.asList(new string[] { "02", "03", "11" });
			DBVR_GD_3 = java.util.Arrays.asList(new string[] { "04", "05" });
			DBVR_GD_4 = java.util.Arrays.asList(new string[] { "80", "81", "82", "83", "84", "85" });
		}

		/// <summary>
		/// Builds a copy of the switch table, adjusted by the MMKV and MMSO fields, and registers
		/// at most one PruefungAehnlicherString on it with error avs. The pattern is chosen by the
		/// parsed Abgabegrund and, for some codes, also by the VSNR, the BBNRVU prefix, the
		/// Verfahren, vfmm or the DBVR block. Its parameters carry instance fields, and it is
		/// called only from initialisierePruefungen, after the Abgabegrund was found non-empty.
		/// </summary>
		private void fehlernummerME248(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld vsnr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld bbnrvu, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld verfahren, de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein dbvr, string tabelle)
		{
			// Because this is a new Feld over the table text, the N characters added below change
			// only this copy.
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(tabelle);
			try
			{
				// Parsing comes first. Non-numeric text jumps straight to the catch, so in that
				// case the table copy is checked without any N added.
				int abgabegrund = java.lang.Integer.parseInt(this.getFeld().getTrimmedValue());
				string bbnrStart;
				// Only a trimmed BBNRVU longer than three characters yields a prefix: "98012345"
				// gives "980". A value of exactly three characters gives "", which matches neither
				// Betriebsnummer list.
				if (bbnrvu.getTrimmedValue().Length > 3)
				{
					bbnrStart = bbnrvu.getTrimmedValue().Substring(0, 3);
				}
				else
				{
					bbnrStart = "";
				}
				// Appends N when MMKV is empty and at least one present block, DBME through boo or
				// DBSO through bkh, holds exactly "J". A null block counts as not J.
				if (this.feldMmkv.getTrimmedValue().Length == 0 && ((this.bausteinDbme != null && string.CompareOrdinal(this.bausteinDbme.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME.boo).getTrimmedValue(), "J") == 0) || (this.bausteinDbso != null && string.CompareOrdinal(this.bausteinDbso.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSO.bkh).getTrimmedValue(), "J") == 0)))
				{
					feld.setValue(feld.getTrimmedValue() + "N");
				}
				// Runs after the MMKV step, so it sees any N already appended. A 12-character
				// value gets the N before its last character: 11 table characters plus the MMKV N
				// give 12, and the MMSO N goes in at index 11, ahead of that N. Any other length
				// gets the N at the end.
				if (this.feldMmso.getTrimmedValue().Length == 0)
				{
					string wert = feld.getTrimmedValue();
					if (wert.Length == 12)
					{
						string anfang = wert.Substring(0, 11);
						string ende = wert.Substring(11, wert.Length - 11);
						feld.setValue(String.Concat(anfang, "N", ende));
					}
					else
					{
						feld.setValue(wert + "N");
					}
				}
				object vsnrWert;
				bool check;
				// Every branch passes a 14-character pattern, or an empty one, together with the
				// shared K, k, m list, and uses error avs.
				switch (abgabegrund)
				{
				// Codes 10 to 13 make a three-way choice. A present VSNR with a prefix outside
				// BETRIEBSNUMMER_KNAPPSCHAFT gets one pattern, a present VSNR with a prefix inside
				// it gets a pattern that differs only in the fourth character, and a blank VSNR
				// gets a third pattern.
				case 10:
				case 11:
				case 12:
				case 13:
					vsnrWert = vsnr.getTrimmedValue();
					check = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(java.lang.CharSequence.Cast(vsnrWert));
					if (check && !BETRIEBSNUMMER_KNAPPSCHAFT.contains(bbnrStart))
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJJNJNNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
						this.addPruefung(aehnlichkeit, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					}
					else
					{
						vsnrWert = vsnr.getTrimmedValue();
						check = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(java.lang.CharSequence.Cast(vsnrWert));
						if (check && BETRIEBSNUMMER_KNAPPSCHAFT.contains(bbnrStart))
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJJJJNNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
						else
						{
							vsnrWert = vsnr.getTrimmedValue();
							check = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isBlank(java.lang.CharSequence.Cast(vsnrWert));
							if (check)
							{
								de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit3 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJJJJKNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
								this.addPruefung(aehnlichkeit3, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
							}
						}
					}
					break;
				// Code 20 gets its own pattern when the trimmed VF is exactly RVSNR and the raw
				// vfmm is exactly RVTAG. Otherwise, whether the VSNR is present or blank decides
				// between two patterns.
				case 20:
					if (VF_RUECKMELDUNG.Equals(verfahren.getTrimmedValue()) && VFMM_RUECKMELDUNG.Equals(this.vfmm))
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit4 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNNNNNNNNJNNNN", SCHALTTABELLE_UEBERSPRINGEN);
						this.addPruefung(aehnlichkeit4, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					}
					else
					{
						vsnrWert = vsnr.getTrimmedValue();
						check = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(java.lang.CharSequence.Cast(vsnrWert));
						if (check)
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit5 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNJNNNNNNNNJNN", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit5, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
						else
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit6 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNJJJKNNNNNJNN", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit6, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
					}
					break;
				// Codes 30 to 36 share their pattern with 49 to 57 and 70 to 72. Codes 94 and 95
				// use the same pattern except that it ends in N instead of K.
				case 30:
				case 31:
				case 32:
				case 33:
				case 34:
				case 35:
				case 36:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit7 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJkNkNNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit7, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				// Code 40 repeats the choice and patterns of codes 10 to 13 exactly, so a change
				// to one case has to be made in the other as well to keep them alike.
				case 40:
					vsnrWert = vsnr.getTrimmedValue();
					check = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(java.lang.CharSequence.Cast(vsnrWert));
					if (check && !BETRIEBSNUMMER_KNAPPSCHAFT.contains(bbnrStart))
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit8 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJJNJNNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
						this.addPruefung(aehnlichkeit8, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					}
					else
					{
						vsnrWert = vsnr.getTrimmedValue();
						check = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(java.lang.CharSequence.Cast(vsnrWert));
						if (check && BETRIEBSNUMMER_KNAPPSCHAFT.contains(bbnrStart))
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit9 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJJJJNNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit9, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
						else
						{
							vsnrWert = vsnr.getTrimmedValue();
							check = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isBlank(java.lang.CharSequence.Cast(vsnrWert));
							if (check)
							{
								de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit10 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJJJJKNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
								this.addPruefung(aehnlichkeit10, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
							}
						}
					}
					break;
				case 49:
				case 50:
				case 51:
				case 52:
				case 53:
				case 54:
				case 55:
				case 56:
				case 57:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit11 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJkNkNNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit11, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				// Codes 58 to 63, 80, 90 and 92 each have one fixed pattern that does not depend
				// on any other field.
				case 58:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit12 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNkNNNNNNNNNJK", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit12, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 59:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit13 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJNNNNNNNNNNNN", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit13, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 60:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit14 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNJNkNNNNNNNNN", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit14, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 61:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit15 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNNNJNNNNNNNNN", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit15, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 62:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit16 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNNNNNNNNNNNNN", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit16, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 63:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit17 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNNNNNNNNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit17, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 70:
				case 71:
				case 72:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit18 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJkNkNNmNNNNNK", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit18, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 80:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit19 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNNNNNNNNNJNNN", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit19, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 90:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit20 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNJNJNNNJNNNNN", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit20, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 92:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit21 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJNNNNJNNNNNNN", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit21, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				case 94:
				case 95:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit22 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JJkNkNNmNNNNNN", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit22, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				// Without a DBVR block, code 99 gets an empty pattern. With one, bkb "04" or "05"
				// compares the untrimmed Verfahren with "DEUEV" and with "KVNR " (trailing space);
				// these two give patterns that differ in the fourth character. Any other Verfahren
				// moves on to DBVR_GD_4, which "04" and "05" never match, and ends with the empty
				// pattern. DBVR_GD_1, DBVR_GD_3 with "KVNR " and DBVR_GD_4 all use the same
				// pattern.
				case 99:
					if (dbvr == null)
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit23 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "", SCHALTTABELLE_UEBERSPRINGEN);
						this.addPruefung(aehnlichkeit23, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					}
					else
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldGrund = dbvr.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.bkb);
						if (DBVR_GD_1.contains(feldGrund.getTrimmedValue()))
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit24 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNJJJKNNNJNNNN", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit24, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
						else if (DBVR_GD_2.contains(feldGrund.getTrimmedValue()))
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit25 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNkNkNNNNJNNNN", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit25, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
						else if (DBVR_GD_3.contains(feldGrund.getTrimmedValue()) && VF_DEUEV.Equals(verfahren.getValue()))
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit26 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNJKJKNNNJNNNN", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit26, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
						else if (DBVR_GD_3.contains(feldGrund.getTrimmedValue()) && VF_KVNR.Equals(verfahren.getValue()))
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit27 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNJJJKNNNJNNNN", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit27, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
						else if (DBVR_GD_4.contains(feldGrund.getTrimmedValue()))
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit28 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "JNJJJKNNNJNNNN", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit28, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
						else
						{
							de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit29 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "", SCHALTTABELLE_UEBERSPRINGEN);
							this.addPruefung(aehnlichkeit29, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
						}
					}
					break;
				// Any other parsed number, such as 37 or 91, gets an empty pattern.
				default:
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit30 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "", SCHALTTABELLE_UEBERSPRINGEN);
					this.addPruefung(aehnlichkeit30, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
					break;
				}
				}
			}
			catch (java.lang.NumberFormatException)
			{
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString aehnlichkeit31 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungAehnlicherString(feld, "", SCHALTTABELLE_UEBERSPRINGEN);
				this.addPruefung(aehnlichkeit31, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avs));
			}
		}

		/// <summary>
		/// Only stores references and fetches the three value lists from the
		/// WertelistenVerwaltungDeuev instance, once per construction. No checks are built until
		/// initialisierePruefungen.
		/// </summary>
		public PruefungAbgabegrund(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldPersGr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBbnrvu, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVF, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVstr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVsnr, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldMmkv, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldMmso, de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbme, de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbso, de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDbvr, string schalttabelle, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
			this.versicherungsnummer = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev.bzw);
			this.interimsVsnr = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev.bzt);
			this.abgabegd = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev.byz);
			this.schalttabelle = schalttabelle;
			this.bausteinDbme = bausteinDbme;
			this.bausteinDbso = bausteinDbso;
			this.bausteinDbvr = bausteinDbvr;
			this.feldVsnr = feldVsnr;
			this.feldVstr = feldVstr;
			this.feldVF = feldVF;
			this.feldBbnrvu = feldBbnrvu;
			this.feldPersGr = feldPersGr;
			this.feldMmkv = feldMmkv;
			this.feldMmso = feldMmso;
			// Logs the raw Abgabegrund when FINE is enabled; the isLoggable test skips building
			// the message otherwise.
			if (de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.v.isLoggable(java.util.logging.Level.FINE))
			{
				de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.v.log(java.util.logging.Level.FINE, "[DSME Abgabegrund] \"" + feld.getValue() + "\"");
			}
		}

		/// <summary>
		/// Registers the not-empty check in every case. All further checks are registered only when
		/// the trimmed Abgabegrund is non-empty. Field values are read now, so later changes to
		/// them do not affect which checks were chosen.
		/// </summary>
		public override void initialisierePruefungen()
		{
			// Set to 1 when the combination of Abgabegrund with vfmm or Personengruppe lets the
			// VSNR stay empty. 0 keeps the VSNR not-empty check (ave).
			int vsnrEntbehrlich = 0;
			this.pruefungFehler = new de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis();
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldVfmm;
			// An empty vfmm becomes the literal "invalidVfmm", which none of the static VFMM lists
			// contains. A null vfmm throws here.
			if (this.vfmm.Length > 0)
			{
				feldVfmm = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(this.vfmm);
			}
			else
			{
				feldVfmm = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld("invalidVfmm");
			}
			string bereich;
			// Takes the first two VSNR characters when the trimmed VSNR is longer than two, so
			// "12345678" gives "12". Otherwise bereich is the literal "invalidBereichsnummer",
			// whose length stops the avq check below, though it is still looked up in the bzt
			// list.
			if (this.feldVsnr.getTrimmedValue().Length > 2)
			{
				bereich = this.feldVsnr.getTrimmedValue().Substring(0, 2);
			}
			else
			{
				bereich = "invalidBereichsnummer";
			}
			de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldBereich = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(bereich);
			// Registered before the emptiness test, so an empty Abgabegrund gets only this check,
			// with error ava.
			de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer nichtLeer = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer(this.getFeld());
			this.addPruefung(nichtLeer, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.ava));
			if (this.getFeld().getTrimmedValue().Length > 0)
			{
				// Stays 0 if parsing fails, so the checks tied to codes 56, 58 and 59 are then
				// skipped.
				int abgabegrund = 0;
				try
				{
					abgabegrund = java.lang.Integer.parseInt(this.getFeld().getTrimmedValue());
					// Example: "11" with vfmm KVDEU sets the flag to 1, while "11" with AGTRV
					// leaves it at 0. Code 40 also needs Personengruppe 110 or 210, and vfmm in
					// the shorter list, which leaves out KSTKV.
					if (abgabegrund >= 10 && abgabegrund <= 13 && VFMM_GRUNDSTELLUNG1.contains(this.vfmm))
					{
						vsnrEntbehrlich = 1;
					}
					else if (abgabegrund == 20 && string.CompareOrdinal(this.vfmm, "AGTRV") == 0)
					{
						vsnrEntbehrlich = 1;
					}
					else if (abgabegrund == 40 && PERSGR_KURZBESCH.contains(this.feldPersGr.getTrimmedValue()) && VFMM_GRUNDSTELLUNG2.contains(this.vfmm))
					{
						vsnrEntbehrlich = 1;
					}
				}
				catch (java.lang.NumberFormatException ex)
				{
					if (de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.v.isLoggable(java.util.logging.Level.FINE))
					{
						de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung.v.log(java.util.logging.Level.FINE, ex.toString());
					}
					vsnrEntbehrlich = 0;
				}
				// The numeric check and the byz list check both run on the Abgabegrund field
				// itself, with errors ava and avc.
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch pruefungNumerisch = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch(this.getFeld(), true);
				this.addPruefung(pruefungNumerisch, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.ava));
				de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungInList = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(this.abgabegd, this.getFeld());
				this.addPruefung(pruefungInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avc));
				// Code 20 and vfmm AGTRV must go together. For 20, vfmm must be in VFMM_AGTRV
				// (avd); for any other code it must not be (avh). Both tests use the trimmed text,
				// so " 20" counts as 20.
				if (string.CompareOrdinal(this.getFeld().getTrimmedValue(), "20") == 0)
				{
					PruefungInList pruefungInList2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(VFMM_AGTRV, feldVfmm, true);
					this.addPruefung(pruefungInList2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avd));
				}
				if (string.CompareOrdinal(this.getFeld().getTrimmedValue(), "20") != 0)
				{
					PruefungNotInList notInList = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList(VFMM_AGTRV, feldVfmm);
					this.addPruefung(notInList, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avh));
				}
				// Skipped only when one of the three combinations above set the flag.
				if (vsnrEntbehrlich == 0)
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer nichtLeer2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer(this.feldVsnr);
					this.addPruefung(nichtLeer2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.ave));
				}
				// Personengruppe 203 with a code outside GD_KUENSTLER_UNGLEICH needs a BBNRVU from
				// GD_KUENSTLER_BBNRVU. A blank BBNRVU puts avf straight into pruefungFehler, and
				// pruefe reports it only when every registered check passes.
				if (string.CompareOrdinal(this.feldPersGr.getTrimmedValue(), "203") == 0 && !GD_KUENSTLER_UNGLEICH.contains(this.getFeld().getTrimmedValue()))
				{
					object bbnrvuWert = this.feldBbnrvu.getTrimmedValue();
					bool check = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNotBlank(java.lang.CharSequence.Cast(bbnrvuWert));
					if (check)
					{
						PruefungInList pruefungInList3 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(GD_KUENSTLER_BBNRVU, this.feldBbnrvu);
						this.addPruefung(pruefungInList3, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avf));
					}
					else
					{
						this.pruefungFehler.addFehler(new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avf));
					}
				}
				// A vfmm in VFMM_99, or a trimmed VF of exactly KVNR, forces Abgabegrund 99 (avg).
				// The 99 branch of fehlernummerME248 instead compares the untrimmed "KVNR ".
				if (VFMM_99.contains(this.vfmm) || string.CompareOrdinal(this.feldVF.getTrimmedValue(), "KVNR") == 0)
				{
					PruefungInList pruefungInList4 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(GD_99, this.getFeld());
					this.addPruefung(pruefungInList4, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avg));
				}
				if (VFMM_BUNDESWEHRZIVIL.contains(this.vfmm))
				{
					PruefungInList pruefungInList5 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(GD_BUNDESWEHRZIVIL, this.getFeld());
					this.addPruefung(pruefungInList5, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avi));
				}
				// Uses the parsed number, so it fires for any text that parses to 59.
				if (abgabegrund == 59)
				{
					PruefungInList pruefungInList6 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(VFMM_UNSTAENDIG_BESCH, feldVfmm);
					this.addPruefung(pruefungInList6, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avj));
				}
				if (string.CompareOrdinal(this.vfmm, "PVTRV") == 0)
				{
					PruefungInList pruefungInList7 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(GD_PRIVATE_PK, this.getFeld());
					this.addPruefung(pruefungInList7, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avk));
				}
				if (GD_VSTR.contains(this.getFeld().getTrimmedValue()) && this.feldVstr.getTrimmedValue().Length > 0)
				{
					PruefungInList pruefungInList8 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(VSTR_GD, this.feldVstr, true);
					this.addPruefung(pruefungInList8, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avl));
				}
				// A VSNR area found in the bzt list forces code 99. This is the same list test as
				// avg but reports avm.
				if (this.interimsVsnr.contains(bereich))
				{
					PruefungInList pruefungInList9 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(GD_99, this.getFeld());
					this.addPruefung(pruefungInList9, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avm));
				}
				if (abgabegrund == 56)
				{
					PruefungInList pruefungInList10 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(PERSGR_ENTGELT_ALTER, this.feldPersGr);
					this.addPruefung(pruefungInList10, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avn));
				}
				if (string.CompareOrdinal(this.feldPersGr.getTrimmedValue(), "000") == 0)
				{
					PruefungInList pruefungInList11 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(GD_PERSGR_GRUNDSTELLUNG, this.getFeld());
					this.addPruefung(pruefungInList11, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avo));
				}
				// Math.Min keeps Substring from throwing when the BBNRVU is shorter than three
				// characters, so "98" is checked as "98". The bbnrStart in fehlernummerME248, by
				// contrast, needs more than three characters.
				if (this.feldBbnrvu.getTrimmedValue().Length > 0 && PERSGR_BEHIN_REHAB.contains(this.feldPersGr.getTrimmedValue()) && !GD_BEHIN_REHAB.contains(this.getFeld().getTrimmedValue()))
				{
					de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldMeldeBetrieb = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(this.feldBbnrvu.getTrimmedValue().Substring(0, Math.Min(LAENGE_BBNR_START, this.feldBbnrvu.getTrimmedValue().Length)));
					PruefungInList pruefungInList12 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(BETRIEBSNUMMER_BEHIN_REHAB, feldMeldeBetrieb);
					this.addPruefung(pruefungInList12, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avp));
				}
				// Runs only when bereich holds two real VSNR characters and the code is not one
				// that demands a VSNR. The area must then be in the bzw list (avq).
				if (feldBereich.getTrimmedValue().Length == 2 && !GD_VSNR_VERLANGT.contains(this.getFeld().getTrimmedValue()))
				{
					PruefungInList pruefungInList13 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(this.versicherungsnummer, feldBereich, true);
					this.addPruefung(pruefungInList13, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avq));
				}
				// Personengruppe 202 may not use codes 63 or 90 (avr).
				if (string.CompareOrdinal(this.feldPersGr.getTrimmedValue(), "202") == 0)
				{
					PruefungNotInList notInList2 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList(GD_KURZFRISTIG_BESCH, this.getFeld());
					this.addPruefung(notInList2, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avr));
				}
				// The switch-table similarity check is registered at this point, after the avr
				// check and before the avt check. It receives the instance's own fields as
				// arguments.
				this.fehlernummerME248(this.feldVsnr, this.feldBbnrvu, this.feldVF, this.bausteinDbvr, this.schalttabelle);
				// For codes 94 and 95, vfmm must be in VFMM_ABMELDUNG_KRANKENKASSE (avt). That
				// list has the same entries as VFMM_UNSTAENDIG_BESCH.
				if (GD_ABMELDUNG_KRANKENKASSE.contains(this.getFeld().getTrimmedValue()))
				{
					PruefungInList pruefungInList14 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(VFMM_ABMELDUNG_KRANKENKASSE, feldVfmm, true);
					this.addPruefung(pruefungInList14, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avt));
				}
				if (string.CompareOrdinal(this.feldPersGr.getTrimmedValue(), "190") == 0)
				{
					PruefungInList pruefungInList15 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(GD_GESETZL_UNFALLVERS, this.getFeld());
					this.addPruefung(pruefungInList15, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avv));
				}
				// Personengruppen 109, 110 and 190 may not use code 58 (avb).
				if (PERS_MONATSMELD_UNZUL.contains(this.feldPersGr.getTrimmedValue()))
				{
					PruefungNotInList notInList3 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList(GD_MONATSMELD_UNZUL, this.getFeld());
					this.addPruefung(notInList3, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.avb));
				}
				// Code 58 needs vfmm AGDEU, WLTKV or KSTKV (auz).
				if (abgabegrund == 58)
				{
					PruefungInList pruefungInList16 = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(VFMM_MONATSMELDUNG, feldVfmm, true);
					this.addPruefung(pruefungInList16, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.auz));
				}
			}
		}

		/// <summary>
		/// Runs the inherited checks first. Only if that result counts as successful including
		/// hints is it replaced by pruefungFehler, so a directly added avf appears only when no
		/// other check failed. initialisierePruefungen must have run, because pruefungFehler is
		/// null until then and would be returned as is.
		/// </summary>
		public override de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefe()
		{
			de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis result = base.pruefe();
			if (result.isErfolgreichInklHinweis())
			{
				result = this.pruefungFehler;
			}
			return result;
		}
	}
}
