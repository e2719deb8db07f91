using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.wertelisten;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	using System.Runtime.CompilerServices;
	using Arrays = java.util.Arrays;

	using List = java.util.List;
	using String = java.lang.String;

	/// <summary>
	/// Prüfvorschrift Prüfung Betriebsnummer Empfänger
	/// </summary>
	public class PruefungBetriebsnummerEmpfaenger : AbstractFeldPruefung
	{
		/// <summary>
		/// For these procedure codes the recipient must be 66667777. ZFTRV and RVTBA each have
		/// their own fixed recipient.
		/// </summary>
		private static List VFMM_66667777 = Arrays.asList("KVTWL", "KVTRV", "WLTRV", "KTTRV", "BATRV", "BWTRV", "BZTRV", "AGTRV");
		private static List BBNR_EMPF_66667777 = Arrays.asList("66667777");
		private static List BBNR_EMPF_90209055 = Arrays.asList("90209055");
		private static List BBNR_EMPF_76641777 = Arrays.asList("76641777");
		private string vfmm;
		public PruefungBetriebsnummerEmpfaenger(Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// The number-format check always runs. The fixed-recipient check is added on top only
			// for a listed procedure code, and any other code gets the format check alone.
			AbstractPruefung p;
			// Prüfung BBNr -> definiert durch Long-Wert, d.h. bei entsprechend vielen Stellen "Zahl zu groß" möglich!
			p = new PruefungBetriebsnummer(getFeld());
			addPruefung(p, new Fehler(FehlerNummerDSME.DSME030));
			if (VFMM_66667777.contains(vfmm))
			{
				// 2. Prüfung Empfänger BBNr -> 66667777
				p = new PruefungInList(BBNR_EMPF_66667777, getFeld());
				addPruefung(p, new Fehler(FehlerNummerDSME.DSME032));
			}
			else if(String.instancehelper_compareTo(vfmm, "ZFTRV") == 0)
			{
				// Sonderfall - nur für Vermerkverfahren ZFTRV:
				p = new PruefungInList(BBNR_EMPF_90209055, getFeld());
				// All three fixed-recipient cases report the same error DSME032, so the error alone
				// does not show which expected number applied.
				addPruefung(p, new Fehler(FehlerNummerDSME.DSME032));
			}
			// Sonderfall - nur für Vermerkverfahren RVTBA:
			else if(String.instancehelper_compareTo(vfmm, "RVTBA") == 0)
			{
				p = new PruefungInList(BBNR_EMPF_76641777, getFeld());
				addPruefung(p, new Fehler(FehlerNummerDSME.DSME032));
			}
		}
	}
}
