/*
 * Checks the one-character KennzUebergang field and links its value to the procedure code vfmm.
 * initialisierePruefungen first registers a list check on the field itself. It then picks the
 * procedure check from the value: "8" needs a KOMMUNE code, and the other allowed values need a
 * non-municipal code. A field of exactly one space gets PruefungFuegeFehlerHinzu under DSAE362 or
 * DSAE365, depending on vfmm. For any value, at most one check involving vfmm is registered.
 */
using System;
using Arrays = java.util.Arrays;
using List = java.util.List;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
using FehlerNummerDSAE = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSAE;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	
	/// <summary> Feldprüfung für das Feld: <br>
	/// KennzUebergang (Nr. 13) <br>
	/// (Feldausfüllung: 1 Stelle, numerisch, 
	/// zugelassene Einträge: 1, 2, 3, 4, 5, 6, 7, 8, 9 und A)
	/// 
	/// </summary>
	public class PruefungKennzUebergang : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{		
        /// <summary>
        /// "8" is allowed here, but it is routed to the KOMMUNE check further down and not to the
        /// DSAE362 check.
        /// </summary>
        private static readonly List ERLAUBTE_ZEICHEN = Arrays.asList(new System.String[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "A" });
        private static readonly List ERLAUBTE_ZEICHEN_OHNE_KOMMUNEN = Arrays.asList(new System.String[] { "1", "2", "3", "4", "5", "6", "7", "9", "A" });
        /// <summary>
        /// The first entry, BATRV, is also compared directly with vfmm when the field holds a
        /// single space.
        /// </summary>
        private static readonly List VFMM_GRUNDSTELLUNG_OHNE_KOMMUNEN = Arrays.asList(new System.String[] { "BATRV", "DSTBF", "BFTDS" });
        /// <summary>
        /// DSTBF and BFTDS appear in both procedure lists. The first entry, KTTRV, is used in the
        /// single-space branch.
        /// </summary>
        private static readonly List VFMM_GRUNDSTELLUNG_KOMMUNE = Arrays.asList(new System.String[] { "KTTRV", "RVTKT", "DSTBF", "BFTDS" });
        private const System.String KOMMUNE = "8";

		private System.String vfmm;
		
		public PruefungKennzUebergang(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, System.String vfmm)  
			: base(feld)
		{
			this.vfmm = vfmm;
		}
 
		/// <exception cref="de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"></exception>
		public override void  initialisierePruefungen()
		{
		    // vfmm is wrapped in a Feld so that PruefungInList can test it like field content.
		    var vfmmFeld = new de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld(vfmm);
            // An empty trimmed value skips DSAE360. A blank field can then only be flagged through
            // the single-space branches below.
            if (getFeld().getTrimmedValue().Length > 0)
            {
                var pruefung = new PruefungInList(ERLAUBTE_ZEICHEN, getFeld(), true);
                addPruefung(pruefung, new Fehler(FehlerNummerDSAE.DSAE360));
            }

            // Values 1 to 7, 9 and A require vfmm to be one of BATRV, DSTBF or BFTDS, otherwise
            // DSAE362 is reported. An empty value is not in this list.
            if (ERLAUBTE_ZEICHEN_OHNE_KOMMUNEN.contains(getFeld().getTrimmedValue()))
            {
                var pruefungListDSAE = new PruefungInList(VFMM_GRUNDSTELLUNG_OHNE_KOMMUNEN, vfmmFeld, true);
                addPruefung(pruefungListDSAE, new Fehler(FehlerNummerDSAE.DSAE362));
            }
            else if (getFeld().getValue().Equals(" ") && vfmm.Equals(VFMM_GRUNDSTELLUNG_OHNE_KOMMUNEN.get(0)))
            {
                // getValue is untrimmed, so only exactly " " matches. For example, "" or two
                // spaces do not, and vfmm must equal "BATRV".
                var pruefungFuegeFehler = new PruefungFuegeFehlerHinzu(getFeld());
                addPruefung(pruefungFuegeFehler, new Fehler(FehlerNummerDSAE.DSAE362));
            }

            // The value "8" requires vfmm from the KOMMUNE list, otherwise DSAE365 is reported. The
            // comparison is ordinal.
            if (System.String.CompareOrdinal(getFeld().getTrimmedValue(), KOMMUNE) == 0)
            {
                var pruefungListDSAE = new PruefungInList(VFMM_GRUNDSTELLUNG_KOMMUNE, vfmmFeld, true);
                addPruefung(pruefungListDSAE, new Fehler(FehlerNummerDSAE.DSAE365));
            }

            else if (getFeld().getValue().Equals(" ") && vfmm.Equals(VFMM_GRUNDSTELLUNG_KOMMUNE.get(0)))
            {
                // vfmm cannot equal both "BATRV" and "KTTRV", so at most one of the two
                // single-space branches fires.
                var pruefungFuegeFehler = new PruefungFuegeFehlerHinzu(getFeld());
                addPruefung(pruefungFuegeFehler, new Fehler(FehlerNummerDSAE.DSAE365));
            }
		}
	}
}
