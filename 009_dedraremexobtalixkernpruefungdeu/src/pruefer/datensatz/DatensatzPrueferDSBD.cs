/*
 * Builds the check set for a record whose control block is DSBD. It looks up the DSBD, DBKA and
 * DBTN blocks in the given record and refuses to continue without DSBD. It then installs a DSBD
 * block checker as the control-record checker, and adds checkers for DBKA and DBTN only when those
 * blocks are present. The processing date and vfmm given to the constructor are passed on
 * unchanged to the block checkers that take them.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.datensatz
{
    public class DatensatzPrueferDSBD : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractDatensatzPruefer
    {
        /// <summary>
        /// Processing date handed to the DSBD and DBTN block checkers; it is set once, in the
        /// constructor.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private java.util.Date verarbeitungsDatum;

        /// <summary>
        /// Passed only to the DSBD block checker; the DBKA and DBTN checkers do not receive it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string vfmm;

        [LineNumberTable(new byte[] {159, 175, 104, 103, 103})]
        public DatensatzPrueferDSBD(java.util.Date verarbeitungsDatum, string vfmm)
        {
            this.verarbeitungsDatum = verarbeitungsDatum;
            this.vfmm = vfmm;
        }

        [Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException" })]
        [LineNumberTable(new byte[]
		{
			159, 183, 108, 108, 140, 99, 176, 153,
			99, 172, 99, 180
		})]
        public override void initialisierePruefungen(de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz)
        {
            // All three blocks are fetched before any check, so a missing optional block simply
            // shows up as null below.
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDSBD = datensatz.getBaustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DSBD);
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDBKA = datensatz.getBaustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBKA);
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDBTN = datensatz.getBaustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBTN);
            // DSBD is mandatory: without it no checker is set up at all, and the caller receives
            // UngueltigePrueferDatenException.
            if (bausteinDSBD == null)
            {
                string meldung = "Pruefung kann nicht durchgefuehrt werden , Baustein DSBD nicht vorhanden ";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(meldung);
            }

            // Unlike the other block checkers, the DSBD checker also receives the whole record,
            // not just its own block.
            setPrueferSteuersatz(new de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein.BausteinPrueferDSBD(bausteinDSBD, verarbeitungsDatum, datensatz, vfmm));
            if (bausteinDBKA != null)
            {
                addPruefungen(new de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein.BausteinPrueferDBKA(bausteinDBKA));
            }

            if (bausteinDBTN != null)
            {
                addPruefungen(new de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein.BausteinPrueferDBTN(bausteinDBTN, verarbeitungsDatum));
            }
        }
    }
}
