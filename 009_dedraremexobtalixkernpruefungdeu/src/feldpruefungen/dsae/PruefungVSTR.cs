/*
 * Registers checks for a two-character code field whose allowed values depend on the vfmm code
 * given at construction. A blank value gets the non-empty check, and any other value gets a
 * membership check against ERLAUBTE_WERTE; both report DSAE120. Separately, vfmm codes in
 * VFMM_SONDERFALL narrow the value to the codes beginning with "0" (DSAE124), and DSTBF narrows it
 * to its own set (DSAE132). These narrower checks are registered even when the value is blank.
 */
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.basis.utils;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	public class PruefungVSTR : AbstractFeldPruefung
	{
		private string vfmm;

		private static List ERLAUBTE_WERTE;

		private static List VFMM_SONDERFALL;

		private static List VFMM_SONDERFALL_WERTE;

		private static List VFMM_SONDERFALL2;

		private static List VFMM_SONDERFALL_WERTE2;

		static PruefungVSTR()
		{
			ERLAUBTE_WERTE = Arrays.asList(new string[11]
			{
				"0A",
				"0B",
				"0C",
				"0G",
				"AB",
				"AC",
				"AG",
				"BA",
				"BB",
				"BC",
				"BG"
			});
			// Every value in both special-case value lists also appears in ERLAUBTE_WERTE, so the
			// narrower lists only tighten the general one.
			VFMM_SONDERFALL = Arrays.asList(new string[6]
			{
				"KVTWL",
				"KVTRV",
				"BATRV",
				"KTTRV",
				"PVTRV",
				"BWTRV"
			});
			VFMM_SONDERFALL_WERTE = Arrays.asList(new string[4]
			{
				"0A",
				"0B",
				"0C",
				"0G"
			});
			VFMM_SONDERFALL2 = Arrays.asList(new string[1]
			{
				"DSTBF"
			});
			VFMM_SONDERFALL_WERTE2 = Arrays.asList(new string[5]
			{
				"0B",
				"BA",
				"BB",
				"BC",
				"BG"
			});
		}

		public PruefungVSTR(Feld feld, string vfmm)
			: base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			object obj = getFeld().getTrimmedValue();
			if (StringUtils.isBlank(CharSequence.Cast(obj)))
			{
				addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDSAE.DSAE120));
			}
			else
			{
				// For example, "AB" is in ERLAUBTE_WERTE, but with vfmm "KVTRV" it is not in
				// VFMM_SONDERFALL_WERTE, so the DSAE124 list check does not contain it.
				addPruefung(new PruefungInList(ERLAUBTE_WERTE, getFeld(), true), new Fehler(FehlerNummerDSAE.DSAE120));
			}
			// List.contains uses equals, so vfmm must match exactly; a vfmm in neither list adds
			// nothing beyond the DSAE120 check.
			if (VFMM_SONDERFALL.contains(vfmm))
			{
				addPruefung(new PruefungInList(VFMM_SONDERFALL_WERTE, getFeld(), true), new Fehler(FehlerNummerDSAE.DSAE124));
			}
			else if (VFMM_SONDERFALL2.contains(vfmm))
			{
				addPruefung(new PruefungInList(VFMM_SONDERFALL_WERTE2, getFeld(), true), new Fehler(FehlerNummerDSAE.DSAE132));
			}
		}
	}
}
