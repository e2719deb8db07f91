namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using PruefungInterval = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval;
using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
using PruefungNichtLeer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNichtLeer;
using FehlerNummerDSBD = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD;
using FeldNameDSBD = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD;

	/// <summary>
	/// Atomare Prüfung des Feldes <seealso cref="FeldNameDSBD"/>. Das enthaltene Feld muss diesem Feldnamen entsprechen.
	/// </summary>
	public class PruefungPostleitzahlZustell : AbstractFeldPruefung
	{

		/// <summary>
		/// Lower bound 1000 allows four-digit numbers, but the length check still demands five
		/// characters, so a code like 01067 must keep its leading zero.
		/// </summary>
		private const int PLZ_MIN = 1000;
		private const int PLZ_MAX = 99999;
		private const int LAENGE_PLZ = 5;

		/// <param name="feld"> das zu pruefende Feld </param>
		public PruefungPostleitzahlZustell(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// All three checks report DSBD300, so callers cannot tell an empty, short or out-of-range
			// postcode apart by number.
			PruefungNichtLeer pruefungNichtLeer = new PruefungNichtLeer(getFeld());
			addPruefung(pruefungNichtLeer, new Fehler(FehlerNummerDSBD.DSBD300));

			PruefungLaenge pruefungLaenge = new PruefungLaenge(LAENGE_PLZ, getFeld());
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSBD.DSBD300));

			// Range 1000 to 99999 inclusive; for example 00999 has five characters yet falls below
			// the minimum.
			PruefungInterval pruefungInterval = new PruefungInterval(PLZ_MIN, PLZ_MAX, getFeld());
			addPruefung(pruefungInterval, new Fehler(FehlerNummerDSBD.DSBD300));
		}
	}

}
