/*
 * Builds the field checks for a DBME block. Unlike the simpler blocks, most checks here also read
 * other fields of the same block and context held from construction. That context is the DSME and
 * DBGB blocks, a processing date, the record and `vfmm`. `getPruefungen` fetches thirteen fields
 * and throws `UngueltigePrueferDatenException` if any is absent. It then creates one check per
 * field, in a fixed order. Checks that share a field, such as the cancellation flag or the period
 * start and end, receive the same `Feld` instance.
 */
using System;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using java.lang;
using Exception = System.Exception;
using String = System.String;
using Date = java.util.Date;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
    /// <summary>
    /// Enthaelt die Pruefungen des Bausteins DBME.
    /// </summary>
    public class BausteinPrueferDBME
        : AbstractBausteinPruefer
    {
        /// <summary>
        /// DSME block passed to nine of the thirteen checks. These are the cancellation flag, the
        /// Gleitzone flag, the day count, the pay, the contribution group, the activity key, the
        /// legal area, the multiple-employment flag and the addition flag.
        /// </summary>
        [NonSerialized] private readonly Baustein bausteinDSME;

        /// <summary>
        /// DBGB block, read only by `PruefungBeitragsgruppe`.
        /// </summary>
        [NonSerialized] private readonly Baustein bausteinDBGB;

        /// <summary>
        /// Processing date, given to the Gleitzone, period-start, period-end and contribution-group
        /// checks.
        /// </summary>
        [NonSerialized] private readonly Date verarbDatum;
        /// <summary>
        /// The record is given only to the period-start and period-end checks.
        /// </summary>
        [NonSerialized] private readonly Datensatz datensatz;
        /// <summary>
        /// Passed to the Gleitzone, period-start, pay, contribution-group and multiple-employment
        /// checks.
        /// </summary>
        [NonSerialized] private readonly String vfmm;

        /// <summary>
        /// The constructor only stores its arguments and does not check them. A null companion
        /// block or date reaches the checks unchanged.
        /// </summary>
        public BausteinPrueferDBME(Baustein baustein,
            Baustein bausteinDSME, Baustein bausteinDBGB, Date verarbDatum, Datensatz datensatz, String vfmm)
            : base(baustein)
        {
            this.bausteinDSME = bausteinDSME;
            this.bausteinDBGB = bausteinDBGB;
            this.verarbDatum = verarbDatum;
            this.datensatz = datensatz;
            this.vfmm = vfmm;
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
            Feld kennzeichenstorno = baustein.getFeld(FeldNameDBME.KENNZ_STORNO);
            Feld kennzeichenGleitzone = baustein.getFeld(FeldNameDBME.KENNZ_GLEITZONE);
            Feld zeitraumVon = baustein.getFeld(FeldNameDBME.ZEITRAUM_BEGINN);
            Feld zeitraumBis = baustein.getFeld(FeldNameDBME.ZEITRAUM_ENDE);
            Feld zahlTage = baustein.getFeld(FeldNameDBME.ZAHL_TAGE);
            Feld waehrungsKennzeichen = baustein.getFeld(FeldNameDBME.WAEHRUNGS_KENNZ);
            Feld entgelt = baustein.getFeld(FeldNameDBME.ENTGELT);
            Feld beitragsgruppe = baustein.getFeld(FeldNameDBME.BEITRAGS_GRUPPE);
            Feld taetigkeitsSchluessel = baustein.getFeld(FeldNameDBME.TAETIGKEITS_SC);
            Feld kennzeichenRechtskreis = baustein.getFeld(FeldNameDBME.KENNZ_RECHTSKREIS);
            Feld kennzeichenMehrfach = baustein.getFeld(FeldNameDBME.KENNZ_MEHRFACH);
            Feld kennzeichenAdditionspflege = baustein.getFeld(FeldNameDBME.KENNZ_AP);
            Feld reserveFeld2 = baustein.getFeld(FeldNameDBME.RESERVE);


            // All thirteen fields, the reserve field included, must be present before any check is
            // built.
            if (kennzeichenstorno == null ||
                kennzeichenGleitzone == null ||
                zeitraumVon == null ||
                zeitraumBis == null ||
                zahlTage == null ||
                waehrungsKennzeichen == null ||
                entgelt == null ||
                beitragsgruppe == null ||
                taetigkeitsSchluessel == null ||
                kennzeichenRechtskreis == null ||
                kennzeichenMehrfach == null ||
                kennzeichenAdditionspflege == null ||
                reserveFeld2 == null)
            {
                String fehlertext = "Pruefung fuer den Baustein " + baustein.getName() +
                                    " kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: " +
                                    baustein;

                throw new UngueltigePrueferDatenException(fehlertext);
            }

            // Each check takes its own field first, followed by the fields and context it reads.
            // The cancellation flag is handed to six further checks, so its value affects how they
            // judge their own fields.
            liste.add(new PruefungKennzStorno(kennzeichenstorno, bausteinDSME));
            liste.add(new PruefungKennzGleitzone(kennzeichenGleitzone, kennzeichenstorno, bausteinDSME, vfmm, verarbDatum));
            // The period-start check also sees the Gleitzone flag, the record and the processing
            // date.
            liste.add(new PruefungZeitraumBeginn(zeitraumVon, kennzeichenstorno, kennzeichenGleitzone, datensatz,
                verarbDatum, vfmm));
            // The period-end check also receives the period start, so it can relate both ends of
            // the period.
            liste.add(new PruefungZeitraumEnde(zeitraumBis, zeitraumVon, kennzeichenstorno, kennzeichenGleitzone, verarbDatum, datensatz));
            liste.add(new PruefungZahlTage(zahlTage, bausteinDSME));
            // The period start and end feed into the currency, pay, contribution-group,
            // activity-key and legal-area checks.
            liste.add(new PruefungWaehrungsKennzeichen(waehrungsKennzeichen, zeitraumVon, zeitraumBis));
            // The pay check has the widest input. It reads the contribution group, legal area,
            // period, cancellation flag and currency flag, plus DSME and `vfmm`.
            liste.add(new PruefungEntgelt(entgelt, beitragsgruppe, kennzeichenRechtskreis, zeitraumVon, zeitraumBis, kennzeichenstorno, waehrungsKennzeichen,
                bausteinDSME, vfmm));
            liste.add(new PruefungBeitragsgruppe(beitragsgruppe, kennzeichenstorno, kennzeichenGleitzone, zeitraumVon, zeitraumBis, bausteinDSME, bausteinDBGB, verarbDatum, vfmm));
            liste.add(new PruefungTaetigkeitsSchluessel(taetigkeitsSchluessel, zeitraumVon, zeitraumBis, kennzeichenstorno, bausteinDSME));
            liste.add(new PruefungKennzeichenRechtskreis(kennzeichenRechtskreis, zeitraumVon, zeitraumBis, bausteinDSME));
            liste.add(new PruefungKennzeichenMehrfach(kennzeichenMehrfach, bausteinDSME, vfmm));
            liste.add(new PruefungKennzeichenAdditionspflege(kennzeichenAdditionspflege, bausteinDSME));
            // The reserve check is added last and receives only its own field.
            liste.add(new PruefungReserve(reserveFeld2));
            

            return liste;
        }
    }
}
