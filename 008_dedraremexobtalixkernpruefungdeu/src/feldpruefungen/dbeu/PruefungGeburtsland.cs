/*
 * Validates a DBEU field for emptiness, numeric form and membership in a value list. The
 * constructor loads the valid keys once from the WertelistenVerwaltungDeuev instance for list type
 * bzn. initialisierePruefungen then registers three checks in order: the first two share error
 * bha, and the last reports bhb.
 */
using System;
using System.Collections.Generic;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbeu
{
	using AbstractFeldPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung;
	using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
	using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
	using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;
	using FehlerNummerDBEU = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBEU;
	using FeldNameDBEU = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU;
	using ListenTypDeuev = de.draremex.obtalix.kernpruefung.deuev.wertelisten.ListenTypDeuev;
	using WertelistenVerwaltungDeuev = de.draremex.obtalix.kernpruefung.deuev.wertelisten.WertelistenVerwaltungDeuev;

	/// <summary>
	/// Prüfung im Feld Geburtsland. </summary>
	public class PruefungGeburtsland : AbstractFeldPruefung<FeldNameDBEU, FehlerNummerDBEU>
	{

		/// <summary>
		/// Excluded from serialization by the NonSerialized attribute, and assigned only in the
		/// constructor.
		/// </summary>
		[NonSerialized]
		private readonly IList<string> schlsslgueltig;

		/// <param name="feld">
		///            das eigentliche Feld </param>
		public PruefungGeburtsland(Feld<FeldNameDBEU> feld) : base(feld)
		{
			schlsslgueltig = WertelistenVerwaltungDeuev.getInstance().getWerteliste(ListenTypDeuev.bzn);
		}

		/// <exception cref="UngueltigeDatenException">
		///             wenn der Wert ungültig ist </exception>
		public override void initialisierePruefungen()
		{
			// Added without any blank-value guard, unlike the DBBM field checks, so every value,
			// empty or not, goes through all three registered checks.
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNichtLeer, new Fehler<FehlerNummerDBEU>(FehlerNummerDBEU.bha));

			PruefungNumerisch pruefungNumerisch = new PruefungNumerisch(getFeld(), true);
			addPruefung(pruefungNumerisch, new Fehler<FehlerNummerDBEU>(FehlerNummerDBEU.bha));

			// Prüfung auf gültige Schlüssel
			PruefungInList pruefung = new PruefungInList(schlsslgueltig, getFeld());
			// A filled value that is numeric but missing from the bzn list is told apart from the
			// format errors by its own error, bhb.
			addPruefung(pruefung, new Fehler<FehlerNummerDBEU>(FehlerNummerDBEU.bhb));
		}
	}

}
