/*
 * Registers up to three groups of checks, each with its own error number. A non-empty field must
 * hold one of ERLAUBTE_WERTE, reported as axh. A field equal to "D" also requires the second field
 * passed in to be non-empty and in GD_D, both reported as axj. A procedure code listed in
 * VFMM_GRUNDSTELLUNG adds a length check with 0, reported as axk. The three conditions are tested
 * independently, so one call can register all three groups. For example, vfmm "BATRV" with value
 * "D" registers the allowed-value check, both second-field checks and the length check.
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
using AbstractDatenPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.datenpruefung.AbstractDatenPruefung;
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
using PruefungGesonderteAbsendernummer = de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungGesonderteAbsendernummer;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/AbstractFeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
    public class PruefungKennzUnipostGeprueft : AbstractFeldPruefung
    {
        /// <summary>
        /// The only value accepted in a non-empty field.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private static List ERLAUBTE_WERTE;
        /// <summary>
        /// The only value accepted in the second field when this field is "D".
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private static List GD_D;
        /// <summary>
        /// Procedure codes for which the length check with 0 is added. Arrays.asList contains
        /// returns false for null, so a null code adds no length check.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private static List VFMM_GRUNDSTELLUNG;
        /// <summary>
        /// The second field, read only when this field's trimmed value is exactly "D".
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
        private Feld feldGd;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string vfmm;
        [LineNumberTable(new byte[] {
            159, 137, 101, 120, 120, 72, 127, 9, 240, 59
        })]
        static PruefungKennzUnipostGeprueft()
        {
            ERLAUBTE_WERTE = Arrays.asList(new string[]
			{
				"D"
			});
            GD_D = Arrays.asList(new string[]
			{
				"99"
			});
            VFMM_GRUNDSTELLUNG = Arrays.asList(new string[]
			{
				"BATRV",
				"KTTRV",
				"BWTRV",
				"BZTRV",
				"PVTRV",
				"ZFTRV"
			});
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Ljava/lang/String;)V")]
        [LineNumberTable(new byte[] { 159, 183, 137, 103, 103 })]
        public PruefungKennzUnipostGeprueft(Feld feld, Feld feldGd, string vfmm) : base(feld)
        {
            this.feldGd = feldGd;
            this.vfmm = vfmm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            0, 115, 119, 177, 119, 113, 145, 118, 177, 114,
            114, 147
        })]
        [Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
        public override void initialisierePruefungen()
        {
            // An empty trimmed value gets no allowed-value check. Without this guard an empty
            // field would presumably be tested against ERLAUBTE_WERTE.
            if (this.getFeld().getTrimmedValue().Length > 0)
            {
                PruefungInList pruefungErlaubteWerte = new PruefungInList(PruefungKennzUnipostGeprueft.ERLAUBTE_WERTE, this.getFeld(), true);
                base.addPruefung(pruefungErlaubteWerte, new Fehler(FehlerNummerDSME.axh));
            }
            // An exact ordinal match on "D", so "d" does not add the second-field checks.
            if (string.CompareOrdinal(this.getFeld().getTrimmedValue(), "D") == 0)
            {
                // The non-empty check and the list check on the second field share axj, so a
                // missing value and a wrong value report the same error.
                PruefungNichtLeer pruefungGdNichtLeer = new PruefungNichtLeer(this.feldGd);
                base.addPruefung(pruefungGdNichtLeer, new Fehler(FehlerNummerDSME.axj));
                // Unlike the other list checks, this call passes no third argument.
                PruefungInList pruefungGdInList = new PruefungInList(PruefungKennzUnipostGeprueft.GD_D, this.feldGd);
                base.addPruefung(pruefungGdInList, new Fehler(FehlerNummerDSME.axj));
            }
            // This check depends only on the procedure code, not on the field's content.
            if (PruefungKennzUnipostGeprueft.VFMM_GRUNDSTELLUNG.contains(this.vfmm))
            {
                PruefungLaenge pruefungLaenge = new PruefungLaenge(0, this.getFeld());
                base.addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSME.axk));
            }
        }
    }
}
