/*
 * Registers the cross-block validation checks for a birthplace field, and pairs each check with
 * its own DBGB error number. The constructor reads the GD and SC fields from the DSME block and
 * the GDMQ field from the DBVR block, and it keeps the identifier.
 * initialisiereBausteinUebergreifendePruefungen later uses these to decide two things: whether an
 * empty value escapes every check, and whether the extra fictitious-value list applies. The
 * allowed-character and forbidden-vocabulary lists are static, built once and shared by all
 * instances.
 */
using System;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbgb
{
    public class PruefungGeburtsort : AbstractFeldPruefung
    {
        /// <summary>
        /// Fills the static lists declared further down. The runtime runs this once before the
        /// class is first used, so those fields need no initializers of their own.
        /// </summary>
        static PruefungGeburtsort()
        {
            // These are the trimmed GDMQ values that, together with GD "99", make IsAusnahme true.
            AUSNAHME_MELD_GB128 = Arrays.asList(
                    "04", "05", "80", "81", "82", "83", "84", "85");
            ERLAUBT_GB134 = Arrays.asList(Character.valueOf(' '),
                    Character.valueOf('.'), Character.valueOf(','),
                    Character.valueOf('-'), Character.valueOf('/'),
                    Character.valueOf('\\'), Character.valueOf('\''),
                    Character.valueOf('('), Character.valueOf(')'));
            FIKTIV_GB140 = Arrays.asList("OHNE ANGABE", "OHNE ANGABEN",
                    "RENTE", "BEITRAG", "GESUNDHEIT", "HANDWERKER", "RTZE-VSNR",
                    "FEHLT", "XXX", "DDD");
            // This list is rejected in addition to FIKTIV_GB140, but only when SC is "000".
            FIKTIV_GB140_000 = Arrays.asList("DEUTSCHLAND");
            ERLAUBT_GB142 = Arrays.asList(Character.valueOf('.'),
                    Character.valueOf(')'));
        }

        /// <summary>
        /// Either block may be null, and the matching Feld fields then stay null. IsAusnahme guards
        /// against these nulls, and isPruefbar receives a null SC field as it is.
        /// </summary>
        public PruefungGeburtsort(Feld feld, Baustein bausteinDSME,
                Baustein bausteinDBVR, string kennung)
            : base(feld)
        {
            if (bausteinDSME != null)
            {
                feldDSMEGd = bausteinDSME.getFeld(FeldNameDSME.GD);
                feldDSMESc = bausteinDSME.getFeld(FeldNameDSME.SC);
            }
            if (bausteinDBVR != null)
            {
                feldDBVRGdmq = bausteinDBVR.getFeld(FeldNameDBVR.GDMQ);
            }
            this.kennung = kennung;
        }

        public override void initialisiereBausteinUebergreifendePruefungen()
        {
            // An exception case with an empty trimmed value returns before any check is
            // registered, so the empty field raises nothing. An exception case that does carry a
            // value falls through and gets every check below, including the non-empty check.
            if (IsAusnahme())
            {
                var wert = getFeld().getTrimmedValue();
                if (!StringUtils.isNotEmpty(wert))
                {
                    return;
                }
            }
            PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(
                    getFeld());
            addPruefungBausteinUebergreifend(pruefungNichtLeer, new Fehler(
                    FehlerNummerDBGB.GEBURTSORT_LEER));
            PruefungMehrfachGleichesSonderOderLeerzeichen pruefungLeerzeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(
                    getFeld());
            addPruefungBausteinUebergreifend(pruefungLeerzeichen, new Fehler(
                    FehlerNummerDBGB.GEBURTSORT_MEHRFACH_GLEICHES_ZEICHEN));
            PruefungDreiGleicheAnfangsBuchstaben pruefungAnfangsZeichen = new PruefungDreiGleicheAnfangsBuchstaben(
                    getFeld());
            addPruefungBausteinUebergreifend(pruefungAnfangsZeichen, new Fehler(
                    FehlerNummerDBGB.GEBURTSORT_DREI_GLEICHE_ANFANGSBUCHSTABEN));
            PruefungBuchstabenZiffernZeichenPunkt pruefungErlaubteZiffern = new PruefungBuchstabenZiffernZeichenPunkt(
                    ERLAUBT_GB134, getFeld());
            addPruefungBausteinUebergreifend(pruefungErlaubteZiffern, new Fehler(
                    FehlerNummerDBGB.GEBURTSORT_UNZULAESSIGE_ZEICHEN));
            PruefungBeginntMitBuchstabe pruefungBeginnt = new PruefungBeginntMitBuchstabe(
                    getFeld());
            addPruefungBausteinUebergreifend(pruefungBeginnt, new Fehler(
                    FehlerNummerDBGB.GEBURTSORT_BEGINNT_NICHT_MIT_BUCHSTABE));
            PruefungMindestensZweiBuchstaben pruefungMindestzweiBuchstaben = new PruefungMindestensZweiBuchstaben(
                    getFeld());
            addPruefungBausteinUebergreifend(pruefungMindestzweiBuchstaben, new Fehler(
                    FehlerNummerDBGB.GEBURTSORT_WENIGER_ALS_ZWEI_BUCHSTABEN));
            // GB: Vergleiche den Wert mit einem Vokabular von in diesem Feld nicht
            // zulässigen Eintragungen.
            PruefungNotInList pruefungNotInList = new PruefungNotInList(
                    FIKTIV_GB140, getFeld());
            addPruefungBausteinUebergreifend(pruefungNotInList, new Fehler(
                    FehlerNummerDBGB.GEBURTSORT_FIKTIV));
            // The DEUTSCHLAND vocabulary is added only when isPruefbar accepts the
            // fictitious-value error for the SC field and SC trims to exactly "000". Calling
            // Equals on the literal means a null trimmed value yields false instead of throwing.
            // Both list checks report the same GEBURTSORT_FIKTIV number.
            if (isPruefbar(FehlerNummerDBGB.GEBURTSORT_FIKTIV, feldDSMESc)
                    && "000".Equals(feldDSMESc.getTrimmedValue()))
            {
                PruefungNotInList pruefungNotInList1 = new PruefungNotInList(
                        FIKTIV_GB140_000, getFeld());
                addPruefungBausteinUebergreifend(pruefungNotInList1, new Fehler(
                        FehlerNummerDBGB.GEBURTSORT_FIKTIV));
            }

            // GB: Prüfe auf Konformität anhand von Regeln für die Eintragung in
            // diesem Feld.
            PruefungEndetMitBuchstabeZeichen pruefungEndetMit = new PruefungEndetMitBuchstabeZeichen(
                    getFeld(), ERLAUBT_GB142);
            addPruefungBausteinUebergreifend(pruefungEndetMit, new Fehler(
                    FehlerNummerDBGB.GEBURTSORT_UNZULAESSIGES_ENDE));
        }

        // GD-128: Das Feld muss leer bleiben, wenn die im MELDUNG-TEIL geführte
        // Staatsangehörigkeit der Feststellung der Sozialversicherungsfreiheit,
        // dem Verbleib in der gesetzlichen Rentenversicherung oder der
        // Befreiung von der Versicherungspflicht nicht zugeordnet ist.
        // Abs. 1
        // Die Bildungsregel ist z. B. nicht ausgelöst, wenn in GD der Wert "99"
        // eingetragen ist.
        private const string AUSNAHME_GD_128_1 = "99";

        // Abs. 2
        // Die Bildungsregel ist nicht ausgelöst, wenn die Kennung den Wert "DSVV"
        // hat.
        private const string AUSNAHME_GD_128_2 = "DSVV";

        // list of values in GDMQ, which has got an exception
        private static readonly List AUSNAHME_MELD_GB128;

        // GB: Es sind folgende Zeichen im Geburtsort zulässig: Buchstaben,
        // Ziffern und die Sonderzeichen Leerzeichen . , - / \ ' ( )
        private static readonly List ERLAUBT_GB134;

        // Vokabular GB-140a
        private static readonly List FIKTIV_GB140;

        // Vokabular GB-140b
        private static readonly List FIKTIV_GB140_000;

        // GB: Geburtsort endet mit einem Buchstaben oder einem der folgenden
        // nachgestellten Zeichen: .)
        private static readonly List ERLAUBT_GB142;

        /// <summary>
        /// Holds the GD value from the DSME block, which IsAusnahme compares with "99". It stays
        /// null when no DSME block was given.
        /// </summary>
        [NonSerialized]
        private Feld feldDSMEGd;

        /// <summary>
        /// Holds the GDMQ value from the DBVR block, which IsAusnahme looks up in
        /// AUSNAHME_MELD_GB128.
        /// </summary>
        [NonSerialized]
        private Feld feldDBVRGdmq;

        /// <summary>
        /// Holds the SC value from the DSME block, read only to decide whether the "000" vocabulary
        /// is added.
        /// </summary>
        [NonSerialized]
        private Feld feldDSMESc;

        /// <summary>
        /// Holds the identifier passed by the caller. The value "DSVV" alone makes IsAusnahme true.
        /// </summary>
        [NonSerialized]
        private readonly string kennung;

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this is true in two cases: GD trims to "99"
        /// and the trimmed GDMQ is in AUSNAHME_MELD_GB128, or the identifier is "DSVV". For
        /// example, GD "99" with GDMQ "80" gives true, while GD "99" with GDMQ "01" and a null
        /// identifier gives false. An identifier of "DSVV" gives true even with no blocks. A
        /// missing field makes its branch false rather than throwing.
        /// </summary>
        private bool IsAusnahme()
        {
            if (feldDSMEGd != null && AUSNAHME_GD_128_1.Equals(feldDSMEGd.getTrimmedValue()) && feldDBVRGdmq != null && AUSNAHME_MELD_GB128.contains(feldDBVRGdmq.getTrimmedValue()) || kennung != null && AUSNAHME_GD_128_2.Equals(kennung))
            {
                return true;
            }
            return false;
        }
    }
}
