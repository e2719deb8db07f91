/*
 * A Java-style enum in which each constant carries its name, its ordinal and a file name.
 * getSpeicherort joins the shared folder ORT with that file name to give the resource path of the
 * list. values() hands out a copy of VALUES, and WertelistenVerwaltungDeuev.ladeListen loads the
 * lists that this copy contains. Three aliases give callers other names for the ceiling lists
 * without adding constants.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.wertelisten
{
	using ListenTyp = de.draremex.obtalix.kernpruefung.deuev.basis.wertelisten.ListenTyp;

	/// <summary>
	/// The value lists of the DEUEV check. Each list is a resource with one value per line,
	/// stored beside this class.
	/// </summary>
	public sealed class ListenTypDeuev : java.lang.Enum, ListenTyp
	{
		/// <summary>
		/// ORT ends with a slash, so ORT + "bbg_euro.txt" gives a complete path; each file name
		/// below is relative to this folder.
		/// </summary>
		private const string ORT = "/de/draremex/obtalix/kernpruefung/deuev/wertelisten/";

		/// <summary>
		/// Ordinals run from 0 to 22 without gaps and must match each constant's position in
		/// VALUES, so a new list takes the next ordinal, 23.
		/// </summary>
		public static readonly ListenTypDeuev ABGABEGRUENDE = new ListenTypDeuev("ABGABEGRUENDE", 0, "abgabegruende.txt");
		public static readonly ListenTypDeuev UV_TRAEGER_ANLAGE_19A = new ListenTypDeuev("UV_TRAEGER_ANLAGE_19A", 1, "uvtraeger_anlage19a.txt");
		public static readonly ListenTypDeuev UV_TRAEGER_ANLAGE_19B = new ListenTypDeuev("UV_TRAEGER_ANLAGE_19B", 2, "uvtraeger_anlage19b.txt");
		public static readonly ListenTypDeuev UV_GRUENDE = new ListenTypDeuev("UV_GRUENDE", 3, "uvgruende.txt");
		public static readonly ListenTypDeuev PERSONENGRUPPEN = new ListenTypDeuev("PERSONENGRUPPEN", 4, "personengruppen.txt");
		public static readonly ListenTypDeuev BESTANDSFEHLER = new ListenTypDeuev("BESTANDSFEHLER", 5, "bestandsfehler.txt");
		public static readonly ListenTypDeuev UV_TRAEGER_ANLAGE_20 = new ListenTypDeuev("UV_TRAEGER_ANLAGE_20", 6, "uvtraeger_anlage20.txt");
		public static readonly ListenTypDeuev VORSATZWORTE = new ListenTypDeuev("VORSATZWORTE", 7, "vorsatzworte.txt");
		public static readonly ListenTypDeuev NAMENSZUSATZ = new ListenTypDeuev("NAMENSZUSATZ", 8, "namenszusaetze.txt");
		public static readonly ListenTypDeuev LAENDERKENNZEICHEN = new ListenTypDeuev("LAENDERKENNZEICHEN", 9, "laenderkennzeichen.txt");
		public static readonly ListenTypDeuev EU_EWR_STAATEN = new ListenTypDeuev("EU_EWR_STAATEN", 10, "eu_ewr_staaten.txt");
		public static readonly ListenTypDeuev STAATSANGEHOERIGKEITEN = new ListenTypDeuev("STAATSANGEHOERIGKEITEN", 11, "staatsangehoerigkeiten.txt");
		public static readonly ListenTypDeuev BEREICHE_VERGABEANSTALTEN = new ListenTypDeuev("BEREICHE_VERGABEANSTALTEN", 12, "bereiche_vergabeanstalten.txt");
		public static readonly ListenTypDeuev BEZUGSGROESSEN_DM = new ListenTypDeuev("BEZUGSGROESSEN_DM", 13, "bezugsgroessen_dm.txt");
		public static readonly ListenTypDeuev BEZUGSGROESSEN_EURO = new ListenTypDeuev("BEZUGSGROESSEN_EURO", 14, "bezugsgroessen_euro.txt");
		public static readonly ListenTypDeuev BEREICHE_INTERIMS_VSNR = new ListenTypDeuev("BEREICHE_INTERIMS_VSNR", 15, "bereiche_interims_vsnr.txt");
		public static readonly ListenTypDeuev TEST_BETRIEBSNUMMERN = new ListenTypDeuev("TEST_BETRIEBSNUMMERN", 16, "test_betriebsnummern.txt");
		public static readonly ListenTypDeuev TEST_VSNR = new ListenTypDeuev("TEST_VSNR", 17, "test_vsnr.txt");
		public static readonly ListenTypDeuev BEREICHE_VSNR = new ListenTypDeuev("BEREICHE_VSNR", 18, "bereiche_vsnr.txt");

		/// <summary>
		/// Per person group the contribution-group digits it excludes: "PERSGR|KV|RV|ALV|PV", each
		/// part a comma-separated list.
		/// </summary>
		public static readonly ListenTypDeuev BEITRAGSGRUPPEN_INKOMPATIBEL = new ListenTypDeuev("BEITRAGSGRUPPEN_INKOMPATIBEL", 19, "beitragsgruppen_inkompatibel.txt");

		/// <summary>
		/// Contribution ceilings per year in DM, in euro, and the ceiling of health insurance in
		/// euro; one year a line (see JahresBeitragsbemessungsgrenze).
		/// </summary>
		public static readonly ListenTypDeuev BBG_DM = new ListenTypDeuev("BBG_DM", 20, "bbg_dm.txt");
		public static readonly ListenTypDeuev BBG_EURO = new ListenTypDeuev("BBG_EURO", 21, "bbg_euro.txt");
		public static readonly ListenTypDeuev BBG_KV_EURO = new ListenTypDeuev("BBG_KV_EURO", 22, "bbg_kv_euro.txt");

		/// <summary>
		/// Keep this array complete, with 23 entries in ordinal order so that index i holds the
		/// constant of ordinal i; a constant left out here is never loaded by ladeListen.
		/// </summary>
		private static readonly ListenTypDeuev[] VALUES = { ABGABEGRUENDE, UV_TRAEGER_ANLAGE_19A, UV_TRAEGER_ANLAGE_19B, UV_GRUENDE, PERSONENGRUPPEN, BESTANDSFEHLER, UV_TRAEGER_ANLAGE_20, VORSATZWORTE, NAMENSZUSATZ, LAENDERKENNZEICHEN, EU_EWR_STAATEN, STAATSANGEHOERIGKEITEN, BEREICHE_VERGABEANSTALTEN, BEZUGSGROESSEN_DM, BEZUGSGROESSEN_EURO, BEREICHE_INTERIMS_VSNR, TEST_BETRIEBSNUMMERN, TEST_VSNR, BEREICHE_VSNR, BEITRAGSGRUPPEN_INKOMPATIBEL, BBG_DM, BBG_EURO, BBG_KV_EURO };

		// Names the callers use for these lists (short names handed out in declaration order).
		public static ListenTypDeuev BeitragsBemGr_NW => BBG_DM;
		/// <summary>
		/// The aliases return the existing instances, so BeitragsBemGr_NB == BBG_EURO holds and
		/// getName() on the alias reports "BBG_EURO", not the alias name.
		/// </summary>
		public static ListenTypDeuev BeitragsBemGr_NB => BBG_EURO;
		public static ListenTypDeuev BeitragsBemGr_KV => BBG_KV_EURO;

		private readonly string datei;

		/// <summary>
		/// The constructor is private, so these 23 objects are the only instances and list types
		/// can be compared by reference.
		/// </summary>
		private ListenTypDeuev(string name, int ordinal, string datei) : base(name, ordinal)
		{
			this.datei = datei;
		}

		/// <summary>
		/// Example: PERSONENGRUPPEN gives
		/// "/de/draremex/obtalix/kernpruefung/deuev/wertelisten/personengruppen.txt".
		/// </summary>
		public string getSpeicherort()
		{
			return ORT + datei;
		}

		/// <summary>
		/// Returns the name passed to the constructor, which repeats the field name, e.g.
		/// "UV_GRUENDE".
		/// </summary>
		public string getName()
		{
			return name();
		}

		/// <summary>
		/// Clone copies the array but not the constants, so callers may reorder or overwrite the
		/// copy without affecting VALUES.
		/// </summary>
		public static ListenTypDeuev[] values()
		{
			return (ListenTypDeuev[])VALUES.Clone();
		}
	}
}
