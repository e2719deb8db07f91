/*
 * Builds the check set for a record whose control block is DSVV. It fetches the DSVV, DBNA, DBGB
 * and DBAN blocks and throws UngueltigePrueferDatenException when DSVV is absent. It then
 * registers a DSVV block checker as the control-record checker and adds a checker for each
 * optional block that exists. The DBGB checker depends on other data of the same record: it reads
 * the KENNUNG field of DSVV and is given the DBNA block, so those lookups must happen before it is
 * built.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.datensatz
{
    public class DatensatzPrueferDSVV : de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractDatensatzPruefer
    {
        /// <summary>
        /// Processing date for the DSVV and DBGB block checkers; set once in the constructor.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private java.util.Date verarbeitungsDatum;

        /// <summary>
        /// Passed through to the DSVV, DBNA and DBAN block checkers; the DBGB checker does not
        /// receive it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string vfmm;

        [LineNumberTable(new byte[] { 159, 178, 136, 103, 103 })]
        public DatensatzPrueferDSVV(java.util.Date verarbeitungsDatum, string vfmm)
        {
            this.verarbeitungsDatum = verarbeitungsDatum;
            this.vfmm = vfmm;
        }

        [Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException" })]
        [LineNumberTable(new byte[]
		{
			6, 108, 108, 108, 140, 99, 176, 153,
			99, 178, 99, 114, 183, 99, 180
		})]
        public override void initialisierePruefungen(de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz datensatz)
        {
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDSVV = datensatz.getBaustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DSVV);
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDBNA = datensatz.getBaustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBNA);
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDBGB = datensatz.getBaustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBGB);
            de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein bausteinDBAN = datensatz.getBaustein(de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName.DBAN);
            // Without DSVV no checker is registered at all; this check also guards the KENNUNG
            // read further down.
            if (bausteinDSVV == null)
            {
                string meldung = "Pruefung kann nicht durchgefuehrt werden , Baustein DSVV nicht vorhanden ";
                throw new de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException(meldung);
            }

            setPrueferSteuersatz(new de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein.BausteinPrueferDSVV(bausteinDSVV, verarbeitungsDatum, datensatz, vfmm));
            if (bausteinDBNA != null)
            {
                addPruefungen(new de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein.BausteinPrueferDBNA(bausteinDBNA, vfmm));
            }

            if (bausteinDBGB != null)
            {
                // KENNUNG is read from DSVV, not from DBGB, and its trimmed value is handed to the
                // DBGB checker.
                string feldwert = bausteinDSVV.getFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSVV.KENNUNG).getTrimmedValue();
                // bausteinDBNA is passed as it is and may be null when the record has no DBNA
                // block; two further arguments are null.
                addPruefungen(new de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein.BausteinPrueferDBGB(bausteinDBGB, null, null, bausteinDBNA, feldwert, verarbeitungsDatum));
            }

            if (bausteinDBAN != null)
            {
                addPruefungen(new de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein.BausteinPrueferDBAN(bausteinDBAN, vfmm));
            }
        }
    }
}
