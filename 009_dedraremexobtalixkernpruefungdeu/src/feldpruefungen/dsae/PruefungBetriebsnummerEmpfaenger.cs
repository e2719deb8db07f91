/*
 * Builds the set of checks for one field: a general PruefungBetriebsnummer check reported as
 * DSAE030, plus, for certain vfmm codes, a check that the value belongs to a fixed list, reported
 * as DSAE032. The vfmm code is stored by the constructor and read only in initialisierePruefungen.
 * There it selects at most one list branch by exact string comparison. Each addPruefung call pairs
 * a check object with the Fehler to report, so the checks are only registered here, not evaluated.
 */
using java.lang;
using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;
using de.draremex.obtalix.kernpruefung.deuev.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
	public class PruefungBetriebsnummerEmpfaenger : AbstractFeldPruefung
	{
		/// <summary>
		/// Fixed lists built once in the static constructor and shared by all instances;
		/// BBNR_EMPF_996 is compared against a three-character prefix, while the others are
		/// compared against the whole field.
		/// </summary>
		private static List BBNR_EMPF_66667777;

		private static List BBNR_EMPF_66667777_98094032;

		private static List BBNR_EMPF_76641777;

		private static List BBNR_EMPF_32349289;

		private static List BBNR_EMPF_996;

		private const int INDEX_START = 0;

		private const int INDEX_ENDE = 3;

		/// <summary>
		/// Set only by the constructor and used only to choose a branch in initialisierePruefungen.
		/// </summary>
		private string vfmm;

		static PruefungBetriebsnummerEmpfaenger()
		{
			BBNR_EMPF_66667777 = Arrays.asList(new string[1]
			{
				"66667777"
			});
			BBNR_EMPF_66667777_98094032 = Arrays.asList(new string[2]
			{
				"66667777",
				"98094032"
			});
			BBNR_EMPF_76641777 = Arrays.asList(new string[1]
			{
				"76641777"
			});
			BBNR_EMPF_32349289 = Arrays.asList(new string[1]
			{
				"32349289"
			});
			BBNR_EMPF_996 = Arrays.asList(new string[1]
			{
				"996"
			});
		}

		public PruefungBetriebsnummerEmpfaenger(Feld feld, string vfmm)
			: base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// Registered for every vfmm before any list check, so the DSAE030 check is present
			// even when no branch below matches.
			addPruefung(new PruefungBetriebsnummer(getFeld()), new Fehler(FehlerNummerDSAE.DSAE030));
			// The branches are mutually exclusive and require an exact match (compareTo == 0); an
			// unlisted code such as "XYZ" adds no DSAE032 check.
			if (String.instancehelper_compareTo(vfmm, "RVTBA") == 0)
			{
				addPruefung(new PruefungInList(BBNR_EMPF_76641777, getFeld()), new Fehler(FehlerNummerDSAE.DSAE032));
			}
			else if (String.instancehelper_compareTo(vfmm, "BATRV") == 0 || String.instancehelper_compareTo(vfmm, "KTTRV") == 0)
			{
				addPruefung(new PruefungInList(BBNR_EMPF_66667777, getFeld()), new Fehler(FehlerNummerDSAE.DSAE032));
			}
			else if (String.instancehelper_compareTo(vfmm, "KVTWL") == 0 || String.instancehelper_compareTo(vfmm, "KVTRV") == 0)
			{
				// Only this branch accepts either of two values.
				addPruefung(new PruefungInList(BBNR_EMPF_66667777_98094032, getFeld()), new Fehler(FehlerNummerDSAE.DSAE032));
			}
			else if (String.instancehelper_compareTo(vfmm, "PVTRV") == 0)
			{
				addPruefung(new PruefungInList(BBNR_EMPF_66667777, getFeld()), new Fehler(FehlerNummerDSAE.DSAE032));
			}
			else if (String.instancehelper_compareTo(vfmm, "RVTPV") == 0)
			{
				Feld f;
				// Only the first three characters are compared, so "99612345" yields the prefix
				// "996". A trimmed value of three or fewer characters, including "996" itself, is
				// replaced by the placeholder "invalid", which is not in BBNR_EMPF_996.
				if (getFeld().getTrimmedValue().Length > 3)
				{
					f = new Feld(getFeld().getTrimmedValue().Substring(0, 3));
				}
				else
				{
					f = new Feld("invalid");
				}
				addPruefung(new PruefungInList(BBNR_EMPF_996, f, true), new Fehler(FehlerNummerDSAE.DSAE032));
			}
			else if (String.instancehelper_compareTo(vfmm, "BWTRV") == 0)
			{
				addPruefung(new PruefungInList(BBNR_EMPF_66667777, getFeld()), new Fehler(FehlerNummerDSAE.DSAE032));
			}
			else if (String.instancehelper_compareTo(vfmm, "RVTBW") == 0)
			{
				addPruefung(new PruefungInList(BBNR_EMPF_32349289, getFeld()), new Fehler(FehlerNummerDSAE.DSAE032));
			}
		}
	}
}
