/*
 * Checks a sender establishment number. It first registers a general establishment-number check
 * (DSME020), then a list check (DSME022) against the sender numbers allowed for the procedure code
 * passed to the constructor. Six procedure codes are recognised. For any other value, including
 * null, only the DSME020 check is registered. For the PVTRV procedure only a three-character
 * prefix of the value is compared, while the other five procedures compare the whole field.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	public class PruefungBetriebsnummerAbsender : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		/// <summary>
		/// One list per procedure code, each filled by the static constructor with a single allowed
		/// entry.
		/// </summary>
		private static readonly java.util.List VFMM_BATRV;
		
		private static readonly java.util.List VFMM_BWTRV;
		
		private static readonly java.util.List VFMM_BZTRV;
		
		private static readonly java.util.List VFMM_PVTRV;
		
		private static readonly java.util.List VFMM_KSTRV;
		
		private static readonly java.util.List VFMM_ZFTRV;
		
		/// <summary>
		/// Substring bounds for the PVTRV branch: start 0 and exclusive end 3, so the prefix is
		/// three characters long.
		/// </summary>
		private const int INDEX_START = 0;
		
		private const int INDEX_ENDE = 3;
		
		/// <summary>
		/// Procedure code that selects the branch below. It is matched by ordinal, case-sensitive
		/// comparison, so "batrv" selects no list.
		/// </summary>
		private readonly string vfmm;
		
		public override void initialisierePruefungen()
		{
			// Registered for every procedure code, independent of which branch below runs.
			de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBetriebsnummer pruefung = new de.draremex.obtalix.kernpruefung.deuev.pruefungen.PruefungBetriebsnummer(getFeld());
			addPruefung(pruefung, new Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME020));
			// All procedure-specific mismatches report the same code DSME022, so the procedure is not
			// visible from the error code alone.
			if (string.CompareOrdinal(vfmm, "BATRV") == 0)
			{
				PruefungInList pruefung2 = new PruefungInList(VFMM_BATRV, getFeld(), true);
				addPruefung(pruefung2, new Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME022));
			}
			else if (string.CompareOrdinal(vfmm, "BWTRV") == 0)
			{
				PruefungInList pruefung3 = new PruefungInList(VFMM_BWTRV, getFeld(), true);
				addPruefung(pruefung3, new Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME022));
			}
			else if (string.CompareOrdinal(vfmm, "BZTRV") == 0)
			{
				PruefungInList pruefung4 = new PruefungInList(VFMM_BZTRV, getFeld(), true);
				addPruefung(pruefung4, new Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME022));
			}
			else if (string.CompareOrdinal(vfmm, "PVTRV") == 0)
			{
				// For PVTRV only the first three characters are compared, so any number starting
				// with the listed prefix passes. The value must be longer than 3 characters; a
				// shorter one is replaced by a placeholder that is not in the list, so it fails
				// with DSME022 instead of throwing on Substring.
				Feld feld = (getFeld().getTrimmedValue().Length > INDEX_ENDE) ? new Feld(getFeld().getTrimmedValue().Substring(INDEX_START, INDEX_ENDE - INDEX_START)) : new Feld("invalid");
				PruefungInList pruefung5 = new PruefungInList(VFMM_PVTRV, feld, true);
				addPruefung(pruefung5, new Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME022));
			}
			else if (string.CompareOrdinal(vfmm, "KSTRV") == 0)
			{
				PruefungInList pruefung6 = new PruefungInList(VFMM_KSTRV, getFeld(), true);
				addPruefung(pruefung6, new Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME022));
			}
			else if (string.CompareOrdinal(vfmm, "ZFTRV") == 0)
			{
				PruefungInList pruefung7 = new PruefungInList(VFMM_ZFTRV, getFeld(), true);
				addPruefung(pruefung7, new Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME.DSME022));
			}
		}
		
		public PruefungBetriebsnummerAbsender(Feld feld, string vfmm)
			: base(feld)
		{
			this.vfmm = vfmm;
		}
		
		/// <summary>
		/// Each list has exactly one element. The PVTRV list holds a three-character prefix to
		/// match the shortened field built in initialisierePruefungen, and the others hold full
		/// eight-character numbers.
		/// </summary>
		static PruefungBetriebsnummerAbsender()
		{
			VFMM_BATRV = java.util.Arrays.asList(new string[]
			{
				"76641777"
			});
			VFMM_BWTRV = java.util.Arrays.asList(new string[]
			{
				"32349289"
			});
			VFMM_BZTRV = java.util.Arrays.asList(new string[]
			{
				"38065304"
			});
			VFMM_PVTRV = java.util.Arrays.asList(new string[]
			{
				"996"
			});
			VFMM_KSTRV = java.util.Arrays.asList(new string[]
			{
				"28180427"
			});
			VFMM_ZFTRV = java.util.Arrays.asList(new string[]
			{
				"02998824"
			});
		}
	}
}
