/*
 * Checks the transition indicator field against vfmm. A non-blank value must be 1 to 8 or A. For
 * vfmm in VFMM_GRUNDSTELLUNG the field must have length 0. Values 1 to 7 or A require vfmm from
 * VFMM_GRUNDSTELLUNG_OHNE_KOMMUNEN, and value 8 requires vfmm from VFMM_GRUNDSTELLUNG_KOMMUNE.
 */
using System.Collections.Generic;
using Obtalix.Kernpruefung.Deuev.Basis.Feldpruefung;
using Obtalix.Kernpruefung.Deuev.Basis.Model;
using Obtalix.Kernpruefung.Deuev.Basis.Pruefungen;
using Obtalix.Kernpruefung.Deuev.Model.Feld;
using Obtalix.Kernpruefung.Deuev.Model.Fehler;

namespace Obtalix.Kernpruefung.Deuev.Feldpruefungen.Dsme
{
	public class PruefungKennzUebergang : AbstractFeldPruefung
	{
		private static List<string> ERLAUBTE_ZEICHEN = new List<string>() { "1", "2", "3", "4", "5", "6", "7", "8", "A" };
		private static List<string> ERLAUBTE_ZEICHEN_OHNE_KOMMUNGEN = new List<string>() { "1", "2", "3", "4", "5", "6", "7", "A" };

		private static List<string> VFMM_GRUNDSTELLUNG = new List<string>() { "BWTRV", "BZTRV", "ZFTRV", "PVTRV" };
		private static List<string> VFMM_GRUNDSTELLUNG_OHNE_KOMMUNEN = new List<string>() { "BATRV", "RVTBA", "DSTBF", "BFTDS" };
		private static List<string> VFMM_GRUNDSTELLUNG_KOMMUNE = new List<string>() { "KTTRV", "RVTKT", "DSTBF", "BFTDS" };

		private const string KOMMUNE = "8";

		private string vfmm;

		public PruefungKennzUebergang(Feld feld, string vfmm)
			: base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void InitialisierePruefungen()
		{
			// vfmm is wrapped as a Feld so the list checks can test it, while the field's own
			// value picks which list applies.
			Feld feldVFMM = new Feld(vfmm);
			if (GetFeld().GetTrimmedValue().Length > 0)
			{
				AddPruefung(new PruefungInList(ERLAUBTE_ZEICHEN, GetFeld(), true), new Fehler(FehlerNummerDSME.KENNZEICHEN_UEBERGANGSTAGE_UNGUELTIG));
			}
			if (VFMM_GRUNDSTELLUNG.Contains(vfmm))
			{
				AddPruefung(new PruefungLaenge(0, GetFeld()), new Fehler(FehlerNummerDSME.KENNZEICHEN_UEBERGANGSTAGE_FALSCHE_LAENGE));
			}
			// An empty field matches neither this branch nor the "8" branch, so no vfmm list check
			// is added for it.
			if (ERLAUBTE_ZEICHEN_OHNE_KOMMUNGEN.Contains(GetFeld().GetTrimmedValue()))
			{
				AddPruefung(new PruefungInList(VFMM_GRUNDSTELLUNG_OHNE_KOMMUNEN, feldVFMM, true), new Fehler(FehlerNummerDSME.KENNZEICHEN_UEBERGANGSTAGE_FALSCHE_GRUNDSTELLUNG));
			}
			// Only the exact value "8" reaches this branch.
			if (GetFeld().GetTrimmedValue().CompareTo(KOMMUNE) == 0)
			{
				AddPruefung(new PruefungInList(VFMM_GRUNDSTELLUNG_KOMMUNE, feldVFMM, true), new Fehler(FehlerNummerDSME.KENNZEICHEN_UEBERGANGSTAGE_FALSCHE_GRUNDSTELLUNG_KOMMUNEN));
			}
		}
	}
}
