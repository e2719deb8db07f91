/*
 * Registers the field checks for a name suffix, but only when the field exists and its trimmed
 * value passes isNotEmpty, so an absent or blank suffix draws none of these errors. The
 * constructor fetches the NAMENSZUSATZ value list from WertelistenVerwaltungDeuev.getInstance()
 * for each instance. The permitted special characters, by contrast, form one static list. A value
 * that is checked goes through the repeated-character, allowed-character, first-letter and dot
 * rules, and then the membership test against that value list.
 */
using System;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

using java.lang;
using java.util;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbgb
{
    public class PruefungNamenszusatz : AbstractFeldPruefung
    {
        /// <summary>
        /// Runs once before the class is first used and fills ERLAUBTE_ZEICHEN, which all instances
        /// share.
        /// </summary>
        static PruefungNamenszusatz()
        {
            ERLAUBTE_ZEICHEN = Arrays.asList(Character.valueOf(' '),
                    Character.valueOf('\''), Character.valueOf('.'));
        }

        public PruefungNamenszusatz(Feld feld)
            : base(feld)
        {
            // The list is looked up once per instance at construction. PruefungInList later
            // receives this same reference, not a fresh lookup.
            zusatzliste = WertelistenVerwaltungDeuev.getInstance().getWerteliste(
                    ListenTypDeuev.NAMENSZUSATZ);
        }

        // GB: Zeichen im Namenszusatz.
        // Die zulässigen Werte ergeben sich aus der Werteliste.
        public override void initialisierePruefungen()
        {
            // Checking getFeld() for null keeps getTrimmedValue from being called on a missing
            // field. A trimmed value that isNotEmpty rejects registers none of the five checks, so
            // it raises no NAMENSZUSATZ error here.
            if (getFeld() != null)
            {
                var wert = getFeld().getTrimmedValue();
                if (StringUtils.isNotEmpty(wert))
                {
                    PruefungMehrfachGleichesSonderOderLeerzeichen pruefungNichtDoppeltesZeichen = new PruefungMehrfachGleichesSonderOderLeerzeichen(
                            getFeld());
                    addPruefung(pruefungNichtDoppeltesZeichen, new Fehler(
                            FehlerNummerDBGB.NAMENSZUSATZ_MEHRFACH_GLEICHES_ZEICHEN));
                    PruefungBuchstabenZeichen pruefungErlaubteZeichen = new PruefungBuchstabenZeichen(
                            ERLAUBTE_ZEICHEN, getFeld());
                    addPruefung(pruefungErlaubteZeichen, new Fehler(
                            FehlerNummerDBGB.NAMENSZUSATZ_UNZULAESSIGE_ZEICHEN));
                    PruefungBeginntMitBuchstabe pruefungBeginntMit = new PruefungBeginntMitBuchstabe(
                            getFeld());
                    addPruefung(pruefungBeginntMit, new Fehler(
                            FehlerNummerDBGB.NAMENSZUSATZ_BEGINNT_NICHT_MIT_BUCHSTABE));
                    PruefungPunktOhneBuchstaben pruefungPunktOhneBuchstaben = new PruefungPunktOhneBuchstaben(
                            getFeld());
                    addPruefung(pruefungPunktOhneBuchstaben, new Fehler(
                            FehlerNummerDBGB.NAMENSZUSATZ_PUNKT_OHNE_BUCHSTABEN));
                    // The list check is registered last, and it receives the reference taken in
                    // the constructor.
                    PruefungInList pruefungInList = new PruefungInList(
                            zusatzliste, getFeld());
                    addPruefung(pruefungInList, new Fehler(FehlerNummerDBGB.NAMENSZUSATZ_NICHT_IN_LISTE));
                }
            }
        }

        [NonSerialized]
        private readonly List zusatzliste;

        // GB: zulässige Sonderzeichen im Namenszusatz.
        private static readonly List ERLAUBTE_ZEICHEN;
    }
}
