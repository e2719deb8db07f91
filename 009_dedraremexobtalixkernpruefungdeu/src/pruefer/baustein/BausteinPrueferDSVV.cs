/*
 * Builds the field checks for a DSVV Baustein. getPruefungen looks up its twenty-one fields,
 * throws if any lookup returns null, and otherwise creates one check per field in a fixed order.
 * Three values stored by the constructor are spread over those checks. vfmm goes to five of them,
 * the processing date goes only to the DatumErstellung check, and the Datensatz goes to the
 * MM_NAME, MM_GEBNAME and MM_ANSCHRIFT checks. FEHLER_KENNZ is the only field passed to a second
 * check, PruefungFehleranzahl.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsvv;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using IKVM.Attributes;
using java.lang;
using java.util;
using Array = System.Array;
using Character = System.Char;
using DateTime = System.DateTime;
using String = System.String;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSVV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSVV;>;")]
    public class BausteinPrueferDSVV:AbstractBausteinPruefer
    {
        /// <summary>
        /// Handed only to PruefungDatumErstellung; not checked for null here.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Date verarbDatum;
        /// <summary>
        /// A Datensatz kept so the Mmna, Mmgb and Mman checks can be given it; this class never
        /// reads it itself.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Datensatz datensatz;
        /// <summary>
        /// Passed to PruefungKennung, PruefungBetriebsnummerEmpfaenger,
        /// PruefungFehlerkennzeichnung, PruefungVSNR and PruefungKennzeichenRueckmeldung; no other
        /// check here receives it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private String vfmm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSVV;>;Ljava/util/Date;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
        public BausteinPrueferDSVV(Baustein baustein, Date verarbDatum, Datensatz datensatz, String vfmm)
            : base(baustein)
        {
            // Values are stored as given, a null included, and handed on unchanged.
            this.verarbDatum = verarbDatum;
            this.datensatz = datensatz;
            this.vfmm = vfmm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSVV;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSVV;>;>;")]
        [Throws(new[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException"
        })]
        public override List getPruefungen()
        {
            // A new list per call, so repeated calls create new check objects over the same
            // fields.
            ArrayList pruefungen = new ArrayList();
            Baustein baustein = getBaustein();
            // Every lookup happens up front, reserve fields included, so the Baustein must supply
            // all twenty-one field names or the method throws.
            Feld feldKennung = baustein.getFeld(FeldNameDSVV.KENNUNG);
            Feld feldVerfahren = baustein.getFeld(FeldNameDSVV.VERFAHREN);
            Feld feldBetriebsnummerAbsender = baustein.getFeld(FeldNameDSVV.BBNR_ABSENDER);
            Feld feldBetriebsnummerEmpfaenger = baustein.getFeld(FeldNameDSVV.BBNR_EMPFAENGER);
            Feld feldVersionsnummer = baustein.getFeld(FeldNameDSVV.VERSIONS_NR);
            Feld feldDatumErstellung = baustein.getFeld(FeldNameDSVV.DATUM_ERSTELLUNG);
            Feld feldFehlerkennzeichnung = baustein.getFeld(FeldNameDSVV.FEHLER_KENNZ);
            Feld feldFehleranzahl = baustein.getFeld(FeldNameDSVV.FEHLER_ANZAHL);
            Feld feldVSNR = baustein.getFeld(FeldNameDSVV.VSNR);
            Feld feldKennzeichenRueckmeldung = baustein.getFeld(FeldNameDSVV.KENNZ_RUECKMELDUNG);
            Feld feldReserve = baustein.getFeld(FeldNameDSVV.RESERVE);
            Feld feldBetriebsnummerVerursacher = baustein.getFeld(FeldNameDSVV.BBNR_VU);
            Feld feldAktenzeichenVerursacher = baustein.getFeld(FeldNameDSVV.AKTENZEICHEN_VERURSACHER);
            Feld feldDatensatzId = baustein.getFeld(FeldNameDSVV.DATENSATZ_ID);
            Feld feldReserve2 = baustein.getFeld(FeldNameDSVV.RESERVE2);
            Feld feldMmUebermittlung = baustein.getFeld(FeldNameDSVV.MM_UEBERMITTLUNG);
            Feld feldReserve3 = baustein.getFeld(FeldNameDSVV.RESERVE3);
            Feld feldMmna = baustein.getFeld(FeldNameDSVV.MM_NAME);
            Feld feldMmgb = baustein.getFeld(FeldNameDSVV.MM_GEBNAME);
            Feld feldMman = baustein.getFeld(FeldNameDSVV.MM_ANSCHRIFT);
            Feld feldReserve4 = baustein.getFeld(FeldNameDSVV.RESERVE4);
            // The null test lists all twenty-one fields. A field added to the lookups above but
            // left out of this test would reach its check constructor as null whenever getFeld
            // returns null for it.
            if (feldKennung == null ||
                feldVerfahren == null ||
                feldBetriebsnummerAbsender == null ||
                feldBetriebsnummerEmpfaenger == null ||
                feldVersionsnummer == null ||
                feldDatumErstellung == null ||
                feldFehlerkennzeichnung == null ||
                feldFehleranzahl == null ||
                feldVSNR == null ||
                feldKennzeichenRueckmeldung == null ||
                feldReserve == null ||
                feldBetriebsnummerVerursacher == null ||
                feldAktenzeichenVerursacher == null ||
                feldDatensatzId == null ||
                feldReserve2 == null ||
                feldMmUebermittlung == null ||
                feldReserve3 == null ||
                feldMmna == null ||
                feldMmgb == null ||
                feldMman == null ||
                feldReserve4 == null)
            {
                // The message carries the Baustein name plus its toString, not the name of the
                // missing field, which this code does not track.
                String s1 = new StringBuilder("Pruefung fuer den Baustein ").append(baustein.getName())
                    .append(
                        " kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: ")
                    .append(baustein).toString();
                throw new UngueltigePrueferDatenException(s1);
            }

            pruefungen.add(new PruefungKennung(feldKennung, vfmm));
            pruefungen.add(new PruefungVerfahren(feldVerfahren));
            pruefungen.add(new PruefungBetriebsnummerAbsender(feldBetriebsnummerAbsender));
            pruefungen.add(new PruefungBetriebsnummerEmpfaenger(feldBetriebsnummerEmpfaenger, vfmm));
            pruefungen.add(new PruefungVersionsnummer(feldVersionsnummer));
            // The creation-date check is the only one given verarbDatum.
            pruefungen.add(new PruefungDatumErstellung(feldDatumErstellung, verarbDatum));
            pruefungen.add(new PruefungFehlerkennzeichnung(feldFehlerkennzeichnung, vfmm));
            // PruefungFehleranzahl receives feldFehlerkennzeichnung too, the same Feld the
            // previous line hands to PruefungFehlerkennzeichnung.
            pruefungen.add(new PruefungFehleranzahl(feldFehleranzahl, feldFehlerkennzeichnung));
            pruefungen.add(new PruefungVSNR(feldVSNR, vfmm));
            pruefungen.add(new PruefungKennzeichenRueckmeldung(feldKennzeichenRueckmeldung, vfmm));
            // Each reserve field gets its own check class, added at its position in the lookup
            // order rather than grouped together.
            pruefungen.add(new PruefungReserve(feldReserve));
            pruefungen.add(new PruefungBetriebsnummerVerursacher(feldBetriebsnummerVerursacher));
            pruefungen.add(new PruefungAktenzeichenVerursacher(feldAktenzeichenVerursacher));
            pruefungen.add(new PruefungDatensatzId(feldDatensatzId));
            pruefungen.add(new PruefungReserve2(feldReserve2));
            pruefungen.add(new PruefungMmUebermittlung(feldMmUebermittlung));
            pruefungen.add(new PruefungReserve3(feldReserve3));
            // The Mmna, Mmgb and Mman checks get the whole Datensatz rather than another field of
            // this Baustein.
            pruefungen.add(new PruefungMmna(feldMmna, datensatz));
            pruefungen.add(new PruefungMmgb(feldMmgb, datensatz));
            pruefungen.add(new PruefungMman(feldMman, datensatz));
            pruefungen.add(new PruefungReserve4(feldReserve4));
            // Twenty-one checks, one per field, in the order of the add calls.
            return pruefungen;
        }
    }
}
