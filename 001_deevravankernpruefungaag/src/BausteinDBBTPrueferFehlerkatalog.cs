/*
 * Holds the DBBT block's error messages as string constants. Each text starts with a key built
 * from DBBT and the three digits in the constant's name (F_024 gives "DBBT024"), followed by a
 * readable rule. For most fields the x0 entry reports a value that is not numeric, and the higher
 * numbers report a numeric value that breaks a range or a rule.
 */
using System;

namespace de.evravan.kernpruefung.aag
{
	
	/// <summary> Interface für die Fehlerkeys im BausteinDBBTPrueferFehlerkatalog</summary>
	/// <version> 	21.12.2012
	/// </version>
	public interface BausteinDBBTPrueferFehlerkatalog
	{
		/// <summary>
		/// These are const, so their values are copied into every assembly that reads them at
		/// compile time. A changed text only shows up in those assemblies after they are rebuilt.
		/// </summary>
		public const System.String F_001 = "DBBT001 KENNUNG ungleich DBBT";
		public const System.String F_010 = "DBBT010 KENNZEICHEN VERARBEITUNG muss numerisch sein";
		public const System.String F_012 = "DBBT012 KENNZEICHEN VERARBEITUNG muss 0 oder 1 sein";
		public const System.String F_020 = "DBBT020 BEGINN DES ERSTATTUNGSZEITRAUMS muss numerisch sein";
		public const System.String F_022 = "DBBT022 BEGINN DES ERSTATTUNGSZEITRAUMS muss logisch richtig sein";
		/// <summary>
		/// Unlike the single-field checks, F_024, F_026, F_034 and F_036 compare the start or end
		/// of the period with another value. Under F_036, a period that starts in one year and ends
		/// in the next breaks the rule even when the end lies after the start.
		/// </summary>
		public const System.String F_024 = "DBBT024 EZEIT-VOM darf nicht kleiner als BESCH-SEIT(DSER 191-198)sein";
		public const System.String F_026 = "DBBT026 EZEIT-VOM darf nicht größer als DATUM-ERSTELLUNG + 31 Tage sein";
		public const System.String F_030 = "DBBT030 ENDE DES ERSTATTUNGSZEITRAUMS muss numerisch sein";
		public const System.String F_032 = "DBBT032 ENDE DES ERSTATTUNGSZEITRAUMS muss logisch richtig sein";
		public const System.String F_034 = "DBBT034 EZEIT-BIS darf nicht kleiner als EZEIT-VOM (6-13) sein";
		public const System.String F_036 = "DBBT036 JJJJ von EZEIT-BIS muss gleich JJJJ von EZEIT-VOM (6-13) sein";
		public const System.String F_040 = "DBBT040 ART DER ABRECHNUNG muss numerisch sein";
		public const System.String F_042 = "DBBT042 ART DER ABRECHNUNG darf nur 0 oder 1 sein";
		public const System.String F_056 = "DBBT056 Reservefeld muss leer sein";
		public const System.String F_060 = "DBBT060 FORTGEZAHLTES BRUTTOARBEITSENTGELT muss numerisch sein";
		public const System.String F_062 = "DBBT062 FORTGEZAHLTES BRUTTOARBEITSENTGELT muss größer 0 sein";
		public const System.String F_070 = "DBBT070 FORTGEZAHLTE ARBEITGEBERANTEILE muss numerisch sein";
		public const System.String F_080 = "DBBT080 ERSTATTUNGSSATZ darf nur numerisch sein";
		public const System.String F_082 = "DBBT082 ERSTATTUNGSSATZ darf nur 10000 sein";
		public const System.String F_090 = "DBBT090 ERSTATTUNGSBETRAG muss numerisch sein";
		public const System.String F_092 = "DBBT092 ERSTATTUNGSBETRAG darf nur größer 0 sein";
		public const System.String F_100 = "DBBT100 ART DES BESCHÄFTIGUNGSVERBOTES darf nur numerisch sein";
		public const System.String F_102 = "DBBT102 ART DES BESCHÄFTIGUNGSVERBOTES darf nur 0, 1, 2 oder 3 sein";
		public const System.String F_110 = "DBBT110 Mutmaßlicher Entbindungstag muss numerisch sein";
		public const System.String F_112 = "DBBT112 MUTM. ENTBINDUNGSTAG muss logisch richtig o. Grundstellung sein";
		public const System.String F_114 = "DBBT114 MUTMASSLICHER ENTBINDUNGSTAG vor dem 01.01.2001 ist unzulässig";
		public const System.String F_120 = "DBBT120 ERSTATTUNGSFAEHIGE ARBEITGEBERZUWENDUNGEN muss numerisch sein";
		/// <summary>
		/// F_056 and F_130 both concern reserve fields, and only their keys and wording tell the
		/// two apart.
		/// </summary>
		public const System.String F_130 = "DBBT130 RESERVEFELD muss Grundstellung (Leerzeichen) sein";
		public const System.String F_140 = "DBBT140 Zulässig sind nur numerische Zeichen";
		/// <summary>
		/// F_142 links two amounts: a value above zero in FAGANT with no value above zero in SVAE
		/// breaks it, while zero in both does not.
		/// </summary>
		public const System.String F_142 = "DBBT142 Wenn Feld FAGANT > 0,00 EUR ist muss Feld SVAE > 0,00 EUR";
	}
}
