/*
 * Builds the list of field checks for a DBKA block. `getPruefungen` looks up the block's name,
 * postcode, town, street, house-number, PO-box-postcode and reserve fields. It aborts with
 * `UngueltigePrueferDatenException` when any of the first six is missing. Otherwise it wraps each
 * of the seven fields in its own check. Every check receives only its own field, so no check here
 * depends on another field or block.
 */
using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbka;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using java.lang;
using Exception = System.Exception;
using String = System.String;


namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
    /// <summary>
    /// Enthaelt die Pruefungen des Bausteins DBKA.
    /// </summary>
    public class BausteinPrueferDBKA
        : AbstractBausteinPruefer
    {

        public BausteinPrueferDBKA(Baustein baustein)
            : base(baustein)
        {
        }

        /// <summary>
        /// Gibt die auszufuehrenden Pruefungen fuer diesen Baustein zurueck.
        /// </summary>
        ///
        /// <return>Liste der auszufuehrenden Pruefungen.</return>
        /// <exception cref="UngueltigePrueferDatenException">Wenn die Pruefer-Daten unzulaessig sind.</exception>
        public override java.util.List getPruefungen()
        {
            // A new list is built on every call, so callers never share the same list object.
            java.util.ArrayList liste = new java.util.ArrayList();

            Baustein baustein = getBaustein();
            Feld nameBezeichnung1 = baustein.getFeld(FeldNameDBKA.NAME_BEZEICHNUNG1);
            Feld postleitzahlZustell = baustein.getFeld(FeldNameDBKA.POSTLEITZAHL_ZUSTELL);
            Feld ort = baustein.getFeld(FeldNameDBKA.ORT);
            Feld strasse = baustein.getFeld(FeldNameDBKA.STRASSE);
            Feld hausnummer = baustein.getFeld(FeldNameDBKA.HAUSNUMMER);
            Feld postleitzahlPostfach = baustein.getFeld(FeldNameDBKA.POSTLEITZAHL_POSTFACH);
            Feld reserveFeld = baustein.getFeld(FeldNameDBKA.RESERVE);

            // Any one of these six fields missing aborts the whole setup, and no partial list is
            // returned.
            if (nameBezeichnung1 == null ||
                postleitzahlZustell == null ||
                ort == null ||
                strasse == null ||
                hausnummer == null ||
                postleitzahlPostfach == null)
            {
                // The message carries the block name and the block's own string form, so the log
                // shows which fields it does contain.
                String fehlertext = "Pruefung fuer den Baustein " + baustein.getName() +
                                    " kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: " +
                                    baustein;

                throw new UngueltigePrueferDatenException(fehlertext);
            }
            
            // The list holds the checks in exactly this order, seven in all.
            liste.add(new PruefungNameBezeichnung1(nameBezeichnung1));
            liste.add(new PruefungPostleitzahlZustell(postleitzahlZustell));
            liste.add(new PruefungOrt(ort));
            liste.add(new PruefungStrasse(strasse));
            liste.add(new PruefungHausnummer(hausnummer));
            liste.add(new PruefungPostleitzahlPostfach(postleitzahlPostfach));
            liste.add(new PruefungReserve(reserveFeld));

            return liste;
        }
    }
}
