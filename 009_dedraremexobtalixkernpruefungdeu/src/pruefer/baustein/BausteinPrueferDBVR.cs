/*
 * Builds the field checks for a DBVR Baustein, reading three of its fields. The constructor also
 * takes two further Bausteine, typed by their Signature attributes over the DSME and DBGB field
 * names, plus a processing date and vfmm. These are stored unchanged and only handed on when
 * getPruefungen creates the checks. Most of that extra context goes to PruefungAbgabegrund. The
 * Abgabegrund field itself is also reused by the check on VSNR_VERGABE, so the checks share inputs
 * rather than each seeing only its own field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbvr;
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
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBVR;>;")]
    public class BausteinPrueferDBVR:AbstractBausteinPruefer
    {
        /// <summary>
        /// The DSME and DBGB Bausteine are not null-checked here, unlike the three DBVR fields;
        /// whatever was passed in goes straight to PruefungAbgabegrund.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
        private Baustein bausteinDsme;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBGB;>;")]
        private Baustein bausteinDbgb;
        /// <summary>
        /// Set once in the constructor; among the checks built here, only PruefungAbgabegrund
        /// receives it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Date verarbeitungsdatum;
        /// <summary>
        /// Shared by PruefungAbgabegrund and PruefungBereichsnummerVergabeanstalt; this class does
        /// not validate it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private String vfmm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBGB;>;Ljava/util/Date;Ljava/lang/String;)V")]
        public BausteinPrueferDBVR(Baustein baustein, Baustein bausteinDsme, Baustein bausteinDbgb, Date verarbeitungsdatum, String vfmm)
            : base(baustein)
        {
            this.bausteinDsme = bausteinDsme;
            this.bausteinDbgb = bausteinDbgb;
            this.verarbeitungsdatum = verarbeitungsdatum;
            this.vfmm = vfmm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBVR;>;>;")]
        [Throws(new[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException"
        })]
        public override List getPruefungen()
        {
            ArrayList pruefungen = new ArrayList();
            Baustein baustein = getBaustein();
            Feld feldAbgabegrund = baustein.getFeld(
                FeldNameDBVR.ABGABEGRUND);
            Feld feldBVA = baustein.getFeld(FeldNameDBVR.BEREICHS_NR_VA);
            Feld feldVNRVergabe = baustein.getFeld(FeldNameDBVR.VSNR_VERGABE);
            // Only the fields of this Baustein are required; a missing one throws
            // UngueltigePrueferDatenException before any check is constructed.
            if (feldAbgabegrund == null ||
                feldBVA == null ||
                feldVNRVergabe == null)
            {
                String s1 = new StringBuilder("Pruefung fuer den Baustein ").append(baustein.getName())
                    .append(
                        " kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: ")
                    .append(baustein).toString();
                throw new UngueltigePrueferDatenException(s1);
            }

            // PruefungAbgabegrund receives the two other Bausteine, the processing date and vfmm
            // alongside its field, so every value this class stores is used by it.
            pruefungen.add(new PruefungAbgabegrund(feldAbgabegrund, bausteinDsme,
                bausteinDbgb, verarbeitungsdatum, vfmm));
            pruefungen.add(new PruefungBereichsnummerVergabeanstalt(feldBVA, vfmm));
            // The VSNR_VERGABE check is also given feldAbgabegrund, the same Feld instance passed
            // to PruefungAbgabegrund above.
            pruefungen.add(new PruefungVersicherungsnummerVergabe(feldVNRVergabe,
                feldAbgabegrund));
            return pruefungen;
        }
    }
}
