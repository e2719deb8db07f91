using Fehler = de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler;
using PruefungInterval = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungInterval;
using PruefungNumerisch = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.PruefungNumerisch;
using FehlerNummerDSAE = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSAE;
namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dsae
{
    /// <summary> Feldprüfung für das Feld:
	/// FehlerKennzeichnung (Nr. 99)
	/// (Feldausfüllung: 1 Stelle numerisch, Inhalt 0, 1 oder 2)
	/// </summary>
	public class PruefungFehlerkennzeichnung : de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung
	{
		private const int MIN_WERT = 0;
		private const int MAX_WERT = 2;
		public PruefungFehlerkennzeichnung(de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)  
			: base(feld)
		{
		}
		
		/// <exception cref="de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException"></exception>
		public override void  initialisierePruefungen()
		{
			bool darfLeerSein = true;
			// The field may be empty. Content that is present must be numeric, otherwise DSAE060 is
			// reported.
			var pruefungNumerisch = new PruefungNumerisch(getFeld(), darfLeerSein);
			addPruefung(pruefungNumerisch, new Fehler(FehlerNummerDSAE.DSAE060));
			// The value is additionally checked against MIN_WERT and MAX_WERT. A fault is reported
			// as DSAE062.
			var pruefungInterval = new PruefungInterval(MIN_WERT, MAX_WERT, getFeld());
			addPruefung(pruefungInterval, new Fehler(FehlerNummerDSAE.DSAE062));
		}
	}
}
