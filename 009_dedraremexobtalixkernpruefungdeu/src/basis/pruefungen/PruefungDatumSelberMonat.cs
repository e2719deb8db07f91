namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the field's date (yyyyMMdd) lies in the same month of the same year as the
	/// given date.
	/// </summary>
	public class PruefungDatumSelberMonat : AbstractPruefung
	{
		private readonly java.util.Date vergleichsdatum;

		public PruefungDatumSelberMonat(Feld feld, java.util.Date vergleichsdatum) : base(feld)
		{
			this.vergleichsdatum = vergleichsdatum;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null || vergleichsdatum == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Datum im selben Monat< Wert des Feldes fehlt.");
			}
			java.util.Calendar a = PruefungDatumVorDatum.tag(PruefungDatumVorDatum.parse(getFeld().getTrimmedValue()));
			java.util.Calendar b = PruefungDatumVorDatum.tag(vergleichsdatum);
			return a.get(java.util.Calendar.YEAR) == b.get(java.util.Calendar.YEAR) && a.get(java.util.Calendar.MONTH) == b.get(java.util.Calendar.MONTH);
		}
	}
}
