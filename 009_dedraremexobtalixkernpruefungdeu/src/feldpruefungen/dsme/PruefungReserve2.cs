using de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	/// <summary>
	/// Prüfung für das Feld RES.
	/// 
	/// </summary>
	public class PruefungReserve2 : AbstractFeldPruefung
	{

		/// <summary>
		/// Konstruktor.
		/// 
		/// </summary>
		public PruefungReserve2(Feld feld) : base(feld)
		{
		}

		/// <summary>
		/// verabeitet die Prüfungen für das Feld RES
		/// 
		/// </summary>
		public override void initialisierePruefungen()
		{
			// The reserved field has to be empty. Any content fails with DSME650.
			PruefungLaenge pruefungLaenge = new PruefungLaenge(0, getFeld());
			addPruefung(pruefungLaenge, new Fehler(FehlerNummerDSME.DSME650));
		}
	}

}
