/*
 * Builds the field checks for one Baustein. The constructor hands the Baustein to the base class
 * and keeps vfmm. getPruefungen later reads the Baustein back through getBaustein and looks up six
 * fields: Laenderkennzeichen, PLZ, Wohnort, Strasse, Hausnummer and Anschriftenzusatz. If any of
 * them is absent it builds nothing; otherwise it wraps each field in its own check. The
 * Laenderkennzeichen field is shared: besides its own check, it is also handed to the PLZ, Wohnort
 * and Strasse checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dban;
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
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAN;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBAN;>;")]
    public class BausteinPrueferDBAN:AbstractBausteinPruefer
    {
        /// <summary>
        /// Set once in the constructor and not checked for null here; PruefungLaenderkennzeichen is
        /// the only check that receives it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private String vfmm;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAN;>;Ljava/lang/String;)V")]
        public BausteinPrueferDBAN(Baustein baustein, String vfmm)
            : base(baustein)
        {
            this.vfmm = vfmm;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAN;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBAN;>;>;")]
        [Throws(new[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException"
        })]
        public override List getPruefungen()
        {
            // A fresh list is built on every call, so nothing is cached between calls.
            ArrayList pruefungen = new ArrayList();
            Baustein baustein = getBaustein();
            Feld feldLaenderkennzeichen = baustein.getFeld(
                FeldNameDBAN.LAENDER_KENNZ);
            Feld feldPLZ = baustein.getFeld(FeldNameDBAN.PLZ);
            Feld feldWohnort = baustein.getFeld(FeldNameDBAN.WOHNORT);
            Feld feldStrasse = baustein.getFeld(FeldNameDBAN.STRASSE);
            Feld feldHausnummer = baustein.getFeld(FeldNameDBAN.HAUS_NR);
            Feld feldAnschriftenzusatz = baustein.getFeld(
                FeldNameDBAN.ADR_ZUSATZ);
            // All six lookups run before this test, so a single missing field aborts the whole
            // method and no partial list of checks is returned.
            if (feldLaenderkennzeichen == null ||
                feldPLZ == null ||
                feldWohnort == null ||
                feldStrasse == null ||
                feldHausnummer == null ||
                feldAnschriftenzusatz == null)
            {
                // The message names the Baustein and then appends the Baustein object itself,
                // which StringBuilder.append renders through its toString.
                String s1 = new StringBuilder("Pruefung fuer den Baustein ").append(baustein.getName())
                    .append(
                        " kann nicht initalisiert werden, eines der Felder ist nicht vorhanden: ")
                    .append(baustein).toString();
                throw new UngueltigePrueferDatenException(s1);
            }

            pruefungen.add(new PruefungLaenderkennzeichen(
                feldLaenderkennzeichen, vfmm));
            // The PLZ, Wohnort and Strasse checks are each handed the same Laenderkennzeichen Feld
            // in addition to their own field.
            pruefungen.add(new PruefungPLZ(feldPLZ, feldLaenderkennzeichen));
            pruefungen.add(new PruefungWohnort(feldWohnort, feldLaenderkennzeichen));
            pruefungen.add(new PruefungStrasse(feldStrasse, feldLaenderkennzeichen));
            // Hausnummer and Anschriftenzusatz are checked on their own field alone, with no
            // second argument.
            pruefungen.add(new PruefungHausnummer(feldHausnummer));
            pruefungen.add(new PruefungAnschriftenzusatz(feldAnschriftenzusatz));
            // The list order matches the order of the add calls above.
            return pruefungen;
        }
    }
}
