/*
 * Registers checks for the transition-zone flag of a DBME block in three phases. The field phase
 * allows only the listed values. The field-crossing phase uses the cancellation flag, the sender
 * code and the processing date passed in at construction to forbid N and J. The cross-block phase
 * reads the reason and the person group from a DSME block, to require 0 or to forbid 1 and 2. Each
 * cross rule is added only if its condition holds when the method runs, so the fields it reads
 * must be filled by then.
 */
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
	using PruefungNotInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNotInList;
	using FehlerNummerDBME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Flag of the transition zone (KENNZGLE): blank, N, J, 0, 1 or 2; for the yearly accident
	/// insurance report (reason 92) only 0. From 2007 (processing date) N and J are no longer
	/// allowed in reports that are not cancellations on the routes AGDEU, KVDEU, KVTRV and RVTKV;
	/// 1 and 2 are not allowed for the person groups that have no transition zone.
	/// </summary>
	public class PruefungKennzGleitzone : AbstractFeldPruefung
	{
		/// <summary>
		/// The empty string is a listed value, so a blank flag is accepted by DBME020.
		/// </summary>
		private static readonly java.util.List ZULAESSIGE_WERTE = java.util.Arrays.asList(new string[] { "", "N", "J", "0", "1", "2" });

		private static readonly java.util.List NUR_NULL = java.util.Arrays.asList(new string[] { "0" });

		private const string GD_UV_JAHRESMELDUNG = "92";

		private const string KEINE_STORNIERUNG = "N";

		private static readonly java.util.List WERTE_BIS_2006 = java.util.Arrays.asList(new string[] { "N", "J" });

		private static readonly java.util.List VFMM_022 = java.util.Arrays.asList(new string[] { "AGDEU", "KVDEU", "KVTRV", "RVTKV" });

		/// <summary>
		/// GregorianCalendar(2006, DECEMBER, 31) is midnight at the start of 31.12.2006 in the
		/// default time zone. after() means strictly later, so any processing time later that same
		/// day already qualifies.
		/// </summary>
		private static readonly java.util.Date DAT_022 = new java.util.GregorianCalendar(2006, java.util.Calendar.DECEMBER, 31).getTime();

		private static readonly java.util.List WERTE_GLEITZONE = java.util.Arrays.asList(new string[] { "1", "2" });

		/// <summary>
		/// Person groups for which DBME024 forbids the values 1 and 2.
		/// </summary>
		private static readonly java.util.List PERSGR_024 = java.util.Arrays.asList(new string[] { "102", "103", "105", "107", "109", "110", "111", "121", "122", "123", "127", "141", "142", "143", "144", "202", "203", "207", "208", "209", "210" });

		private readonly Feld feldKennzStorno;

		private readonly Baustein bausteinDsme;

		private readonly string vfmm;

		/// <summary>
		/// May be null; DBME022 is then never added.
		/// </summary>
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

		public override void initialisiereFeldUebergreifendePruefungen()
		{
			// All four conditions must hold: the cancellation flag is N, the sender is in
			// VFMM_022, a processing date is given, and it lies after DAT_022. Example: flag N,
			// sender KVDEU, processing date in 2007 and field value J lead to DBME022. Sender
			// BATRV or cancellation flag J adds nothing.
			if (isPruefbar(FehlerNummerDBME.DBME022, feldKennzStorno) && KEINE_STORNIERUNG.Equals(feldKennzStorno.getTrimmedValue())
				&& VFMM_022.contains(vfmm) && verarbeitungsDatum != null && verarbeitungsDatum.after(DAT_022))
			{
				addPruefungFeldUebergreifend(new PruefungNotInList(WERTE_BIS_2006, getFeld(), true), new Fehler(FehlerNummerDBME.DBME022));
			}
		}

		public override void initialisiereBausteinUebergreifendePruefungen()
		{
			// The two DSME rules are tested independently, so both can apply at once. Example:
			// reason 92 with person group 109 allows only 0 and also forbids 1 and 2.
			Feld gd = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.ABGABEGRUND);
			if (isPruefbar(FehlerNummerDBME.DBME019, gd) && GD_UV_JAHRESMELDUNG.Equals(gd.getTrimmedValue()))
			{
				addPruefungBausteinUebergreifend(new PruefungInList(NUR_NULL, getFeld(), true), new Fehler(FehlerNummerDBME.DBME019));
			}
			// persgr is null when no DSME block was passed, and it goes to isPruefbar in that
			// state.
			Feld persgr = bausteinDsme == null ? null : bausteinDsme.getFeld(FeldNameDSME.PERSONENGRUPPE);
			if (isPruefbar(FehlerNummerDBME.DBME024, persgr) && PERSGR_024.contains(persgr.getTrimmedValue()))
			{
				addPruefungBausteinUebergreifend(new PruefungNotInList(WERTE_GLEITZONE, getFeld(), true), new Fehler(FehlerNummerDBME.DBME024));
			}
		}
	}
}
