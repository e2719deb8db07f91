/*
 * Holds only a cross-block rule for the insurance-kind field of a DBKS block and adds no field
 * checks of its own. It reads the period start from the DBME block and the sickness-fund company
 * number from the DSME block. When the kind, the date and the company number all match the rule,
 * it registers PruefungFuegeFehlerHinzu with DBKS100.
 */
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
	using FeldNameDBME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Insurance kinds (VA) of the DBKS block: the kinds 60 and 70 for periods beginning after
	/// 31.12.2007 must be reported to the Knappschaft (BBNR-KK 98000006).
	/// </summary>
	public class PruefungVersicherungsarten : AbstractFeldPruefung
	{
		private static readonly java.util.List VA_KNAPPSCHAFT = java.util.Arrays.asList(new string[] { "60", "70" });

		private const string BBNR_KNAPPSCHAFT = "98000006";

		/// <summary>
		/// Cut-off date in yyyyMMdd form; only a period start strictly after it falls under the
		/// rule.
		/// </summary>
		private const string STICHTAG = "20071231";

		private readonly Feld feldKennzeichen;

		private readonly Baustein bausteinDbme;

		private readonly Baustein bausteinDsme;

		public PruefungVersicherungsarten(Feld feld, Feld feldKennzeichen, Baustein bausteinDbme, Baustein bausteinDsme) : base(feld)
		{
			this.feldKennzeichen = feldKennzeichen;
			this.bausteinDbme = bausteinDbme;
			this.bausteinDsme = bausteinDsme;
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// Both blocks are needed. If either is missing, the method returns before any getFeld
			// call and no DBKS100 check is added.
			if (bausteinDbme == null || bausteinDsme == null)
			{
				return;
			}
			Feld zrbg = bausteinDbme.getFeld(FeldNameDBME.ZEITRAUM_BEGINN);
			Feld bbnrKk = bausteinDsme.getFeld(FeldNameDSME.BBNR_KK);
			// The date test compares yyyyMMdd strings ordinally, which orders them like dates when
			// both hold eight digits. Example: kind 60, ZEITRAUM_BEGINN 20080101 (later than
			// 20071231) and BBNR-KK 12345678 add DBKS100. A start of exactly 20071231, the kind
			// 10, or the company number 98000006 adds nothing.
			if (isPruefbar(FehlerNummerDBKS.DBKS100, zrbg, bbnrKk) && VA_KNAPPSCHAFT.contains(getFeld().getTrimmedValue())
				&& string.CompareOrdinal(zrbg.getTrimmedValue(), STICHTAG) > 0 && !BBNR_KNAPPSCHAFT.Equals(bbnrKk.getTrimmedValue()))
			{
				addPruefungBausteinUebergreifend(new PruefungFuegeFehlerHinzu(getFeld()), new Fehler(FehlerNummerDBKS.DBKS100));
			}
		}
	}
}
