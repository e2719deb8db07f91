/*
 * Builds the field checks for a DBSO Baustein, which here covers two fields: KENNZ_STORNO_SOFORT
 * and ZEITRAUM_BEGINN_SOFORT. Unlike the other checkers in this package, the constructor takes
 * only the Baustein, so no processing date or vfmm reaches these checks. getPruefungen either
 * returns both checks or throws.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefer;
using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbso;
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
    [Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefer/AbstractBausteinPruefer<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBSO;>;")]
    public class BausteinPrueferDBSO:AbstractBausteinPruefer
    {
        /// <summary>
        /// Adds no state of its own; everything the checks receive comes from the Baustein.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Baustein<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;>;)V")]
        public BausteinPrueferDBSO(Baustein baustein)
            : base(baustein)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBSO;Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBSO;>;>;")]
        [Throws(new[]
        {
            "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException"
        })]
        public override List getPruefungen()
        {
            // A new list per call; nothing is cached.
            ArrayList pruefungen = new ArrayList();
            Baustein baustein = getBaustein();
            Feld feldKennzStorno = baustein.getFeld(
                FeldNameDBSO.KENNZ_STORNO_SOFORT);
            Feld feldZeitraumBeginnSofort = baustein.getFeld(
                FeldNameDBSO.ZEITRAUM_BEGINN_SOFORT);
            // Both fields are fetched before the test, so either one missing aborts with
            // UngueltigePrueferDatenException and no check is created.
            if (feldKennzStorno == null || feldZeitraumBeginnSofort == null)
            {
                // The exception text includes the Baustein name and, through append, the
                // Baustein's toString.
                String s1 = new StringBuilder("Pruefung fuer den Baustein ").append(baustein.getName())
                    .append(
                        " kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: ")
                    .append(baustein).toString();
                throw new UngueltigePrueferDatenException(s1);
            }

            // Each check gets only its own field; neither is given the other field or any outside
            // value.
            pruefungen.add(new PruefungKennzStorno(feldKennzStorno));
            pruefungen.add(new PruefungZeitraumBeginnSofort(feldZeitraumBeginnSofort));
            // The returned list holds exactly two entries: KennzStorno first, then
            // ZeitraumBeginnSofort.
            return pruefungen;
        }
    }
}
