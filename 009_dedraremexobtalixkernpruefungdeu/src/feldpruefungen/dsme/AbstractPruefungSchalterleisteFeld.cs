/*
 * Builds the rule sets for DSME switch fields that hold J or N and may require a matching block in
 * the record. Subclasses call one of the protected helpers from initialisierePruefungen. Each
 * helper registers checks through addPruefung, giving the error number for each check. The record
 * given to the constructor is kept for the block checks, and the allowed-value lists are static
 * and shared by every subclass.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	using Datensatz = de.draremex.obtalix.kernpruefung.deuev.basis.model.Datensatz;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using FeldName = de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using FehlerNummer = de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer;
	using BausteinName = de.draremex.obtalix.kernpruefung.deuev.basis.model.BausteinName;
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using PruefungBausteinNichtVorhanden = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBausteinNichtVorhanden;
	using PruefungBausteinVorhanden = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungBausteinVorhanden;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using FehlerNummerDSME = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSME;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;
	using List = java.util.List;
	using Arrays = java.util.Arrays;

	/// <summary>
	/// Abstrakte Pruefung für Schalterleistenfelder in der DSME
	/// </summary>
	public abstract class AbstractPruefungSchalterleisteFeld : AbstractFeldPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		internal const string WERT_N = "N";

		internal const string WERT_J = "J";

		/// <summary>
		/// Created once in the static constructor with Arrays.asList, so these lists have a fixed
		/// size and all instances share them.
		/// </summary>
		internal static List ZULAESSIGE_WERTE_J_N;

		internal static List ZULAESSIGE_WERTE_N;

		internal static List ZULAESSIGE_WERTE_J;

		/// <summary>
		/// Only the block-presence and block-absence checks read this record; the one-argument
		/// addPruefungenOptional ignores it.
		/// </summary>
		private Datensatz datensatz;

		static AbstractPruefungSchalterleisteFeld()
		{
			ZULAESSIGE_WERTE_J_N = Arrays.asList(new string[] { "J", "N" });
			ZULAESSIGE_WERTE_N = Arrays.asList(new string[] { "N" });
			ZULAESSIGE_WERTE_J = Arrays.asList(new string[] { "J" });
		}

		public AbstractPruefungSchalterleisteFeld(Feld feld, Datensatz datensatz)
			: base(feld)
		{
			this.datensatz = datensatz;
		}

		/// <summary>
		/// Allows only N, so a J is reported under the given error number; no block is checked.
		/// </summary>
		protected internal virtual void addPruefungenOptional(FehlerNummer unzulaessigerWert)
		{
			PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE_N, getFeld(), true);
			addPruefung(pruefungInList, new Fehler(unzulaessigerWert));
		}

		/// <summary>
		/// The non-empty check and the J/N check report the same number, so the error alone does
		/// not show whether the field was empty or held a wrong letter.
		/// </summary>
		protected internal virtual void addPruefungenOptional(FehlerNummer unzulaessigerWert, FehlerNummer nichtVorhanden, BausteinName bausteinName)
		{
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNichtLeer, new Fehler(unzulaessigerWert));
			PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE_J_N, getFeld(), true);
			addPruefung(pruefungInList, new Fehler(unzulaessigerWert));
			// The branch reads the value when the checks are set up, so the field must already
			// hold its final value. A field holding N, a blank or an invalid letter such as X all
			// lead to the block-absent check.
			if (string.CompareOrdinal(getFeld().getTrimmedValue(), "J") == 0)
			{
				PruefungBausteinVorhanden pruefungBausteinVorhanden = new PruefungBausteinVorhanden(getFeld(), datensatz, bausteinName);
				addPruefung(pruefungBausteinVorhanden, new Fehler(nichtVorhanden));
			}
			else
			{
				PruefungBausteinNichtVorhanden pruefungBausteinNichtVorhanden = new PruefungBausteinNichtVorhanden(getFeld(), datensatz, bausteinName);
				addPruefung(pruefungBausteinNichtVorhanden, new Fehler(nichtVorhanden));
			}
		}

		/// <summary>
		/// For a required switch, only J is allowed and the block must exist; both failures are
		/// reported under the one error number.
		/// </summary>
		protected internal virtual void addPruefungenZwingend(FehlerNummer unzulaessigerWert, BausteinName bausteinName)
		{
			PruefungInList pruefungInList = new PruefungInList(ZULAESSIGE_WERTE_J, getFeld(), true);
			addPruefung(pruefungInList, new Fehler(unzulaessigerWert));
			PruefungBausteinVorhanden pruefungBausteinVorhanden = new PruefungBausteinVorhanden(getFeld(), datensatz, bausteinName);
			addPruefung(pruefungBausteinVorhanden, new Fehler(unzulaessigerWert));
		}
	}
}
