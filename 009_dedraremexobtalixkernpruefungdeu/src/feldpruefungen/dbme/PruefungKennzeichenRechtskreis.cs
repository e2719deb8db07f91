namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbme
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using PruefungBeginntEndetBuchstabeZiffer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBeginntEndetBuchstabeZiffer;
	using PruefungBuchstabenZiffernZeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBuchstabenZiffernZeichen;
	using PruefungFuegeFehlerHinzu = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungFuegeFehlerHinzu;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
	using PruefungMehrfachGleichesSonderOderLeerzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungMehrfachGleichesSonderOderLeerzeichen;
	using Sonderzeichen = de.draremex.obtalix.kernpruefung.deuev.basis.utils.Sonderzeichen;
	using FehlerNummerDBME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Legal-area flag (KENNZ-RECHTSKREIS): blank, W (west) or O (east); blank only for person
	/// group 304 and there only blank; W for person group 306; blank in the yearly accident
	/// insurance report (reason 92).
	/// </summary>
	public class PruefungKennzeichenRechtskreis : AbstractFeldPruefung
	{
		private static readonly java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "", "W", "O" });

		private static readonly java.util.List NUR_W = java.util.Arrays.asList(new string[] { "W" });

		private static readonly java.util.List NUR_GRUNDSTELLUNG = java.util.Arrays.asList(new string[] { "" });

		private const string PERSGR_OHNE_RECHTSKREIS = "304";

		private const string PERSGR_WEST = "306";

		private const string GD_UV_JAHRESMELDUNG = "92";

		private readonly Feld feldZeitraumVon;

		private readonly Feld feldZeitraumBis;

		private readonly Baustein bausteinDsme;

		public PruefungKennzeichenRechtskreis(Feld feld, Feld feldZeitraumVon, Feld feldZeitraumBis, Baustein bausteinDsme) : base(feld)
		{
			this.feldZeitraumVon = feldZeitraumVon;
			this.feldZeitraumBis = feldZeitraumBis;
			this.bausteinDsme = bausteinDsme;
		}

		public override void initialisierePruefungen()
		{
			addPruefung(new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true), new Fehler(FehlerNummerDBME.DBME160));
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			Feld persgr = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.PERSONENGRUPPE);
			Feld gd = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.ABGABEGRUND);
			if (isPruefbar(FehlerNummerDBME.DBME163, persgr))
			{
				bool ohneRechtskreis = PERSGR_OHNE_RECHTSKREIS.Equals(persgr.getTrimmedValue());
				if (ohneRechtskreis)
				{
					addPruefungBausteinUebergreifend(new PruefungInList(NUR_GRUNDSTELLUNG, getFeld(), true), new Fehler(FehlerNummerDBME.DBME165));
				}
				else if (getFeld().getTrimmedValue().Length == 0)
				{
					addPruefungBausteinUebergreifend(new PruefungFuegeFehlerHinzu(getFeld()), new Fehler(FehlerNummerDBME.DBME163));
				}
				if (PERSGR_WEST.Equals(persgr.getTrimmedValue()))
				{
					addPruefungBausteinUebergreifend(new PruefungInList(NUR_W, getFeld(), true), new Fehler(FehlerNummerDBME.DBME168));
				}
			}
			if (isPruefbar(FehlerNummerDBME.DBME169, gd) && GD_UV_JAHRESMELDUNG.Equals(gd.getTrimmedValue()))
			{
				addPruefungBausteinUebergreifend(new PruefungInList(NUR_GRUNDSTELLUNG, getFeld(), true), new Fehler(FehlerNummerDBME.DBME169));
			}
		}
	}
}
