/*
 * Adds at most one check. When the field's trimmed value is exactly "KVNR", the procedure code
 * from the constructor is wrapped in a Feld and must be one of the four codes in
 * KVNR_VFMM_ZULAESSIG. Otherwise the check reports DSME010. Any other field value, including an
 * empty one, registers no check. For example, field "KVNR" with code "KVTRV" passes, while field
 * "KVNR" with code "BATRV" reports DSME010. The list is static and shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.runtime;

using AbstractPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung;
using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
using StringUtils = de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils;
using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
using Arrays = java.util.Arrays;
using List = java.util.List;
using PruefungBetriebsnummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBetriebsnummer;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
    public class PruefungVerfahren : AbstractFeldPruefung
    {
        /// <summary>
        /// Procedure codes allowed when the field holds KVNR. The list is fixed-size and filled
        /// once by the static constructor.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private static List KVNR_VFMM_ZULAESSIG;

        /// <summary>
        /// Compared ordinally against the trimmed value, so "kvnr" does not trigger the
        /// procedure-code check.
        /// </summary>
        private const string KVNR = "KVNR";

        /// <summary>
        /// Checked against the list only when the field holds KVNR, and only by wrapping it in a
        /// Feld.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string vfmm;

        [LineNumberTable(new byte[]
        {
            159, 138, 165, 31, 17
        })]
        static PruefungVerfahren()
        {
            PruefungVerfahren.KVNR_VFMM_ZULAESSIG = Arrays.asList(new string[]
			{
				"KVTRV",
				"RVTKV",
				"KVTWL",
				"WLTKV"
			});
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Ljava/lang/String;)V")]
        [LineNumberTable(new byte[]
        {
            159, 174, 137, 103
        })]
        public PruefungVerfahren(Feld feld, string vfmm) : base(feld)
        {
            // Only stores the code. The check is built later by initialisierePruefungen.
            this.vfmm = vfmm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 181, 108, 119, 114, 147
        })]
        [Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
        public override void initialisierePruefungen()
        {
            // The code is wrapped in a Feld so that PruefungInList, which takes a Feld, can check
            // it. The wrapper is built even when the branch below is not taken.
            Feld feldVfmm = new Feld(this.vfmm);
            if (string.CompareOrdinal(this.getFeld().getTrimmedValue(), PruefungVerfahren.KVNR) == 0)
            {
                // Tests the procedure code, not this field's value: the field acts only as the
                // trigger.
                PruefungInList pruefungInList = new PruefungInList(PruefungVerfahren.KVNR_VFMM_ZULAESSIG, feldVfmm, true);
                addPruefung(pruefungInList, new Fehler(FehlerNummerDSME.DSME010));
            }
        }
    }
}
