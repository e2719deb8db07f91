using System;
using java.lang;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{

	/// <summary>
	/// Prüfung für das Feld VRE.
	/// 
	/// </summary>
	public class PruefungVersionsnummerKP : AbstractFeldPruefung
	{
		/// <summary>
		/// Characters 2–4 of a five-character vfmm, for example "KVTRV" → "TRV".
		/// </summary>
		private const int VFMM_TO_START = 2;
		private const int VFMM_TO_ENDE = 5;
		private const int VFMM_LAENGE = 5;

		private string vfmm;

		/// <summary>
		/// Konstruktor.
		/// 
		/// </summary>
		public PruefungVersionsnummerKP(Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		/// <summary>
		/// verabeitet die Prüfungen für das Feld VRE.
		/// 
		/// </summary>
		public override void initialisierePruefungen()
		{
			// An empty version number skips the numeric check.
			if (getFeld().getTrimmedValue().Length > 0)
			{
				PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
				addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSME.DSME550));
			}

			// A vfmm that is not exactly 5 long is replaced with "XXXXX". This keeps Substring(2,
			// 3) in range, and the comparison with "TRV" then fails, so the field must be empty.
			string vfmmTeilstring = vfmm.Length == VFMM_LAENGE ? vfmm : "XXXXX";
			// Unless vfmm ends in "TRV" at that position, the version number must be empty (error
			// DSME555).
			if (vfmmTeilstring.Substring(VFMM_TO_START, VFMM_TO_ENDE - VFMM_TO_START).CompareTo("TRV") != 0)
			{
				PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
				addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSME.DSME555));
			}
		}
	}

}
