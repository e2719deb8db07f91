/*
 * Validates a DSME marker field. If its trimmed value is "J", a companion field must hold a
 * country code from the EU_EWR_STAATEN value list, and under procedure codes BWTRV and BZTRV the
 * marker must be "N". The constructor fetches the country list and keeps the companion field and
 * procedure code. initialisierePruefungen registers the list checks with the base class and may
 * record an empty-companion error directly in its own result object. pruefe must run after
 * initialisierePruefungen, because it returns that direct result when it holds errors and only
 * otherwise hands over to the registered checks via pruefeMitAbbruch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme {
[Signature("Lde/draremex/obtalix/kernpruefung/deuev/feldpruefungen/dsme/AbstractPruefungSchalterleisteFeld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
    public class PruefungMmeu : AbstractPruefungSchalterleisteFeld
{
    /// <summary>
    /// A single-element list, so the "N" requirement can reuse the same list check as the country
    /// code.
    /// </summary>
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
    private static java.util.List MUSS_N;
    /// <summary>
    /// Null until initialisierePruefungen runs, and replaced by a fresh object on each call, so
    /// repeated initialisation discards earlier direct errors.
    /// </summary>
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
    private de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefungErgebnis;
    /// <summary>
    /// Companion field holding the country code; it is only examined when the marker is "J".
    /// </summary>
    [Modifiers(Modifiers.Private | Modifiers.Final), Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;")]
    private de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldSasc;
    [Modifiers(Modifiers.Private | Modifiers.Final), Signature("Ljava/util/List<Ljava/lang/String;>;")]
    private java.util.List ldkzEZ;
    /// <summary>
    /// Procedure code matched case-sensitively against BWTRV and BZTRV, since compareTo returns 0
    /// only for an exact match; "bwtrv" would not trigger the "N" check.
    /// </summary>
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private string vfmm;

    [LineNumberTable(new byte[]
    {
        159, 137, 165, 24
    })]
    static PruefungMmeu()
    {
        MUSS_N = java.util.Arrays.asList(new object[] { "N" });
    }

    [LineNumberTable(new byte[]
    {
        159, 186, 138, 103, 117, 104
    }), MethodImpl(MethodImplOptions.NoInlining), Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Datensatz;Ljava/lang/String;)V")]
    public PruefungMmeu(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feldSasc, de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz, string vfmm) : base(feld, datensatz)
    {
        this.feldSasc = feldSasc;
        // The country list is fetched once per instance, at construction, from the shared list
        // manager.
        this.ldkzEZ = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev.getInstance().getWerteliste(de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev.EU_EWR_STAATEN);
        this.vfmm = vfmm;
    }

    [ThrowsAttribute(new string[]
    {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
    }), LineNumberTable(new byte[]
    {
        3, 107, 149, 119, 114, 151, 120, 209, 127, 5, 119, 147
    }), MethodImpl(MethodImplOptions.NoInlining)]
    public override void initialisierePruefungen()
    {
        this.pruefungErgebnis = new de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis();
        // Optional checks tied to the DBEU block, with error numbers DSME300 and DSME934, are
        // registered whatever the marker value is.
        this.addPruefungenOptional(model.fehler.FehlerNummerDSME.DSME300, model.fehler.FehlerNummerDSME.DSME934, de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBEU);
        // The comparison uses the trimmed value, so " J " counts as "J" while "j" does not.
        if (java.lang.String.instancehelper_compareTo(this.getFeld().getTrimmedValue(), "J") == 0)
        {
            // With marker "J", an empty trimmed companion field is recorded at once as error DSME302
            // instead of being checked against the list, because an empty value would otherwise
            // reach the list check.
            if (java.lang.String.instancehelper_length(this.feldSasc.getTrimmedValue()) == 0)
            {
                this.pruefungErgebnis.addFehler(new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME302));
            }
            else
            {
                // The companion field must hold a value from the EU_EWR_STAATEN list; a value not on the list
                // also yields error DSME302.
                de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungLdkz = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(this.ldkzEZ, this.feldSasc, true);
                this.addPruefung(pruefungLdkz, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME302));
            }
        }
        // This check is independent of the "J" branch: for procedure codes BWTRV and BZTRV the
        // marker must be exactly "N", else error DSME304. A marker of "J" under these codes adds both
        // sets of checks.
        if (java.lang.String.instancehelper_compareTo(this.vfmm, "BWTRV") == 0 || java.lang.String.instancehelper_compareTo(this.vfmm, "BZTRV") == 0)
        {
            // For example, a marker of "J" under BWTRV can pass the companion checks yet still
            // fails with DSME304, because only "N" is in this list.
            de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList pruefungMussN = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList(PruefungMmeu.MUSS_N, this.getFeld(), true);
            this.addPruefung(pruefungMussN, new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME304));
        }
    }

    [ThrowsAttribute(new string[]
    {
        "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"
    }), LineNumberTable(new byte[]
    {
        23, 114, 167
    }), MethodImpl(MethodImplOptions.NoInlining), Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;")]
    public override de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefe()
    {
        // A non-empty direct result, which here can only hold DSME302 for an empty companion
        // field, is returned on its own, so registered checks such as DSME304 do not run for that
        // record.
        if (!this.pruefungErgebnis.getFehlerListe().isEmpty())
        {

            return this.pruefungErgebnis;
        }

        // With no direct errors, the result comes from the registered checks through the base
        // class's pruefeMitAbbruch.
        return this.pruefeMitAbbruch();
    }
}
}
