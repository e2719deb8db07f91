/*
 * Holds the DBBV error messages as string constants, each text opening with DBBV and the three
 * digits of its constant name. Several later entries depend on the first field: F_024 applies when
 * it is 1, and F_050 to F_070 apply when it is 0.
 */
using System;

namespace de.evravan.kernpruefung.aag
{
	
	/// <summary> Interface für die Fehlerkeys im BausteinDBBVPrueferFehlerkatalog</summary>
	/// <version> 	08.03.2010
	/// </version>
	public interface BausteinDBBVPrueferFehlerkatalog
	{
		public const System.String F_001 = "DBBV001 KENNUNG muss DBBV sein";
		public const System.String F_010 = "DBBV010 ÜBERW.OD.VERRECH./GUTSCHRIFT BEITRAGSKONTO muss numerisch sein";
		public const System.String F_012 = "DBBV012 ÜBERW.OD. VERRECH./GUTSCHRIFT BEITRAGSKONTO muss 0,1 oder 2 sein";
		public const System.String F_020 = "DBBV020 VERRECHNUNG MIT DEM BEITRAGSNACHWEISMONAT muss numerisch sein";
		public const System.String F_022 = "DBBV022 JAHR UND MONAT DER VERRECHNUNG müssen logisch richtig sein";
		public const System.String F_024 = "DBBV024 Wenn Feld ÜBVER=1 muss Feld Verrechnungsmonat gefüllt sein";
		/// <summary>
		/// F_034 and F_044 have the same wording, so only their keys tell the two reserve fields
		/// apart.
		/// </summary>
		public const System.String F_034 = "DBBV034 Reservefeld muss leer sein";
		public const System.String F_044 = "DBBV044 Reservefeld muss leer sein";
		public const System.String F_050 = "DBBV050 IBAN muss da sein, wenn Überweis.od.Verrech./Gutschr.= 0 ist";
		public const System.String F_052 = "DBBV052 Ländercode muss zulässig sein";
		public const System.String F_054 = "DBBV054 Ländercode=DE(Stellen1-2), muss IBAN numerisch sein(Stellen3-22)";
		/// <summary>
		/// F_060 and F_062 split the BIC rule by country code: F_060 covers DE together with a date
		/// condition, and F_062 covers any other code.
		/// </summary>
		public const System.String F_060 = "DBBV060 BIC muss gefüllt,wenn Stelle 005 = 0 und ED < 01.02.14 u. LC=DE";
		public const System.String F_062 = "DBBV062 Der BIC muss da sein, wenn Stelle 005 = 0 ist und LC <> DE";
		public const System.String F_070 = "DBBV070 KONTOINHABER muss da sein, wenn Überw./Verrech./Gutschr. =0 ist";
	}
}
