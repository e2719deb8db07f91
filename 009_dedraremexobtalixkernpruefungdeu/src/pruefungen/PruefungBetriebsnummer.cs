namespace de.draremex.obtalix.kernpruefung.deuev.pruefungen
{
	using AbstractPruefung = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using UngueltigeDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException;

	/// <summary>
	/// Company number (Betriebsnummer) with a valid check digit: eight digits; the first seven are
	/// weighted 1,2,1,2,1,2,1, the digit sums of the products are added, and the last digit of the
	/// sum is the eighth digit.
	/// </summary>
	public class PruefungBetriebsnummer : AbstractPruefung
	{
		private const int LAENGE = 8;

		// Class-initialisation trigger that IKVM callers invoke before first use.
		public static void ClassInit() { }

		public PruefungBetriebsnummer(Feld feld) : base(feld)
		{
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Betriebsnummer< Wert des Feldes fehlt.");
			}
			string bbnr = getFeld().getTrimmedValue();
			if (bbnr.Length != LAENGE || !de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNumeric(bbnr))
			{
				return false;
			}
			return berechnePruefziffer(bbnr) == bbnr[LAENGE - 1] - '0';
		}

		internal static int berechnePruefziffer(string bbnr)
		{
			int summe = 0;
			for (int i = 0; i < LAENGE - 1; i++)
			{
				int produkt = (bbnr[i] - '0') * (i % 2 == 0 ? 1 : 2);
				summe += produkt / 10 + produkt % 10;
			}
			return summe % 10;
		}
	}
}
