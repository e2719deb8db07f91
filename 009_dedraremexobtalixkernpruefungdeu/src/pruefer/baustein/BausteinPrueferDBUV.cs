/*
 * Builds the checks for a DBUV block. The block has two fixed fields, a count and a reserve,
 * followed by a variable number of repeated groups. `getPruefungen` checks and adds the two fixed
 * fields first. It then parses the count and rejects it if there are fewer group constants in
 * `FeldNameDBUV` than it asks for. For each group it reads seven consecutive fields and adds seven
 * checks. Those checks link fields within the group and also consult the DBME and DSME blocks
 * given to the constructor.
 */
using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbuv;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using java.lang;
using Exception = System.Exception;
using String = System.String;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
        /// <summary>
    /// Enthaelt die Pruefungen des Bausteins DBUV.
    /// </summary>
    public class BausteinPrueferDBUV : AbstractBausteinPruefer
    {
        /// <summary>
        /// The DBME block is passed to every group check except the group reserve check.
        /// </summary>
        private readonly Baustein bausteinDBME;
        /// <summary>
        /// The DSME block is read only by the group's reason and pay checks.
        /// </summary>
        private readonly Baustein bausteinDSME;

        public BausteinPrueferDBUV(Baustein baustein, Baustein bausteinDBME,
            Baustein bausteinDSME)
            : base(baustein)
        {
            this.bausteinDBME = bausteinDBME;
            this.bausteinDSME = bausteinDSME;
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

            Feld anzahlUv = baustein.getFeld(FeldNameDBUV.ANZAHL_UV);
            Feld reserve = baustein.getFeld(FeldNameDBUV.RESERVE);

            // Only the two fixed fields are checked here. Group fields are checked inside the
            // loop.
            if (anzahlUv == null || reserve == null)
            {
                String fehlertext = "Pruefung fuer den Baustein " + baustein.getName() +
                                    " kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: " +
                                    baustein;

                throw new UngueltigePrueferDatenException(fehlertext);
            }

            liste.add(new PruefungAnzahlUv(anzahlUv));
            liste.add(new PruefungReserve(reserve));

            int anzahl;
            try
            {
                // The trimmed text of the count field becomes the number of groups to build.
                anzahl = java.lang.Integer.parseInt(anzahlUv.getTrimmedValue());
            }
            catch (java.lang.NumberFormatException)
            {
                // A non-numeric count adds no group checks; the count check reports the value.
                anzahl = 0;
            }

            // Groups sit one after another in FeldNameDBUV, starting at UV_GRUND_1, seven constants per
            // group. Group i starts at ordinal(UV_GRUND_1) + 7*i, so the second group starts at
            // ordinal(UV_GRUND_1) + 7.
            int offset = FeldNameDBUV.UV_GRUND_1.ordinal();
            // The number of groups the enum can describe is the count of constants from
            // `UV_GRUND_1` on, divided by 7 with integer division. For example, 16 remaining
            // constants allow 2 groups, so a count of 3 throws. A count of 0 or below passes this
            // test and the loop adds nothing.
            if (anzahl > (FeldNameDBUV.values().Length - offset) / 7)
            {
                String fehlertext = "Pruefung fuer den Baustein " + baustein.getName() +
                                    " kann nicht initalisiert werden, unzulaessige Anzahl: " +
                                    anzahlUv.getTrimmedValue();

                throw new UngueltigePrueferDatenException(fehlertext);
            }
            // Each pass reads seven fields and advances `offset` by exactly 7, so the next pass
            // starts at the next group.
            for (int i = 0; i < anzahl; i++)
            {
                Feld uvGrund = baustein.getFeld(FeldNameDBUV.values()[offset]);
                offset++;

                Feld betriebsnummerUvtraeger = baustein.getFeld(FeldNameDBUV.values()[offset]);
                offset++;

                Feld mitgliedsnummer = baustein.getFeld(FeldNameDBUV.values()[offset]);
                offset++;

                Feld betriebsnummerGefahrtarif = baustein.getFeld(FeldNameDBUV.values()[offset]);
                offset++;

                Feld gefahrtarifstelle = baustein.getFeld(FeldNameDBUV.values()[offset]);
                offset++;

                Feld uvEntgelt = baustein.getFeld(FeldNameDBUV.values()[offset]);
                offset++;

                Feld reserveFeld2 = baustein.getFeld(FeldNameDBUV.values()[offset]);
                offset++;

                // A missing field in any group throws. The checks already added for earlier groups
                // are then discarded with the list.
                if (uvGrund == null ||
                    betriebsnummerUvtraeger == null ||
                    mitgliedsnummer == null ||
                    betriebsnummerGefahrtarif == null ||
                    gefahrtarifstelle == null ||
                    uvEntgelt == null ||
                    reserveFeld2 == null)
                {
                    String fehlertext = "Pruefung fuer den Baustein " + baustein.getName() +
                                        " kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: " +
                                        baustein;

                    throw new UngueltigePrueferDatenException(fehlertext);
                }

                // The reason field is passed into four other group checks: the carrier company
                // number, the member number, the hazard-tariff company number and the pay.
                liste.add(new PruefungUvGrund(uvGrund, bausteinDSME, bausteinDBME));
                liste.add(new PruefungBetriebsnummerUvTraeger(betriebsnummerUvtraeger, uvGrund, bausteinDBME));
                // The member-number and hazard-tariff checks also read the carrier company number
                // of the same group.
                liste.add(new PruefungMitgliedsnummer(mitgliedsnummer, uvGrund, betriebsnummerUvtraeger, bausteinDBME));
                liste.add(new PruefungBetriebsnummerGefahrtarif(betriebsnummerGefahrtarif, uvGrund, betriebsnummerUvtraeger, bausteinDBME));
                // The hazard-tariff position is judged together with the hazard-tariff company
                // number of its own group.
                liste.add(new PruefungGefahrtarifstelle(gefahrtarifstelle, betriebsnummerGefahrtarif, bausteinDBME));
                liste.add(new PruefungUvEntgelt(uvEntgelt, uvGrund, bausteinDBME, bausteinDSME));
                // Group reserve fields use `PruefungReserve2`, not the `PruefungReserve` used for
                // the block's fixed reserve.
                liste.add(new PruefungReserve2(reserveFeld2));
            }

           
            

            // The list holds 2 + 7 × count checks. The two fixed checks come first, then the
            // groups in order.
            return liste;
        }
    }
}
