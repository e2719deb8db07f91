namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the field's date (yyyyMMdd) is the 31 December of its year.
	/// </summary>
	public class PruefungDatumEndeDesJahres : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use.
		public static void ClassInit() { }

		public PruefungDatumEndeDesJahres(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Datum ist das Ende des Jahres< Wert des Feldes fehlt.");
			}
			java.util.Calendar c = PruefungDatumVorDatum.tag(PruefungDatumVorDatum.parse(getFeld().getTrimmedValue()));
			return c.get(java.util.Calendar.MONTH) == java.util.Calendar.DECEMBER && c.get(java.util.Calendar.DAY_OF_MONTH) == 31;
		}
	}
}
