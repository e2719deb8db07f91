using System;
using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
using FehlerNummerDSAE = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSAE;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	/// <summary> Pruefung für das Feld: <br>
	/// VersionsnummerKP (Nr. 36) <br>
	/// (Feldausfüllung: 1 Stelle numerisch; Inhalt 1 , 2 ,.., 9)
	/// </summary>
	public class PruefungVersionsnummerKP : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{		
        private const int VFMM_TO_START = 2;
        private const int VFMM_TO_ENDE = 5;
        private const int VFMM_LAENGE = 5;
		private System.String vfmm;
		
		public PruefungVersionsnummerKP(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, System.String vfmm)  
			: base(feld)
		{
			this.vfmm = vfmm;
		}

		/// <exception cref="de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"></exception>
		public override void  initialisierePruefungen()
		{
			// The numeric check is added only for a non-empty field, so a blank field never gets
			// DSAE550.
			if (getFeld().getTrimmedValue().Length > 0)
			{
				var pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
				addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSAE.DSAE550));
			}

			System.String VFMM = null;
			if (vfmm.Length == VFMM_LAENGE)
            {
				VFMM = vfmm;
            }
            else
            {
                // Any vfmm that is not exactly 5 characters long is replaced by a placeholder.
                // This keeps the Substring below in range and makes the "TRV" comparison fail.
                VFMM = "XXXXX";
            }
			// Characters 2 to 4 of vfmm are compared. For "BATRV" this gives "TRV".
			var VFMM_TRV = VFMM.Substring(VFMM_TO_START, VFMM_TO_ENDE - VFMM_TO_START);
            // Only when vfmm has "TRV" at positions 2 to 4 may the field be filled. For every
            // other procedure the field must be empty, otherwise DSAE555 is reported.
            if (System.String.CompareOrdinal(VFMM_TRV, "TRV") != 0)  
			{
				var pruefungVersionsnummerKP = new de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge(0, getFeld());
				addPruefung(pruefungVersionsnummerKP, new Fehler(FehlerNummerDSAE.DSAE555));
            }
		}
	}
}
