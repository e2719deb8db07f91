namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using FehlerNummerDBME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Flag of the transition zone (KENNZGLE): blank, N, J, 0, 1 or 2; for the yearly accident
	/// insurance report (reason 92) only 0.
	/// </summary>
	public class PruefungKennzGleitzone : AbstractFeldPruefung
	{
		private static readonly java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "", "N", "J", "0", "1", "2" });

		private static readonly java.util.List NUR_NULL = java.util.Arrays.asList(new string[] { "0" });

		private const string GD_UV_JAHRESMELDUNG = "92";

		private readonly Feld feldKennzStorno;

		private readonly Baustein bausteinDsme;

		private readonly string vfmm;

		private readonly java.util.Date verarbeitungsDatum;

		public PruefungKennzGleitzone(Feld feld, Feld feldKennzStorno, Baustein bausteinDsme, string vfmm, java.util.Date verarbeitungsDatum) : base(feld)
		{
			this.feldKennzStorno = feldKennzStorno;
			this.bausteinDsme = bausteinDsme;
			this.vfmm = vfmm;
			this.verarbeitungsDatum = verarbeitungsDatum;
		}

		public override void initialisierePruefungen()
		{
			addPruefung(new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true), new Fehler(FehlerNummerDBME.DBME020));
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			Feld gd = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.ABGABEGRUND);
			if (isPruefbar(FehlerNummerDBME.DBME019, gd) && GD_UV_JAHRESMELDUNG.Equals(gd.getTrimmedValue()))
			{
				addPruefungBausteinUebergreifend(new PruefungInList(NUR_NULL, getFeld(), true), new Fehler(FehlerNummerDBME.DBME019));
			}
		}
	}
}
