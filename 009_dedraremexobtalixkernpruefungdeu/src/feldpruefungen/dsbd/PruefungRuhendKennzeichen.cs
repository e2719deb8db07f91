namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using PruefungInList = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInList;
using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
using FehlerNummerDSBD = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD;
using FeldNameDSBD = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD;
	using Arrays = global::java.util.Arrays;
	using List = global::java.util.List;

	/// <summary>
	/// Atomare Prüfung des Feldes <seealso cref="FeldNameDSBD"/>. Das enthaltene Feld muss diesem Feldnamen entsprechen.
	/// </summary>
	public class PruefungRuhendKennzeichen : AbstractFeldPruefung
	{

		private static readonly List ERLAUBTE_WERTE;

		static PruefungRuhendKennzeichen()
		{
			// Only these two codes are accepted; the list is shared by all instances and is not
			// modified.
			ERLAUBTE_WERTE = Arrays.asList("A", "R");
		}

		/// <summary>
		/// Erzeugt eine neue Prüfung für das Feld Ruhend-Kennzeichen. </summary>
		/// <param name="feld"> das Feld </param>
		public PruefungRuhendKennzeichen(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{

			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());

			// Empty and non-listed values both report DSBD460, so the error number alone does not tell
			// which rule failed.
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSBD.DSBD460));

			// The third argument is passed as true in the same way as for the salutation, whose
			// comment says the list check applies only to a non-empty value; emptiness is caught
			// by the check above.
			PruefungInList pruefungInList = new PruefungInList(ERLAUBTE_WERTE, getFeld(), true);
			addPruefung(pruefungInList, new Fehler(FehlerNummerDSBD.DSBD460));
		}
	}

}
