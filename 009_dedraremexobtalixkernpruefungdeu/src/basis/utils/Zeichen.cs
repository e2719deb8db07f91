namespace de.draremex.obtalix.kernpruefung.deuev.basis.utils
{
	/// <summary>
	/// Letters and single characters the name and address checks work with: the letters of the
	/// German alphabet including umlauts and sz, the umlauts one by one, and a few signs.
	/// </summary>
	public sealed class Zeichen : java.lang.Object
	{
		public static readonly java.lang.Character GROSS_AE = java.lang.Character.valueOf('\u00C4');
		public static readonly java.lang.Character GROSS_OE = java.lang.Character.valueOf('\u00D6');
		public static readonly java.lang.Character GROSS_UE = java.lang.Character.valueOf('\u00DC');
		public static readonly java.lang.Character KLEIN_AE = java.lang.Character.valueOf('\u00E4');
		public static readonly java.lang.Character KLEIN_OE = java.lang.Character.valueOf('\u00F6');
		public static readonly java.lang.Character KLEIN_UE = java.lang.Character.valueOf('\u00FC');
		public static readonly java.lang.Character SZ = java.lang.Character.valueOf('\u00DF');
		public static readonly java.lang.Character PLUS = java.lang.Character.valueOf('+');
		public static readonly java.lang.Character APOSTROPH = java.lang.Character.valueOf('\'');

		/// <summary>
		/// The abbreviation of "Strasse", compared ignoring case.
		/// </summary>
		public const string ST = "St";

		/// <summary>
		/// A to Z, a to z, the umlauts and sz.
		/// </summary>
		public static readonly string BUCHSTABEN = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz\u00C4\u00D6\u00DC\u00E4\u00F6\u00FC\u00DF";

		// The same characters under the names other callers use: German names and other spellings.
		public static java.lang.Character UMLAUT_AE => GROSS_AE;
		public static java.lang.Character UMLAUT_OE => GROSS_OE;
		public static java.lang.Character UMLAUT_UE => GROSS_UE;
		public static java.lang.Character UMLAUT_AE_KLEIN => KLEIN_AE;
		public static java.lang.Character UMLAUT_OE_KLEIN => KLEIN_OE;
		public static java.lang.Character UMLAUT_UE_KLEIN => KLEIN_UE;
		public static java.lang.Character OE_KLEIN => KLEIN_OE;
		public static java.lang.Character UE_KLEIN => KLEIN_UE;
		public static string buchstaben => BUCHSTABEN;

		private Zeichen()
		{
		}
	}
}
