namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;

	/// <summary>
	/// Passes when the numeric value is less than or equal to the limit. With nachkommastellen
	/// the field holds that many implied decimal places ("0012345" with 2 is 123.45). A value that
	/// is not numeric fails.
	/// </summary>
	public class PruefungKleinerGleich : AbstractPruefung
	{
		// Class-initialisation trigger that IKVM callers invoke before first use.
		public static void ClassInit() { }

		private readonly double grenze;

		private readonly int nachkommastellen;

		public PruefungKleinerGleich(Feld feld, java.lang.Double grenze) : this(feld, grenze.doubleValue(), 0)
		{
		}

		public PruefungKleinerGleich(Feld feld, java.lang.Double grenze, int nachkommastellen) : this(feld, grenze.doubleValue(), nachkommastellen)
		{
		}

		public PruefungKleinerGleich(Feld feld, double grenze, int nachkommastellen) : base(feld)
		{
			this.grenze = grenze;
			this.nachkommastellen = nachkommastellen;
		}

		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null)
			{
				throw new UngueltigeDatenException("Fehler in der Pruefung >Wert kleiner gleich Grenzwert< Wert des Feldes fehlt.");
			}
			string wert = getFeld().getTrimmedValue();
			if (!de.draremex.obtalix.kernpruefung.deuev.basis.utils.StringUtils.isNumeric(wert))
			{
				return false;
			}
			decimal zahl = decimal.Parse(wert, global::System.Globalization.CultureInfo.InvariantCulture);
			for (int i = 0; i < nachkommastellen; i++)
			{
				zahl /= 10;
			}
			return (double)zahl <= grenze;
		}
	}
}
