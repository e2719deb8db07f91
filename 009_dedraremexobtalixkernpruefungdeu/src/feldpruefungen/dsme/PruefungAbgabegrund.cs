/*
 * Validates the reason code (Abgabegrund) of a DSME record against value lists and against the
 * other fields of the same record. The constructor loads three value lists from the DEUEV list
 * registry and keeps the related fields, the DBME/DBSO/DBVR blocks, the switch-table string and
 * the VFMM pre-assignment. initialisierePruefungen then registers checks through addPruefung, each
 * paired with a DSME error number. Which checks it registers depends on the code, the person
 * group, VFMM, VF, the receiver number and the insurance number, and fehlernummerME248 adds the
 * switch-table pattern check. pruefe runs the registered checks through the base class. When those
 * checks succeed, it returns the separately collected pruefungFehler result instead.
 */
using System;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
    /// <summary>
    /// Prüfung des 7.3.68 Abgabegrund in DSME
    ///
    /// Validierung auf Werteliste ABGABEGRUENDE.
    ///
    /// Zudem findet eine abhängige Validierung anhand der vorliegenden Meldung statt.
    /// </summary>
    public class PruefungAbgabegrund : AbstractFeldPruefung
    {
        /// <summary>
        /// Abgabegrund 20.
        /// </summary>
        private const String SOFORTMELDUNG = "20";

        /// <summary>
        /// Abgabegrund 10.
        /// </summary>
        private const int ABGABEGRUND_10 = 10;

        /// <summary>
        /// Abgabegrund 11.
        /// </summary>
        private const int ABGABEGRUND_11 = 11;

        /// <summary>
        /// Abgabegrund 12.
        /// </summary>
        private const int ABGABEGRUND_12 = 12;

        /// <summary>
        /// Abgabegrund 13.
        /// </summary>
        private const int ABGABEGRUND_13 = 13;

        /// <summary>
        /// Unterer Rande Anmeldung-Erkrankungen.
        /// </summary>
        private const int ANMELDUNG_MIN = 10;

        /// <summary>
        /// Oberer Rande Anmeldung-Erkrankungen.
        /// </summary>
        private const int ANMELDUNG_MAX = 13;

        /// <summary>
        /// Abgabegrund Sofortmeldung als Zahl.
        /// </summary>
        private const int INT_SOFORTMELDUNG = 20;

        /// <summary>
        /// Abgabegrund An- und Abmeldung.
        /// </summary>
        private const int AN_ABMELDUNG = 40;

        /// <summary>
        /// Abgabegrund Entgeltersatzleistung Alter.
        /// </summary>
        private const int ENTGELTERSATZLEISTUNG_ALTER = 56;

        /// <summary>
        /// Abgabegrund GKV-Monatsmeldung.
        /// </summary>
        private const int GKV_MONATSMELDUNG = 58;

        /// <summary>
        /// Abgabegrund unständig Beschäftigte.
        /// </summary>
        private const int UNSTAENDIG_BESCHAEFTIGTE = 59;

        /// <summary>
        /// Abgabegrund 20.
        /// </summary>
        private const int ABGABEGRUND_20 = 20;

        /// <summary>
        /// Abgabegrund 30.
        /// </summary>
        private const int ABGABEGRUND_30 = 30;

        /// <summary>
        /// Abgabegrund 31.
        /// </summary>
        private const int ABGABEGRUND_31 = 31;

        /// <summary>
        /// Abgabegrund 32.
        /// </summary>
        private const int ABGABEGRUND_32 = 32;

        /// <summary>
        /// Abgabegrund 33.
        /// </summary>
        private const int ABGABEGRUND_33 = 33;

        /// <summary>
        /// Abgabegrund 34.
        /// </summary>
        private const int ABGABEGRUND_34 = 34;

        /// <summary>
        /// Abgabegrund 35.
        /// </summary>
        private const int ABGABEGRUND_35 = 35;

        /// <summary>
        /// Abgabegrund 36.
        /// </summary>
        private const int ABGABEGRUND_36 = 36;

        /// <summary>
        /// Abgabegrund 40.
        /// </summary>
        private const int ABGABEGRUND_40 = 40;

        /// <summary>
        /// Abgabegrund 49.
        /// </summary>
        private const int ABGABEGRUND_49 = 49;

        /// <summary>
        /// Abgabegrund 50.
        /// </summary>
        private const int ABGABEGRUND_50 = 50;

        /// <summary>
        /// Abgabegrund 51.
        /// </summary>
        private const int ABGABEGRUND_51 = 51;

        /// <summary>
        /// Abgabegrund 52.
        /// </summary>
        private const int ABGABEGRUND_52 = 52;

        /// <summary>
        /// Abgabegrund 53.
        /// </summary>
        private const int ABGABEGRUND_53 = 53;

        /// <summary>
        /// Abgabegrund 54.
        /// </summary>
        private const int ABGABEGRUND_54 = 54;

        /// <summary>
        /// Abgabegrund 55.
        /// </summary>
        private const int ABGABEGRUND_55 = 55;

        /// <summary>
        /// Abgabegrund 56.
        /// </summary>
        private const int ABGABEGRUND_56 = 56;

        /// <summary>
        /// Abgabegrund 57.
        /// </summary>
        private const int ABGABEGRUND_57 = 57;

        /// <summary>
        /// Abgabegrund 58.
        /// </summary>
        private const int ABGABEGRUND_58 = 58;

        /// <summary>
        /// Abgabegrund 59.
        /// </summary>
        private const int ABGABEGRUND_59 = 59;

        /// <summary>
        /// Abgabegrund 60.
        /// </summary>
        private const int ABGABEGRUND_60 = 60;

        /// <summary>
        /// Abgabegrund 61.
        /// </summary>
        private const int ABGABEGRUND_61 = 61;

        /// <summary>
        /// Abgabegrund 62.
        /// </summary>
        private const int ABGABEGRUND_62 = 62;

        /// <summary>
        /// Abgabegrund 63.
        /// </summary>
        private const int ABGABEGRUND_63 = 63;

        /// <summary>
        /// Abgabegrund 70.
        /// </summary>
        private const int ABGABEGRUND_70 = 70;

        /// <summary>
        /// Abgabegrund 71.
        /// </summary>
        private const int ABGABEGRUND_71 = 71;

        /// <summary>
        /// Abgabegrund 72.
        /// </summary>
        private const int ABGABEGRUND_72 = 72;

        /// <summary>
        /// Abgabegrund 80.
        /// </summary>
        private const int ABGABEGRUND_80 = 80;

        /// <summary>
        /// Abgabegrund 90.
        /// </summary>
        private const int ABGABEGRUND_90 = 90;

        /// <summary>
        /// Abgabegrund 92.
        /// </summary>
        private const int ABGABEGRUND_92 = 92;

        /// <summary>
        /// Abgabegrund 94.
        /// </summary>
        private const int ABGABEGRUND_94 = 94;

        /// <summary>
        /// Abgabegrund 95.
        /// </summary>
        private const int ABGABEGRUND_95 = 95;

        /// <summary>
        /// Abgabegrund 99.
        /// </summary>
        private const int ABGABEGRUND_99 = 99;

        /// <summary>
        /// Länge eines kompletten Betriebsnummerteils.
        /// </summary>
        private const int LAENGE_BBNR_START = 3;

        /// <summary>
        /// Personengruppe Künstler.
        /// </summary>
        private const String PERS_KUENSTLER = "203";

        /// <summary>
        /// Personengruppe Kurzfristigbeschäftigte.
        /// </summary>
        private const String PERS_KURZFRISTIG_BESCH = "202";

        /// <summary>
        /// Personengruppe Gesetzliche Unfallversicherung.
        /// </summary>
        private const String PERS_GESETZL_UNFALLVERS = "190";

        /// <summary>
        /// Vorbesetzung byffVFMM -> Rückmeldung.
        /// </summary>
        private const String VFMM_RUECKMELDUNG = "RVTAG";

        /// <summary>
        /// Vorbesetzung byffVSNR -> Rückmeldung.
        /// </summary>
        private const String VF_RUECKMELDUNG = "RVSNR";

        /// <summary>
        /// Schalttabellenzeichen für zu ignorierende Prüfungen.
        /// </summary>
        private static List SCHALTTABELLE_UEBERSPRINGEN = Arrays.asList(new java.lang.Character[] { java.lang.Character.valueOf('K'), java.lang.Character.valueOf('k'), java.lang.Character.valueOf('m') });

        /// <summary>
        /// Wert DEUEV.
        /// </summary>
        private const String VF_DEUEV = "DEUEV";

        /// <summary>
        /// Wert KVNR.
        /// </summary>
        private const String VF_KVNR = "KVNR ";

        /// <summary>
        /// Used in both directions: with code 20 vfmm must be in this list (DSME233), and with any
        /// other non-empty code it must not be (DSME237).
        /// </summary>
        private static List VFMM_AGTRV = Arrays.asList(new String[] { "AGTRV" });

        /// <summary>
        /// With codes 10 to 13 or 58, a vfmm in this list sets ersatzleistungAlter, so the DSME234
        /// check that requires an insurance number is not registered.
        /// </summary>
        private static List VFMM_GRUNDSTELLUNG1 = Arrays.asList(new String[] { "AGDEU", "KVDEU",
                                                                               "WLTKV", "KSTKV", });

        /// <summary>
        /// Same role as VFMM_GRUNDSTELLUNG1 but for code 40 with person group 110 or 210. It lacks
        /// KSTKV, so code 40 with KSTKV still needs an insurance number.
        /// </summary>
        private static List VFMM_GRUNDSTELLUNG2 = Arrays.asList(new String[] { "AGDEU", "KVDEU", "WLTKV" });

        /// <summary>
        /// A vfmm in this list, or a trimmed VF of "KVNR", restricts the code to GD_99 (DSME236).
        /// </summary>
        private static List VFMM_99 = Arrays.asList(new String[] { "BATRV", "KTTRV", "ZFTRV" });

        /// <summary>
        /// A vfmm in this list restricts the code to GD_BUNDESWEHRZIVIL (DSME238).
        /// </summary>
        private static List VFMM_BUNDESWEHRZIVIL = Arrays.asList(new String[] { "BWTRV", "BZTRV" });

        /// <summary>
        /// With code 59, vfmm must be one of these five values (DSME239).
        /// </summary>
        private static List VFMM_UNSTAENDIG_BESCH = Arrays.asList(new String[] { "KVTRV", "KVTWL",
                                                                                 "WLTKV", "DSTBF",
                                                                                 "BFTDS" });

        /// <summary>
        /// Same contents as VFMM_UNSTAENDIG_BESCH, but used for codes 94 and 95 (DSME249), so the
        /// two rules can be changed separately.
        /// </summary>
        private static List VFMM_ABMELDUNG_KRANKENKASSE = Arrays.asList(new String[] { "KVTRV", "KVTWL",
                                                                                       "WLTKV", "DSTBF",
                                                                                       "BFTDS" });

        /// <summary>
        /// With code 58, vfmm must be one of these (DSME229).
        /// </summary>
        private static List VFMM_MONATSMELDUNG = Arrays.asList(new String[] { "AGDEU", "WLTKV", "KSTKV" });

        /// <summary>
        /// Person groups for which code 40 can skip the DSME234 insurance-number check, provided
        /// vfmm is also in VFMM_GRUNDSTELLUNG2.
        /// </summary>
        private static List PERSGR_KURZBESCH = Arrays.asList(new String[] { "110", "210" });

        /// <summary>
        /// With code 56, the trimmed person group must be one of these (DSME243).
        /// </summary>
        private static List PERSGR_ENTGELT_ALTER = Arrays.asList(new String[] { "103", "142" });

        /// <summary>
        /// Person groups that trigger the receiver-number prefix check DSME245 when the code is not
        /// in GD_BEHIN_REHAB.
        /// </summary>
        private static List PERSGR_BEHIN_REHAB = Arrays.asList(new String[] { "107", "204" });

        /// <summary>
        /// Codes for which person group PERS_KUENSTLER needs no receiver-number check (DSME235).
        /// </summary>
        private static List GD_KUENSTLER_UNGLEICH = Arrays.asList(new String[] { "60", "61", "90", "99" });

        /// <summary>
        /// Receiver numbers accepted for person group PERS_KUENSTLER when the code is not in
        /// GD_KUENSTLER_UNGLEICH. The full trimmed receiver number is compared, not a prefix.
        /// </summary>
        private static List GD_KUENSTLER_BBNRVU = Arrays.asList(new String[] { "01085914", "28180427" });

        /// <summary>
        /// Shared by DSME236 and DSME242: in both cases the code must be exactly "99".
        /// </summary>
        private static List GD_99 = Arrays.asList(new String[] { "99" });

        /// <summary>
        /// Allowed codes when vfmm is in VFMM_BUNDESWEHRZIVIL.
        /// </summary>
        private static List GD_BUNDESWEHRZIVIL = Arrays.asList(new String[] { "10", "30", "49", "50",
                                                                              "57", "99" });

        /// <summary>
        /// Allowed codes when vfmm is exactly "PVTRV" (DSME240).
        /// </summary>
        private static List GD_PRIVATE_PK = Arrays.asList(new String[] { "30", "50", "57", "60", "61",
                                                                         "99" });

        /// <summary>
        /// Codes for which a non-empty VSTR field must be in VSTR_GD (DSME241). An empty VSTR skips
        /// the check.
        /// </summary>
        private static List GD_VSTR = Arrays.asList(new String[] { "60", "61", "62", "63", "90", "99",
                                                                   "80" });

        /// <summary>
        /// Codes that exempt person groups 107/204 from the receiver-number prefix check.
        /// </summary>
        private static List GD_BEHIN_REHAB = Arrays.asList(new String[] { "60", "61", "80", "90", "99" });

        /// <summary>
        /// Codes for which the two-character insurance-number area is not checked against the
        /// BEREICHE_VSNR list (DSME246).
        /// </summary>
        private static List GD_VSNR_VERLANGT = Arrays.asList(new String[] { "10", "11", "12", "13", "58",
                                                                            SOFORTMELDUNG, "99" });

        /// <summary>
        /// Codes forbidden for person group PERS_KURZFRISTIG_BESCH (DSME247).
        /// </summary>
        private static List GD_KURZFRISTIG_BESCH = Arrays.asList(new String[] { "63", "90" });

        /// <summary>
        /// Codes that require vfmm to be in VFMM_ABMELDUNG_KRANKENKASSE.
        /// </summary>
        private static List GD_ABMELDUNG_KRANKENKASSE = Arrays.asList(new String[] { "94", "95" });

        /// <summary>
        /// Complete list of codes allowed for person group PERS_GESETZL_UNFALLVERS (DSME251). A
        /// code missing here, such as 54 or 56, fails for that group even if it is in
        /// ABGABEGRUENDE.
        /// </summary>
        private static List GD_GESETZL_UNFALLVERS = Arrays.asList(new String[] { "10", "11", "12", "13",
                                                                                 SOFORTMELDUNG, "30",
                                                                                 "31", "32", "33", "34",
                                                                                 "35", "36", "37", "38",
                                                                                 "39", "40", "41", "42",
                                                                                 "43", "44", "45", "46",
                                                                                 "47", "48", "49", "50",
                                                                                 "51", "52", "53", "55",
                                                                                 "60", "61", "62", "63",
                                                                                 "71", "92", "94", "95",
                                                                                 "99" });

        /// <summary>
        /// Code forbidden for the person groups in PERS_MONATSMELD_UNZUL (DSME231).
        /// </summary>
        private static List GD_MONATSMELD_UNZUL = Arrays.asList(new String[] { "58" });

        /// <summary>
        /// With person group "000", the code must be one of these (DSME244).
        /// </summary>
        private static List GD_PERSGR_GRUNDSTELLUNG = Arrays.asList(new String[] { SOFORTMELDUNG, "60",
                                                                                   "61", "90", "92", "99" });

        /// <summary>
        /// Values the trimmed VSTR field must take when the code is in GD_VSTR.
        /// </summary>
        private static List VSTR_GD = Arrays.asList(new String[] { "0A", "0C" });

        /// <summary>
        /// Accepted first three characters of the receiver number for the DSME245 check.
        /// </summary>
        private static List BETRIEBSNUMMER_BEHIN_REHAB = Arrays.asList(new String[] { "985", "987" });

        /// <summary>
        /// First three characters of the receiver number that choose the second pattern for codes
        /// 10 to 13 and 40 in fehlernummerME248.
        /// </summary>
        private static List BETRIEBSNUMMER_KNAPPSCHAFT = Arrays.asList(new String[] { "980", "098" });

        /// <summary>
        /// Person groups for which code 58 is rejected with DSME231.
        /// </summary>
        private static List PERS_MONATSMELD_UNZUL = Arrays.asList(new String[] { "109", "110",
                                                                                 PERS_GESETZL_UNFALLVERS });

        /// <summary>
        /// Baustein DBVR GD 1
        /// </summary>
        private static List DBVR_GD_1 = Arrays.asList(new String[] { "01", "10", "99" });

        /// <summary>
        /// Baustein DBVR GD 2
        /// </summary>
        private static List DBVR_GD_2 = Arrays.asList(new String[] { "02", "03", "11" });

        /// <summary>
        /// Baustein DBVR GD 3
        /// </summary>
        private static List DBVR_GD_3 = Arrays.asList(new String[] { "04", "05" });

        /// <summary>
        /// Baustein DBVR GD 4
        /// </summary>
        private static List DBVR_GD_4 = Arrays.asList(new String[] { "80", "81", "82", "83", "84", "85" });

        /// <summary>
        /// Person-group field. It selects most of the conditional list checks and is read trimmed.
        /// </summary>
        private Feld feldPersGr;

        /// <summary>
        /// Receiver company number. Its full value or its first three characters feed DSME235,
        /// DSME245 and the pattern choice in fehlernummerME248.
        /// </summary>
        private Feld feldBbnrvu;

        /// <summary>
        /// VF field, compared trimmed with "KVNR" and "RVSNR" and untrimmed with VF_DEUEV and
        /// VF_KVNR.
        /// </summary>
        private Feld feldVF;

        /// <summary>
        /// VSTR field, checked against VSTR_GD only when it is non-empty.
        /// </summary>
        private Feld feldVstr;

        /// <summary>
        /// Insurance-number field. Its presence and its first two characters drive DSME234,
        /// DSME242, DSME246 and the pattern choice in fehlernummerME248.
        /// </summary>
        private Feld feldVsnr;

        /// <summary>
        /// An empty trimmed value lets fehlernummerME248 append "N" to the switch table when a
        /// cancellation flag is "J".
        /// </summary>
        private Feld feldMmkv;

        /// <summary>
        /// An empty trimmed value makes fehlernummerME248 insert or append an "N" in the switch
        /// table.
        /// </summary>
        private Feld feldMmso;

        /// <summary>
        /// DBME Baustein.
        /// </summary>
        private Baustein bausteinDbme;

        /// <summary>
        /// DBSO Baustein.
        /// </summary>
        private Baustein bausteinDbso;

        /// <summary>
        /// DBVR Baustein.
        /// </summary>
        private Baustein bausteinDbvr;

        /// <summary>
        /// Vorbesetzung byffVFMM
        /// </summary>
        private String vfmm;

        /// <summary>
        /// Schalttabelle byffSCHALT
        /// </summary>
        private String schalttabelle;

        /// <summary>
        /// ABGABEGRUENDE value list loaded in the constructor. Every non-empty code is checked
        /// against it (DSME232).
        /// </summary>
        private List abgabegd;

        /// <summary>
        /// Interim insurance-number areas. A two-character prefix found here forces code 99
        /// (DSME242).
        /// </summary>
        private List interimsVsnr;

        /// <summary>
        /// Valid insurance-number areas, checked by DSME246.
        /// </summary>
        private List versicherungsnummer;

        /// <summary>
        /// Gesondert gesammelte Fehler.
        /// </summary>
        private FeldPruefungErgebnis pruefungFehler;

        /// <summary>
        /// Only stores references and loads the value lists; no check is registered here. The
        /// checks are built later in initialisierePruefungen, which reads the fields stored below.
        /// </summary>
        public PruefungAbgabegrund(Feld feld, Feld feldPersGr, Feld feldBbnrvu, Feld feldVF, Feld feldVstr,
                                   Feld feldVsnr, Feld feldMmkv, Feld feldMmso, Baustein bausteinDbme,
                                   Baustein bausteinDbso, Baustein bausteinDbvr,
                                   String schalttabelle, String vfmm)
            : base(feld)
        {
            this.vfmm = vfmm;

            // The three lists come from the shared WertelistenVerwaltungDeuev instance when the
            // object is created, so each instance works with the lists as they were at that
            // moment.
            versicherungsnummer =
                WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.BEREICHE_VSNR);
            interimsVsnr =
                WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.BEREICHE_INTERIMS_VSNR);
            abgabegd =
                WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.ABGABEGRUENDE);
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

            // The isLoggable guard avoids building the message string when FINE logging is off.
            if (logger_.isLoggable(java.util.logging.Level.FINE))
            {
                logger_.log(java.util.logging.Level.FINE, "[DSME Abgabegrund] \"" + feld.getValue() + "\"");
            }
        }

        /// <summary>
        /// Builds all checks for this field. pruefungFehler is created anew on each call, so an
        /// earlier DSME235 entry does not carry over to a new run.
        /// </summary>
        public override void initialisierePruefungen()
        {
            // Flag 0 or 1. A value of 1 suppresses the DSME234 check that requires an insurance
            // number. It stays 0 when the code is not numeric.
            int ersatzleistungAlter = 0;

            // Separate result for errors found while building checks. pruefe returns it only when
            // all registered checks succeed.
            pruefungFehler = new FeldPruefungErgebnis();

            Feld vfmmFeld;
            // An empty vfmm is replaced by a placeholder that is in none of the VFMM lists.
            // Membership checks on vfmmFeld therefore treat it as not listed: DSME233, DSME239,
            // DSME249 and DSME229 fail, and DSME237 passes.
            if (vfmm.Length > 0)
            {
                vfmmFeld = new Feld(vfmm);
            }
            else
            {
                vfmmFeld = new Feld("invalidVfmm");
            }
            String bereichsnummer;
            // The area prefix is taken only when the insurance number is longer than two
            // characters. Otherwise the placeholder cannot match the interim list or pass the
            // two-character length test at DSME246.
            if (feldVsnr.getTrimmedValue().Length > 2)
            {
                bereichsnummer = feldVsnr.getTrimmedValue().Substring(0, 2);
            }
            else
            {
                bereichsnummer = "invalidBereichsnummer";
            }
            // Wraps the prefix or placeholder so it can be passed to PruefungInList for DSME246.
            // Only a real prefix has length 2.
            Feld feldVsnrBereichsnummer = new Feld(bereichsnummer);

            // DEUEV 29-2 Name='Abgabegrund' Code='asv' Text='Abgabegrund muss verschlüsselt sein' Stelle='bwyy' Knot='{ME.11170}' Durchlauf='x'
            addPruefung(new PruefungNichtLeer(getFeld()),
                        new Fehler(FehlerNummerDSME.DSME230));

            // An empty reason code is reported only by the DSME230 check above. None of the dependent
            // checks are registered, because they would only add follow-up errors.
            if (getFeld().getTrimmedValue().Length > 0)
            {
                // Stays 0 if parsing fails. The integer comparisons below (59, 56, 58) then match
                // nothing, while the string-based list checks still run on the raw text.
                int abgabeGrund = 0;
                try
                {
                    // The integer form also matches codes with leading zeros. For example, "058"
                    // parses to 58, while the string-based list checks would not find "058".
                    abgabeGrund = java.lang.Integer.parseInt(getFeld().getTrimmedValue());

                    // Sets ersatzleistungAlter for the cases where the DSME234 check requiring an
                    // insurance number is skipped: codes 10 to 13 or 58 with a basic
                    // pre-assignment, 20 with AGTRV, and 40 for person groups 110/210 with the
                    // second basic list.
                    if ((abgabeGrund >= ANMELDUNG_MIN && abgabeGrund <= ANMELDUNG_MAX) || abgabeGrund == 58)
                    {
                        // Example: code 12 with vfmm "KVDEU" sets the flag, so no insurance number
                        // is required. Code 12 with vfmm "AGTRV" leaves it at 0.
                        if (VFMM_GRUNDSTELLUNG1.contains(vfmm))
                        {
                            ersatzleistungAlter = 1;
                        }
                    }
                    else if (abgabeGrund == 20 && vfmm.CompareTo("AGTRV") == 0)
                    {
                        ersatzleistungAlter = 1;
                    }
                    else if (abgabeGrund == 40 && PERSGR_KURZBESCH.contains(feldPersGr.getTrimmedValue()))
                    {
                        if (VFMM_GRUNDSTELLUNG2.contains(vfmm))
                        {
                            ersatzleistungAlter = 1;
                        }
                    }

                }
                catch (java.lang.NumberFormatException fe)
                {
                    // The parse error is only logged. The non-numeric value is reported through
                    // the PruefungNumerisch check registered next, under DSME230.
                    if (logger_.isLoggable(java.util.logging.Level.FINE))
                    {
                        logger_.log(java.util.logging.Level.FINE, fe.ToString());
                    }
                    ersatzleistungAlter = 0;
                }
                // DEUEV 14-12 Name='PruefungNumerisch' Code='asv' Text='Feldinhalt muss bwaN sein. Unteres WL-Ende' Stelle='bwaN' Knot='{ME.0080}' Durchlauf='x'
                addPruefung(new PruefungNumerisch(getFeld(), true), new Fehler(FehlerNummerDSME.DSME230));
                // DEUEV 14-12 Name='PruefungInList' Code='asx' Text='Gültige Abgabegründe für Vorbesetzung' Stelle='.;vahc::mmvf,.' Knot='{ME.0060}' Durchlauf='x'
                addPruefung(new PruefungInList(abgabegd, getFeld()), new Fehler(FehlerNummerDSME.DSME232));

                // DEUEV 14-12 Name='PruefungInList' Code='asy' Text='Bei SOFORTMELDUNG muss Vorbesetzung 'AGTRV' sein' Stelle='regaabgD0=' Knot='{ME.11030};{MM.0233}' Durchlauf='x'
                if (String.Compare(getFeld().getTrimmedValue(), SOFORTMELDUNG) == 0)
                {
                    addPruefung(new PruefungInList(VFMM_AGTRV, vfmmFeld, true),
                                new Fehler(FehlerNummerDSME.DSME233));
                }
                // DEUEV 14-12 Name='PruefungNotInList' Code='atc' Text='SOFORTMELDUNG' Stelle='regaabgD0=' Knot='{ME.11030};{MM.0233}' Durchlauf='x'
                if (String.Compare(getFeld().getTrimmedValue(), SOFORTMELDUNG) != 0)
                {
                    addPruefung(new PruefungNotInList(VFMM_AGTRV, vfmmFeld),
                                new Fehler(FehlerNummerDSME.DSME237));
                }

                // DEUEV 14-12 Name='PruefungNichtLeer' Code='asz' Text='VSNR muss vorhanden sein' Stelle='bwyy' Knot='{ME.11200}' Durchlauf='x'
                if (ersatzleistungAlter == 0)
                {
                    addPruefung(new PruefungNichtLeer(feldVsnr), new Fehler(FehlerNummerDSME.DSME234));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='ata' Stelle='0A00100000000' Knot='{ME.11070};{MM.0235}' Durchlauf='x'
                if (String.Compare(feldPersGr.getTrimmedValue(), PERS_KUENSTLER) == 0
                    && !GD_KUENSTLER_UNGLEICH.contains(getFeld().getTrimmedValue()))
                {
                    // With an empty receiver number there is nothing to check against the list, so
                    // the DSME235 error is stored directly. It is returned only if all other checks
                    // pass (see pruefe).
                    if(!String.IsNullOrWhiteSpace(feldBbnrvu.getTrimmedValue()))
                    {
                        addPruefung(new PruefungInList(GD_KUENSTLER_BBNRVU, feldBbnrvu),
                                    new Fehler(FehlerNummerDSME.DSME235));
                    }
                    else
                    {
                        pruefungFehler.addFehler(new Fehler(FehlerNummerDSME.DSME235));
                    }
                }

                // DEUEV 14-12 Name='PruefungInList' Code='atb' Stelle='rbvY;mmfv' Knot='{ME.11180};{ME.11190}' Durchlauf='x'
                if (VFMM_99.contains(vfmm) || String.Compare(feldVF.getTrimmedValue(), "KVNR") == 0)
                {
                    addPruefung(new PruefungInList(GD_99, getFeld()),
                                new Fehler(FehlerNummerDSME.DSME236));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='atd' Text='Bei Bundeswehr/Zivildienst muss GD aus Liste verwendet werden' Stelle='znst;rbvY' Knot='{ME.11210};{ME.11180}' Durchlauf='x'
                if (VFMM_BUNDESWEHRZIVIL.contains(vfmm))
                {
                    addPruefung(new PruefungInList(GD_BUNDESWEHRZIVIL, getFeld()),
                                new Fehler(FehlerNummerDSME.DSME238));
                }

                // DEUEV 29-2 Name='PruefungInList' Code='ate' Text='Bei Vorbesetzung unständig Beschäftigte muss Abgabegrund in Liste sein' Stelle='rGF0cmJFieselnicht' Knot='{MM.0233}' Durchlauf='x'
                if (abgabeGrund == ABGABEGRUND_59)
                {
                    addPruefung(new PruefungInList(VFMM_UNSTAENDIG_BESCH, vfmmFeld),
                                new Fehler(FehlerNummerDSME.DSME239));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='atf' Text='Bei Vorbesetzung 'PVTRV' muss Abgabegrund aus Liste verwendet werden' Stelle='hcaVmmfv' Knot='{ME.11190}' Durchlauf='x'
                if (vfmm.CompareTo("PVTRV") == 0)
                {
                    addPruefung(new PruefungInList(GD_PRIVATE_PK, getFeld()),
                                new Fehler(FehlerNummerDSME.DSME240));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='atg' Text='Bei VSTR mit '#64#65#66#67#68#69#6A#6B' muss '60', '61', '62', '63', '80', '90' oder '99' sein' Stelle='ßstV0A=F30F|ßstVriselnicht=F30F' Knot='{ME.11000};{ME.11080}' Durchlauf='x'
                if (GD_VSTR.contains(getFeld().getTrimmedValue()) && feldVstr.getTrimmedValue().Length > 0)
                {
                    addPruefung(new PruefungInList(VSTR_GD, feldVstr, true),
                                new Fehler(FehlerNummerDSME.DSME241));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='ath' Text='Bei Zusatz-VSNR interimsweise GD = '99'' Stelle='VSNR=FF .247##Fi' Knot='{ME.11200}' Durchlauf='x'
                if (interimsVsnr.contains(bereichsnummer))
                {
                    addPruefung(new PruefungInList(GD_99, getFeld()),
                                new Fehler(FehlerNummerDSME.DSME242));
                }

                // DEUEV 29-1 Name='PruefungInList' Code='ati' Text='Bei Personengruppen '#65#6£#6F' muss Abgabegrund '56' sein (Ersatzleistung Alter)' Stelle='PrsGr=~~. 114.144F56' Knot='{ME.11050}' Durchlauf='x'
                if (abgabeGrund == 56)
                {
                    addPruefung(new PruefungInList(PERSGR_ENTGELT_ALTER, feldPersGr),
                                new Fehler(FehlerNummerDSME.DSME243));
                }

                // DEUEV 29-2 Name='PruefungInList' Code='atj' Text='Bei Personengruppe Pflichtgrundstellung muss Abgabegrund gesetzt sein' Stelle='PrsGr=visie000nicht' Knot='{ME.11050};{ME.11250}' Durchlauf='x'
                if (String.Compare(feldPersGr.getTrimmedValue(), "000") == 0)
                {
                    addPruefung(new PruefungInList(GD_PERSGR_GRUNDSTELLUNG, getFeld()),
                                new Fehler(FehlerNummerDSME.DSME244));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='atk' Text='Wenn 'PrsGr' = #67#69 und Bbnrvu nicht leer, dann muss Abgabegrund = '#66#67#6C#6F#71' sein' Stelle='IF PrsGr = rmreh???& !Bbnrvu = gF0cmviselnicht THEN....' Knot='{ME.11030};{ME.11250};{ME.11170}' Durchlauf='x'
                if (feldBbnrvu.getTrimmedValue().Length > 0 && PERSGR_BEHIN_REHAB.contains(feldPersGr.getTrimmedValue())
                        && !GD_BEHIN_REHAB.contains(getFeld().getTrimmedValue()))
                {
                    // Math.Min keeps Substring within range for receiver numbers shorter than
                    // three characters. For example, "98" stays "98" and then fails the list
                    // check.
                    Feld feldBbnrvu3Stellen = new Feld(feldBbnrvu.getTrimmedValue().Substring(0, Math.Min(LAENGE_BBNR_START, feldBbnrvu.getTrimmedValue().Length)));
                    addPruefung(new PruefungInList(BETRIEBSNUMMER_BEHIN_REHAB, feldBbnrvu3Stellen),
                                new Fehler(FehlerNummerDSME.DSME245));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='atl' Text='VSNR-Zeichn. = #67#67' Stelle='VSNRVJ==F30F##' Knot='{ME.11200}' Durchlauf='x'
                if (feldVsnrBereichsnummer.getTrimmedValue().Length == 2 && !GD_VSNR_VERLANGT.contains(getFeld().getTrimmedValue()))
                {
                    addPruefung(new PruefungInList(versicherungsnummer, feldVsnrBereichsnummer, true),
                                new Fehler(FehlerNummerDSME.DSME246));
                }

                // DEUEV 14-12 Name='PruefungNotInList' Code='atm' Text='Wenn 'PrsGr' = #66#68, dann muss Abgabegrund <> '#63#90'' Stelle='IF PrsGr = ilfmc& !Abgabe grund = ffi115;?fi090; THEN...' Knot='{ME.11030};{ME.11250}' Durchlauf='x'
                if (String.Compare(feldPersGr.getTrimmedValue(), PERS_KURZFRISTIG_BESCH) == 0)
                {
                    addPruefung(new PruefungNotInList(GD_KURZFRISTIG_BESCH, getFeld()),
                                new Fehler(FehlerNummerDSME.DSME247));
                }

                // Adds exactly one DSME248 pattern check. Every branch of fehlernummerME248,
                // including the parse-error branch, registers one.
                fehlernummerME248(feldVsnr, feldBbnrvu, feldVF, bausteinDbvr, schalttabelle);

                // DEUEV 14-12 Name='PruefungInList' Code='ato' Text='Bei VFMM = '#69#6A#66#67#68#69' muss GD = '#69#70'' Stelle='VFMMUFFRIviselnicht&be=BK##Khf090' Knot='{ME.11190}' Durchlauf='x'
                if (GD_ABMELDUNG_KRANKENKASSE.contains(getFeld().getTrimmedValue()))
                {
                    addPruefung(new PruefungInList(VFMM_ABMELDUNG_KRANKENKASSE, vfmmFeld, true),
                                new Fehler(FehlerNummerDSME.DSME249));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='atq' Text='Bei PrsGr = '64H' muss GD '#66#67#6C#6F#71' sein' Stelle='PrsG=.~~=.N_x098::&Gr120' Knot='{ME.11250}' Durchlauf='x'
                if (String.Compare(feldPersGr.getTrimmedValue(), PERS_GESETZL_UNFALLVERS) == 0)
                {
                    addPruefung(new PruefungInList(GD_GESETZL_UNFALLVERS, getFeld()),
                                new Fehler(FehlerNummerDSME.DSME251));
                }

                // DEUEV 29-1 Name='PruefungNotInList' Code='asw' Text='Wenn PrsGr = '#62#65#6A' < '58'' Stelle='AbGr=:.~::::.H58' Knot='{ME.11030}' Durchlauf='x'
                if (PERS_MONATSMELD_UNZUL.contains(feldPersGr.getTrimmedValue()))
                {
                    addPruefung(new PruefungNotInList(GD_MONATSMELD_UNZUL, getFeld()),
                                new Fehler(FehlerNummerDSME.DSME231));
                }

                // DEUEV 14-12 Name='PruefungInList' Code='asu' Text='Bei Abgabegrund 58 muss Vorbesetzung 'AGDEU', 'WLTKV' oder 'KSTKV' sein' Stelle='WLTKVbnVm&&kibs&ViselnicLtH58' Knot='{ME.11000}' Durchlauf='x'
                if (abgabeGrund == 58)
                {
                    addPruefung(new PruefungInList(VFMM_MONATSMELDUNG, vfmmFeld, true),
                                new Fehler(FehlerNummerDSME.DSME229));
                }
            }
        }

        /// <summary>
        /// DEUEV 14-12 Name='PruefungenAbhGrundME' Code='atp' Text='Keine Prüfung' Stelle='regaabgD248' Knot='{ME.11190};{MM.0270}' Durchlauf='x'
        /// </summary>
        private void fehlernummerME248(Feld feldPersonErsNr, Feld feldEmpfBbnr, Feld feldVstFa, Baustein bausteinDbvr, String schalttabelle)
        {
            // Working copy of the switch table. The N additions below change only this Feld, not
            // the schalttabelle string stored in the object.
            Feld bereich = new Feld(schalttabelle);
            int abgabegrund;

            try
            {
                // Parsed again rather than passed in. A non-numeric code jumps straight to the
                // catch block before anything is registered.
                abgabegrund = java.lang.Integer.parseInt(getFeld().getTrimmedValue());

                String betriebsnummerStart;
                // A prefix is taken only when the trimmed receiver number has more than three
                // characters. A number of exactly three characters, such as "980", gives an empty
                // prefix and is treated as outside BETRIEBSNUMMER_KNAPPSCHAFT.
                if (feldEmpfBbnr.getTrimmedValue().Length > 3)
                {
                    betriebsnummerStart = feldEmpfBbnr.getTrimmedValue().Substring(0, 3);
                }
                else
                {
                    betriebsnummerStart = "";
                }

                // ---------------------------------
                //  'Schalte MM.0100 an
                if (feldMmkv.getTrimmedValue().Length == 0)
                {
                    // The "N" is added when the DBME field KENNZ_STORNO or the DBSO field KENNZ_STORNO_SOFORT is exactly
                    // "J". A null block is skipped rather than dereferenced.
                    if (((bausteinDbme != null) && String.Compare(bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO).getTrimmedValue(), "J") == 0
                            || ((bausteinDbso != null) && String.Compare(bausteinDbso.getFeld(FeldNameDBSO.KENNZ_STORNO_SOFORT).getTrimmedValue(), "J") == 0)))
                    {
                        bereich.setValue(bereich.getTrimmedValue() + "N");
                    }
                }
                // Schalte MM.0150 an 
                // DEUEV-2013-03 MM bzw. Bausteinnr M 150 wurde im DBSO auf M 220 geändert 
                if (feldMmso.getTrimmedValue().Length == 0)
                {
                    String strSchaltTabelle = bereich.getTrimmedValue();
                    // A 12-character table gets the N as its twelfth character. For example,
                    // "ABCDEFGHIJKL" becomes "ABCDEFGHIJKNL" (13 characters). Any other length
                    // gets the N at the end.
                    if (strSchaltTabelle.Length == 12)
                    {
                        String teilBer1 = strSchaltTabelle.Substring(0, 11);
                        String teilBer2 = strSchaltTabelle.Substring(11);
                        bereich.setValue(teilBer1 + "N" + teilBer2);
                    }
                    else
                    {
                        bereich.setValue(strSchaltTabelle + "N");
                    }
                }
                

                // '10 bis 13
                switch (abgabegrund)
                {
                    case ABGABEGRUND_10:
                    case ABGABEGRUND_11:
                    case ABGABEGRUND_12:
                    case ABGABEGRUND_13:
                        // The three conditions cover every case: a non-blank insurance number with
                        // a receiver-number prefix outside or inside BETRIEBSNUMMER_KNAPPSCHAFT,
                        // or a blank insurance number. So one pattern is always chosen.
                        if (!String.IsNullOrWhiteSpace(feldPersonErsNr.getTrimmedValue()) && !BETRIEBSNUMMER_KNAPPSCHAFT.contains(betriebsnummerStart))
                        {
                            PruefungAehnlicherString pb =
                                new PruefungAehnlicherString(bereich, "JJJNJNNmNNNNN",
                                                             SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }
                        else if (!String.IsNullOrWhiteSpace(feldPersonErsNr.getTrimmedValue()) && BETRIEBSNUMMER_KNAPPSCHAFT.contains(betriebsnummerStart))
                        {
                            PruefungAehnlicherString pb =
                                new PruefungAehnlicherString(bereich, "JJJJJNNmNNNNN",
                                                             SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }
                        else if (String.IsNullOrWhiteSpace(feldPersonErsNr.getTrimmedValue()))
                        {
                            PruefungAehnlicherString pb =
                                new PruefungAehnlicherString(bereich, "JJJJJKNmNNNNN",
                                                             SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }

                        break;

                    // '20
                    case ABGABEGRUND_20:
                        // Needs both the trimmed VF equal to "RVSNR" and the untrimmed vfmm equal
                        // to "RVTAG", compared exactly. Otherwise the choice depends only on
                        // whether an insurance number is present.
                        if (String.Equals(VF_RUECKMELDUNG, feldVF.getTrimmedValue()) && String.Equals(VFMM_RUECKMELDUNG, vfmm))
                        {
                            PruefungAehnlicherString pb =
                                new PruefungAehnlicherString(bereich,
                                                             "JNNNNNNNNJNNN",
                                                             SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }
                        else if (!String.IsNullOrWhiteSpace(feldPersonErsNr.getTrimmedValue()))
                        {
                            PruefungAehnlicherString pb =
                                new PruefungAehnlicherString(bereich,
                                                             "JNJNNNNNNNNJN",
                                                             SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }
                        else
                        {
                            PruefungAehnlicherString pb =
                                new PruefungAehnlicherString(bereich,
                                                             "JNJJJKNNNNNJN",
                                                             SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }


                        break;

                    // '30 bis 36
                    case ABGABEGRUND_30:
                    case ABGABEGRUND_31:
                    case ABGABEGRUND_32:
                    case ABGABEGRUND_33:
                    case ABGABEGRUND_34:
                    case ABGABEGRUND_35:
                    case ABGABEGRUND_36:
                        // Codes 30 to 36 share one pattern, which is also used for 49 to 57, 70 to
                        // 72, 94 and 95.
                        PruefungAehnlicherString pd =
                            new PruefungAehnlicherString(bereich,
                                                         "JJkNkNNmNNNNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pd, new Fehler(FehlerNummerDSME.DSME248));


                        break;

                    // '40
                    case ABGABEGRUND_40:
                        // Same selection and the same three patterns as for codes 10 to 13.
                        if (!String.IsNullOrWhiteSpace(feldPersonErsNr.getTrimmedValue()) && !BETRIEBSNUMMER_KNAPPSCHAFT.contains(betriebsnummerStart))
                        {
                            PruefungAehnlicherString pb =
                                new PruefungAehnlicherString(bereich, "JJJNJNNmNNNNN",
                                                             SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }
                        else if (!String.IsNullOrWhiteSpace(feldPersonErsNr.getTrimmedValue()) && BETRIEBSNUMMER_KNAPPSCHAFT.contains(betriebsnummerStart))
                        {
                            PruefungAehnlicherString pb =
                               new PruefungAehnlicherString(bereich, "JJJJJNNmNNNNN",
                                                            SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }
                        else if (String.IsNullOrWhiteSpace(feldPersonErsNr.getTrimmedValue()))
                        {
                            PruefungAehnlicherString pb =
                               new PruefungAehnlicherString(bereich, "JJJJJKNmNNNNN",
                                                            SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pb, new Fehler(FehlerNummerDSME.DSME248));
                        }

                        break;

                    // '49 bis 57
                    case ABGABEGRUND_49:
                    case ABGABEGRUND_50:
                    case ABGABEGRUND_51:
                    case ABGABEGRUND_52:
                    case ABGABEGRUND_53:
                    case ABGABEGRUND_54:
                    case ABGABEGRUND_55:
                    case ABGABEGRUND_56:
                    case ABGABEGRUND_57:
                        PruefungAehnlicherString pe =
                            new PruefungAehnlicherString(bereich, "JJkNkNNmNNNNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pe, new Fehler(FehlerNummerDSME.DSME248));


                        break;

                    // '58
                    case ABGABEGRUND_58:
                        // Code 58 has a single pattern, with no dependence on the insurance or
                        // receiver number.
                        PruefungAehnlicherString pf = new PruefungAehnlicherString(bereich,
                                                                                   "JNJNNNNNNNNNJ",
                                                                                   SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pf, new Fehler(FehlerNummerDSME.DSME248));


                        break;

                    // '59
                    case ABGABEGRUND_59:
                        PruefungAehnlicherString pg = new PruefungAehnlicherString(bereich,
                                                                                   "JJNNNNNNNNNNN",
                                                                                   SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pg, new Fehler(FehlerNummerDSME.DSME248));


                        break;

                    // '60
                    case ABGABEGRUND_60:
                        PruefungAehnlicherString ph = new PruefungAehnlicherString(bereich,
                                                                                   "JNJNkNNNNNNNN",
                                                                                   SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(ph, new Fehler(FehlerNummerDSME.DSME248));


                        break;

                    // '61
                    case ABGABEGRUND_61:
                        PruefungAehnlicherString pi =
                            new PruefungAehnlicherString(bereich,
                                                         "JNNNJNNNNNNNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pi, new Fehler(FehlerNummerDSME.DSME248));


                        break;

                    // '62 und '63
                    case ABGABEGRUND_62:
                    case ABGABEGRUND_63:
                        PruefungAehnlicherString pj =
                            new PruefungAehnlicherString(bereich, "JNNNNNNNNNNNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pj, new Fehler(FehlerNummerDSME.DSME248));
                        break;

                    // '70 bis 72
                    case ABGABEGRUND_70:
                    case ABGABEGRUND_71:
                    case ABGABEGRUND_72:
                        PruefungAehnlicherString pk =
                            new PruefungAehnlicherString(bereich, "JJkNkNNmNNNNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pk, new Fehler(FehlerNummerDSME.DSME248));
                        break;

                    // '80
                    case ABGABEGRUND_80:
                        PruefungAehnlicherString pl =
                            new PruefungAehnlicherString(bereich,
                                                         "JNNNNNNNNNJNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pl, new Fehler(FehlerNummerDSME.DSME248));
                        break;

                    // '90
                    case ABGABEGRUND_90:
                        // Named pmd, unlike the other pattern variables, because pm is already
                        // declared in the catch block of this method.
                        PruefungAehnlicherString pmd =
                            new PruefungAehnlicherString(bereich,
                                                         "JNJNJNNNJNNNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pmd, new Fehler(FehlerNummerDSME.DSME248));
                        break;

                    // '92
                    case ABGABEGRUND_92:
                        PruefungAehnlicherString pn =
                            new PruefungAehnlicherString(bereich,
                                                         "JJNNNNJNNNNNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pn, new Fehler(FehlerNummerDSME.DSME248));
                        break;

                    // '94 bis '95
                    case ABGABEGRUND_94:
                    case ABGABEGRUND_95:
                        PruefungAehnlicherString po =
                            new PruefungAehnlicherString(bereich, "JJkNkNNmNNNNN",
                                                         SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(po, new Fehler(FehlerNummerDSME.DSME248));
                        break;

                    // '99
                    case ABGABEGRUND_99:
                        // Without a DBVR block there is no ABGABEGRUND value to choose a pattern from, so
                        // the check runs against an empty pattern, as for unknown codes.
                        if (bausteinDbvr == null)
                        {
                            PruefungAehnlicherString pa =
                                new PruefungAehnlicherString(bereich, "",
                                                             SCHALTTABELLE_UEBERSPRINGEN);
                            addPruefung(pa, new Fehler(FehlerNummerDSME.DSME248));
                        }
                        else
                        {
                            // The DBVR reason field chooses the pattern. The lists DBVR_GD_1 to
                            // DBVR_GD_4 have no value in common, so at most one list matches.
                            Feld feldBhlDsbv = bausteinDbvr.getFeld(FeldNameDBVR.ABGABEGRUND);

                            if (DBVR_GD_1.contains(feldBhlDsbv.getTrimmedValue()))
                            {
                                PruefungAehnlicherString pa =
                                    new PruefungAehnlicherString(bereich, "JNJJJKNNNJNNN",
                                                                 SCHALTTABELLE_UEBERSPRINGEN);
                                addPruefung(pa, new Fehler(FehlerNummerDSME.DSME248));
                            }
                            else if (DBVR_GD_2.contains(feldBhlDsbv.getTrimmedValue()))
                            {
                                PruefungAehnlicherString pa =
                                    new PruefungAehnlicherString(bereich, "JNkNkNNNNJNNN",
                                                                 SCHALTTABELLE_UEBERSPRINGEN);
                                addPruefung(pa, new Fehler(FehlerNummerDSME.DSME248));
                            }
                            else if (DBVR_GD_3.contains(feldBhlDsbv.getTrimmedValue()) &&
                                     (String.Equals(feldVF.getValue(), VF_DEUEV)))

                            {
                                PruefungAehnlicherString pa =
                                    new PruefungAehnlicherString(bereich, "JNJKJKNNNJNNN",
                                                                 SCHALTTABELLE_UEBERSPRINGEN);
                                addPruefung(pa, new Fehler(FehlerNummerDSME.DSME248));
                            }
                            else if (DBVR_GD_3.contains(feldBhlDsbv.getTrimmedValue()) &&
                                     (String.Equals(feldVF.getValue(), VF_KVNR)))

                            {
                                PruefungAehnlicherString pa =
                                    new PruefungAehnlicherString(bereich, "JNJJJKNNNJNNN",
                                                                 SCHALTTABELLE_UEBERSPRINGEN);
                                addPruefung(pa, new Fehler(FehlerNummerDSME.DSME248));
                            }
                            else if (DBVR_GD_4.contains(feldBhlDsbv.getTrimmedValue()))
                            {
                                PruefungAehnlicherString pa =
                                    new PruefungAehnlicherString(bereich, "JNJJJKNNNJNNN",
                                                                 SCHALTTABELLE_UEBERSPRINGEN);
                                addPruefung(pa, new Fehler(FehlerNummerDSME.DSME248));
                            }
                            else
                            {
                                PruefungAehnlicherString pa =
                                    new PruefungAehnlicherString(bereich, "",
                                                                 SCHALTTABELLE_UEBERSPRINGEN);
                                addPruefung(pa, new Fehler(FehlerNummerDSME.DSME248));
                            }
                        }

                        break;

                    // Codes with no pattern of their own are checked against an empty pattern and
                    // still report DSME248 on failure. This also covers values such as 37 to 48 that
                    // appear in other lists.
                    default:
                        PruefungAehnlicherString pc =
                            new PruefungAehnlicherString(bereich, "", SCHALTTABELLE_UEBERSPRINGEN);
                        addPruefung(pc, new Fehler(FehlerNummerDSME.DSME248));


                        break;
                }
            }
            catch (java.lang.NumberFormatException)
            {
                // A non-numeric code still gets a DSME248 check against the empty pattern. The
                // same value also fails the DSME230 numeric check registered in
                // initialisierePruefungen.
                PruefungAehnlicherString pm =
                    new PruefungAehnlicherString(bereich, "", SCHALTTABELLE_UEBERSPRINGEN);
                addPruefung(pm, new Fehler(FehlerNummerDSME.DSME248));
            }
        }

        /// <summary>
        /// Runs the registered checks through the base class. pruefungFehler is assigned only in
        /// initialisierePruefungen, so that method must have run before the success branch is
        /// reached.
        /// </summary>
        public override FeldPruefungErgebnis pruefe()
        {
            FeldPruefungErgebnis feldPruefungErgebnis = base.pruefe();
            // On success, the base result is replaced by pruefungFehler. That result holds the
            // directly stored DSME235 error if one was added, or otherwise nothing added since
            // initialisierePruefungen created it.
            if (feldPruefungErgebnis.isErfolgreichInklHinweis())
            {
                // Sind die übrigen Prüfungen erfolgreich, werden die gesondert
                // gesammelten Fehler ausgegeben.
                feldPruefungErgebnis = pruefungFehler;
            }
            return feldPruefungErgebnis;
        }
    }
}
