/*
 * Requires the product identifier field to be filled, with error DSME635, but only when the three
 * blocks do not mark the message as a cancellation and vfmm is AGDEU or AGTRV. In every other case
 * no check is added, and the field is accepted as it is.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using List = java.util.List;
	using Arrays = java.util.Arrays;

	/// <summary>
	/// Pruefung des Produktidentifiers (VFMM) 
	/// </summary>
	public class PruefungProduktIdentifier : AbstractFeldPruefung
	{
		static PruefungProduktIdentifier()
		{
			VFMM_N = Arrays.asList(new string[] { "AGDEU", "AGTRV" });
		}

		public PruefungProduktIdentifier(Feld feld, Baustein bausteinDbme, Baustein bausteinDbso, Baustein bausteinDbkv, string vfmm)
			: base(feld)
		{
			this.vfmm = vfmm;
			this.bausteinDbme = bausteinDbme;
			this.bausteinDbso = bausteinDbso;
			this.bausteinDbkv = bausteinDbkv;
		}

		public override void initialisierePruefungen()
		{
			FeldPruefungStornierungDsme feldPruefungStornierungDsme = new FeldPruefungStornierungDsme(bausteinDbme, bausteinDbso, bausteinDbkv);
			// The cancellation test comes from FeldPruefungStornierungDsme, built from the DBME,
			// DBSO and DBKV blocks. For example, vfmm RVTAG never adds the check, and neither does
			// AGDEU in a cancellation.
			if (!feldPruefungStornierungDsme.isStornierung() && VFMM_N.contains(vfmm))
			{
				PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
				addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSME.DSME635));
			}
		}

		private static List VFMM_N;

		private string vfmm;

		private Baustein bausteinDbme;

		private Baustein bausteinDbso;

		private Baustein bausteinDbkv;
	}
}
