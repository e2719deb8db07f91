namespace de.draremex.obtalix.kernpruefung.deuev.wertelisten
{
	using MapTyp = de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.MapTyp;

	/// <summary>
	/// The key/value tables of the DEUEV check, each a properties resource beside this class.
	/// </summary>
	public sealed class MapTypDeuev : java.lang.Enum, MapTyp
	{
		private const string ORT = "/de/draremex/obtalix/kernpruefung/deuev/wertelisten/";

		/// <summary>
		/// Record versions accepted per record type ("dsme.version", "dsbd.version", ...).
		/// </summary>
		public static readonly MapTypDeuev PARAMETER = new MapTypDeuev("PARAMETER", 0, "parameter.properties");

		/// <summary>
		/// Length of the membership number per accident insurer (BBNR of the insurer = length).
		/// </summary>
		public static readonly MapTypDeuev MITGLIEDSNUMMER_LAENGE = new MapTypDeuev("MITGLIEDSNUMMER_LAENGE", 1, "mitgliedsnummer_laenge.properties");

		/// <summary>
		/// Pattern of the membership number characters per accident insurer.
		/// </summary>
		public static readonly MapTypDeuev MITGLIEDSNUMMER_ZEICHEN = new MapTypDeuev("MITGLIEDSNUMMER_ZEICHEN", 2, "mitgliedsnummer_zeichen.properties");

		/// <summary>
		/// Contribution rate per year (year = percent).
		/// </summary>
		public static readonly MapTypDeuev BEITRAGSSAETZE = new MapTypDeuev("BEITRAGSSAETZE", 3, "beitragssaetze.properties");

		/// <summary>
		/// Version data of the check itself.
		/// </summary>
		public static readonly MapTypDeuev VERSION = new MapTypDeuev("VERSION", 4, "version.properties");

		private static readonly MapTypDeuev[] VALUES = { PARAMETER, MITGLIEDSNUMMER_LAENGE, MITGLIEDSNUMMER_ZEICHEN, BEITRAGSSAETZE, VERSION };

		// Names the callers use for these tables.
		public static MapTypDeuev VERSIONSNUMMERN => PARAMETER;

		private readonly string datei;

		private MapTypDeuev(string name, int ordinal, string datei) : base(name, ordinal)
		{
			this.datei = datei;
		}

		public string getSpeicherOrt()
		{
			return ORT + datei;
		}

		public string getName()
		{
			return name();
		}

		public static MapTypDeuev[] values()
		{
			return (MapTypDeuev[])VALUES.Clone();
		}
	}
}
