namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the field's date and the date in the second field (yyyyMMdd) lie in the same year.
	/// </summary>
	public class PruefungDatumGleichesJahr : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use.
		public static void ClassInit() { }

		private readonly Feld vergleichsfeld;

		public PruefungDatumGleichesJahr(Feld feld, Feld vergleichsfeld) : base(feld)
		{
			this.vergleichsfeld = vergleichsfeld;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null || vergleichsfeld == null || vergleichsfeld.getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Datum im gleichen Jahr< Wert des Feldes fehlt.");
			}
			java.util.Calendar a = PruefungDatumVorDatum.tag(PruefungDatumVorDatum.parse(getFeld().getTrimmedValue()));
			java.util.Calendar b = PruefungDatumVorDatum.tag(PruefungDatumVorDatum.parse(vergleichsfeld.getTrimmedValue()));
			return a.get(java.util.Calendar.YEAR) == b.get(java.util.Calendar.YEAR);
		}
	}
}
