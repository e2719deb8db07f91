namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbks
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
	using FehlerNummerDBKS = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBKS;

	/// <summary>
	/// Flag of the miners' and seamen's insurance (KENNZ-KNV-SEE): K (Knappschaft) or S (seamen).
	/// </summary>
	public class PruefungKennzeichenKS : AbstractFeldPruefung
	{
		private static readonly java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "K", "S" });

		private readonly Baustein bausteinDsme;

		public PruefungKennzeichenKS(Feld feld, Baustein bausteinDsme) : base(feld)
		{
			this.bausteinDsme = bausteinDsme;
		}

		public override void initialisierePruefungen()
		{
			addPruefung(new PruefungNichtLeer(getFeld()), new Fehler(FehlerNummerDBKS.DBKS010));
			addPruefung(new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true), new Fehler(FehlerNummerDBKS.DBKS010));
		}
	}
}
