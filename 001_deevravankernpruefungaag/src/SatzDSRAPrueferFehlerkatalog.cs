/*
 * Holds the fixed message texts for checks of DSRA records as string constants. There are no
 * methods and no state, so callers simply read a constant when a check fails. Each text starts
 * with "DSRA" and a three-digit code equal to the constant's numeric suffix, so F_004 yields a
 * message beginning "DSRA004". Every constant appears twice with the same text: once on the
 * interface and once in the nested __Fields class, which IKVM's HideFromJava attribute hides from
 * the Java side. Editing a message therefore means editing both copies so they stay identical.
 */
using IKVM.Attributes;

namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Verwaltungsklasse aller Fehlermeldungstexte für DSRA-Prüfungen.
	/// </summary>
	public interface SatzDSRAPrueferFehlerkatalog
	{
		/// <summary>
		/// The four permitted values are separated by " / " inside the text. The constant only
		/// carries the message and enforces nothing itself.
		/// </summary>
		public const string F_004 = "DSRA004 VOSZ ist nur AGAAG / KVAAG / WLTKV / KVTWL als VFMM erlaubt";

		public const string F_020 = "DSRA020 ABSN ist unvollständig oder nicht plausibel";

		public const string F_030 = "DSRA030 EPNR ist unvollständig oder nicht plausibel";

		public const string F_040 = "DSRA040 VERSIONSNUMMER muss numerisch sein";

		/// <summary>
		/// Ties two fields together: the version number must be 02 when the record is not a
		/// cancellation. This complements the plain numeric check on the same field in F_040.
		/// </summary>
		public const string F_042 = "DSRA042 Keine Stornierung: VERSIONSNUMMER muss = 02 sein";

		public const string F_050 = "DSRA050 ERSTELLUNGSDATUM muss numerisch sein";

		public const string F_052 = "DSRA052 ERSTELLUNGSDATUM muss logisch richtig sein";

		/// <summary>
		/// Compares two dates rather than checking a single field; the failing case is a creation
		/// date later than the processing date.
		/// </summary>
		public const string F_054 = "DSRA054 ERSTELLUNGSDATUM darf nicht größer als VERARB.-DATUM sein";

		public const string F_056 = "DSRA056 ERSTELLUNGSDATUM muss eine logisch richtige Uhrzeit haben";

		public const string F_060 = "DSRA060 FEHLER-KENNZEICHEN muss numerisch sein";

		public const string F_062 = "DSRA062 FEHLER-KENNZEICHEN es sind nur 0 oder 1 zugelassen";

		public const string F_070 = "DSRA070 FEHLER-ANZAHL muss numerisch sein";

		/// <summary>
		/// Cross-field rule: an error flag of 0 requires an error count of 0. F_062 separately
		/// limits the flag itself to 0 or 1.
		/// </summary>
		public const string F_072 = "DSRA072 FEHLER-KENNZEICHEN = 0 dann muss auch FEHLER-ANZAHL = 0 sein";

		public const string F_080 = "DSRA080 VERSICHERUNGSNUMMER muss alphanumerisch sein";

		public const string F_082 = "DSRA082 VERSICHERUNGSNUMMER ist unvollständig oder nicht plausibel";

		/// <summary>
		/// Codes 080 to 090 all concern the insurance number, covering its format, completeness,
		/// area number, embedded birth date, check digit and interim numbers.
		/// </summary>
		public const string F_084 = "DSRA084 VERSICHERUNGSNUMMER enthält eine unzulässige Bereichsnummer";

		public const string F_086 = "DSRA086 GEB.-DAT. in VERSICHERUNGS-NR ist unlogisch bzw. ist unzulässig";

		public const string F_088 = "DSRA088 VERSICHERUNGSNUMMER enthält eine falsche Prüfziffer";

		public const string F_090 = "DSRA090 Interimsversicherungsnummer in VERSICHERUNGS-NR unzulässig";

		public const string F_130 = "DSRA130 BBNR-AG muss vollständig und plausibel sein";

		public const string F_150 = "DSRA150 BBNR-AS mit BBNR muss vollständig und plausibel sein";

		public const string F_160 = "DSRA160 GRUND DER ABGABE muss numerisch sein";

		public const string F_162 = "DSRA162 GRUND DER ABGABE muss 01 / 02 / 03 sein";

		public const string F_170 = "DSRA170 KENNZ-STORNO nur N oder J zulässig";

		/// <summary>
		/// Codes 180/182, 190/192 and 200/202 form three pairs. The first of each pair requires the
		/// flag to be J, and the second requires the matching data block (DBRA, DBAP or DBNA) to be
		/// present once the flag is J.
		/// </summary>
		public const string F_180 = "DSRA180 MMRM muss J sein";

		public const string F_182 = "DSRA182 MMRM = J, dann muss Datenbaustein DBRA vorhanden sein";

		public const string F_190 = "DSRA190 MMAP muss J sein";

		public const string F_192 = "DSRA192 MMAP = J, dann muss Datenbaustein DBAP vorhanden sein";

		public const string F_200 = "DSRA200 MMNA muss J sein";

		public const string F_202 = "DSRA202 MMNA = J, dann muss Datenbaustein DBNA vorhanden sein";

		public const string F_220 = "DSRA220 DATENSATZ-ID enthält ungültige Zeichen";

		/// <summary>
		/// The length check covers the DSRA record together with its attached data blocks, not the
		/// record alone.
		/// </summary>
		public const string F_910 = "DSRA910 Gesamtlänge DSRA einschließl. der angeh. Datenbausteine falsch";

		[HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Same text as the interface's F_004. Each constant here must stay identical to its
			/// counterpart above.
			/// </summary>
			public const string F_004 = "DSRA004 VOSZ ist nur AGAAG / KVAAG / WLTKV / KVTWL als VFMM erlaubt";

			public const string F_020 = "DSRA020 ABSN ist unvollständig oder nicht plausibel";

			public const string F_030 = "DSRA030 EPNR ist unvollständig oder nicht plausibel";

			public const string F_040 = "DSRA040 VERSIONSNUMMER muss numerisch sein";

			public const string F_042 = "DSRA042 Keine Stornierung: VERSIONSNUMMER muss = 02 sein";

			public const string F_050 = "DSRA050 ERSTELLUNGSDATUM muss numerisch sein";

			public const string F_052 = "DSRA052 ERSTELLUNGSDATUM muss logisch richtig sein";

			public const string F_054 = "DSRA054 ERSTELLUNGSDATUM darf nicht größer als VERARB.-DATUM sein";

			public const string F_056 = "DSRA056 ERSTELLUNGSDATUM muss eine logisch richtige Uhrzeit haben";

			public const string F_060 = "DSRA060 FEHLER-KENNZEICHEN muss numerisch sein";

			public const string F_062 = "DSRA062 FEHLER-KENNZEICHEN es sind nur 0 oder 1 zugelassen";

			public const string F_070 = "DSRA070 FEHLER-ANZAHL muss numerisch sein";

			public const string F_072 = "DSRA072 FEHLER-KENNZEICHEN = 0 dann muss auch FEHLER-ANZAHL = 0 sein";

			public const string F_080 = "DSRA080 VERSICHERUNGSNUMMER muss alphanumerisch sein";

			public const string F_082 = "DSRA082 VERSICHERUNGSNUMMER ist unvollständig oder nicht plausibel";

			public const string F_084 = "DSRA084 VERSICHERUNGSNUMMER enthält eine unzulässige Bereichsnummer";

			public const string F_086 = "DSRA086 GEB.-DAT. in VERSICHERUNGS-NR ist unlogisch bzw. ist unzulässig";

			public const string F_088 = "DSRA088 VERSICHERUNGSNUMMER enthält eine falsche Prüfziffer";

			public const string F_090 = "DSRA090 Interimsversicherungsnummer in VERSICHERUNGS-NR unzulässig";

			public const string F_130 = "DSRA130 BBNR-AG muss vollständig und plausibel sein";

			public const string F_150 = "DSRA150 BBNR-AS mit BBNR muss vollständig und plausibel sein";

			public const string F_160 = "DSRA160 GRUND DER ABGABE muss numerisch sein";

			public const string F_162 = "DSRA162 GRUND DER ABGABE muss 01 / 02 / 03 sein";

			public const string F_170 = "DSRA170 KENNZ-STORNO nur N oder J zulässig";

			public const string F_180 = "DSRA180 MMRM muss J sein";

			public const string F_182 = "DSRA182 MMRM = J, dann muss Datenbaustein DBRA vorhanden sein";

			public const string F_190 = "DSRA190 MMAP muss J sein";

			public const string F_192 = "DSRA192 MMAP = J, dann muss Datenbaustein DBAP vorhanden sein";

			public const string F_200 = "DSRA200 MMNA muss J sein";

			public const string F_202 = "DSRA202 MMNA = J, dann muss Datenbaustein DBNA vorhanden sein";

			public const string F_220 = "DSRA220 DATENSATZ-ID enthält ungültige Zeichen";

			/// <summary>
			/// Last constant of the copy. Any code added to the interface list needs a matching
			/// entry here as well.
			/// </summary>
			public const string F_910 = "DSRA910 Gesamtlänge DSRA einschließl. der angeh. Datenbausteine falsch";
		}
	}
}
