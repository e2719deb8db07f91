namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsbd
{
using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using PruefungLaenge = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungLaenge;
using FehlerNummerDSBD = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD;
using FeldNameDSBD = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSBD;

	/// <summary>
	/// Atomare Prüfung des Feldes <seealso cref="FeldNameDSBD"/>. Das enthaltene Feld muss diesem Feldnamen entsprechen.
	/// </summary>
	public class PruefungReserve3 : AbstractFeldPruefung
	{

		/// <summary>
		/// Erzeugt eine neue Prüfung für das Feld Reserve3.,
		/// da dieses Feld leer sein muss </summary>
		/// <param name="feld"> das Feld </param>
		public PruefungReserve3(Feld feld) : base(feld)
		{
		}

		public override void initialisierePruefungen()
		{
			// Expected length 0 means the reserve field must stay empty; any content reports DSBD720.
			PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());

			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSBD.DSBD720));
		}
	}

}
