/*
 * Checks the vfmm string passed to the constructor against six permitted codes, not the value of
 * the Feld given to the base class.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
	public class PruefungKennung : AbstractFeldPruefung
	{
		private static readonly java.util.List ZULAESSIGE_VFMM =
			java.util.Arrays.asList(new string[] { "AGDEU", "KVDEU", "KVTRV", "RVTBA", "RVTKV", "KVTWL" });

		private readonly string vfmm;

		public PruefungKennung(Feld feld, string vfmm) : base(feld)
		{
			this.vfmm = vfmm;
		}

		public override void initialisierePruefungen()
		{
			// vfmm must not be null, because Length is read directly; an empty string registers
			// nothing and is accepted.
			if (vfmm.Length > 0)
			{
				// The raw string is wrapped in a Feld so that PruefungInList can check it like any
				// record field.
				Feld feldVfmm = new Feld(vfmm);
				PruefungInList pruefung = new PruefungInList(ZULAESSIGE_VFMM, feldVfmm, true);
				addPruefung(pruefung, new Fehler(FehlerNummerDSBD.KENNUNG_UNZULAESSIG));
			}
		}
	}
}
