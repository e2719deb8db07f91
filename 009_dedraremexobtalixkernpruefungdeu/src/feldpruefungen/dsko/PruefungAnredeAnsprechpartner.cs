namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsko
{
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
using FehlerNummerDSKO = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSKO;
using FeldNameDSKO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSKO;
	using Arrays = global::java.util.Arrays;
	using List = global::java.util.List;

	/// <summary>
	/// Atomare Prüfung des Feldes <seealso cref="FeldNameDSKO"/>. Das enthaltene Feld muss diesem Feldnamen entsprechen.
	/// </summary>
	public class PruefungAnredeAnsprechpartner : AbstractFeldPruefung
	{

		private static readonly List ZULAESSIGE_WERTE;

		static PruefungAnredeAnsprechpartner()
		{
			// Only "M" and "W" are accepted.
			ZULAESSIGE_WERTE = Arrays.asList("M", "W");
		}

		/// <summary>
		/// Erzeugt eine neue Prüfung für das Feld Anrede des Ansprechpartners. </summary>
		/// <param name="feld"> das Feld, mit dem die Prüfung ausgeführt werden soll. </param>
		public PruefungAnredeAnsprechpartner(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{

			PruefungNichtLeer pruefungLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungLeer, new Fehler(FehlerNummerDSKO.DSKO570));

			// Nur wenn Das Kennzeichen nicht leer ist, muss es in der Liste vorhanden sein.
			PruefungInList pruefung = new PruefungInList(ZULAESSIGE_WERTE, getFeld(), true);
			// Both the empty check and the list check report DSKO570.
			addPruefung(pruefung, new Fehler(FehlerNummerDSKO.DSKO570));
		}
	}

}
