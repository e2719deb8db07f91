using de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.model.feld;
using de.draremex.obtalix.kernpruefung.deuev.model.fehler;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsme
{
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Prüfvorschrift Prüfung Mandantenbezogener Schalter Nachrichtenart
	/// </summary>
	public class PruefungMmna : AbstractPruefungSchalterleisteFeld
	{
		public PruefungMmna(Feld feld, Datensatz datensatz) : base(feld, datensatz)
		{

		}

		/// <summary>
		/// Only the optional-switch checks apply: the switch is judged against whether block DBNA is
		/// present, with error DSME270 and DSME931.
		/// </summary>
		public override void initialisierePruefungen()
		{
			addPruefungenOptional(FehlerNummerDSME.DSME270, FehlerNummerDSME.DSME931, BausteinName.DBNA);
		}
	}
}
