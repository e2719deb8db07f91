/*
 * Builds the checks for a DBSV block, which has a single field, the SV-ID-card flag.
 * `getPruefungen` returns a one-element list, or throws `UngueltigePrueferDatenException` if that
 * field is absent.
 */
using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbsv;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using java.lang;
using Exception = System.Exception;
using String = System.String;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
        /// <summary>
    /// Enthaelt die Pruefungen des Bausteins DBSV.
    /// </summary>
    public class BausteinPrueferDBSV : AbstractBausteinPruefer
    {
        public BausteinPrueferDBSV(Baustein baustein)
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
            java.util.ArrayList liste = new java.util.ArrayList();

            Baustein baustein = getBaustein();
            // This is the only field the block's checks read.
            Feld kennzeichenSvAusweis = baustein.getFeld(FeldNameDBSV.KENNZ_SVA);

            // A missing field raises an exception instead of yielding an empty list.
            if (kennzeichenSvAusweis == null)
            {
                String fehlertext = "Pruefung fuer den Baustein " + baustein.getName() +
                                    " kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: " + baustein;

                throw new UngueltigePrueferDatenException(fehlertext);
            }

            // The check receives no other field or block.
            liste.add(new PruefungKennzeichenSvAusweis(kennzeichenSvAusweis));
            return liste;
        }
    }
}
