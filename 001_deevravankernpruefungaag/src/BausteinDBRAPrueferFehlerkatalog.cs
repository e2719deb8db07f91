/*
 * Holds the DBRA error messages as string constants, each text opening with DBRA and the three
 * digits of its constant name. Several entries tie one field to another: FEB-U and GAB depend on
 * KENNF, and GAB also depends on GD. F_100 to F_122 carry the prefix Keine Stornierung in their
 * text.
 */
using System;

namespace de.evravan.kernpruefung.aag
{
	
	/// <summary> Interface für die Fehlerkeys im BausteinDBRAPrueferFehlerkatalog</summary>
	/// <version> 	21.12.2012
	/// </version>
	public interface BausteinDBRAPrueferFehlerkatalog
	{
		public const System.String F_001 = "DBRA001 KENNUNG ungleich DBRA";
		public const System.String F_030 = "DBRA030 BEGINN DES ERSTATTUNGSZEITRAUM muss numerisch sein";
		public const System.String F_031 = "DBRA031 BEGINN DES ERSTATTUNGSZEITRAUM muss logisch richtig sein";
		public const System.String F_040 = "DBRA040 ENDE DES ERSTATTUNGSZEITRAUM muss numerisch sein";
		public const System.String F_041 = "DBRA041 ENDE DES ERSTATTUNGSZEITRAUM muss logisch richtig sein";
		public const System.String F_042 = "DBRA042 EZEIT-BIS muss größer als oder gleich EZEIT-VOM sein";
		public const System.String F_050 = "DBRA050 BEB-U muss numerisch sein";
		public const System.String F_052 = "DBRA052 BEB-U ist nur ein Wert größer 0 zulässig";
		public const System.String F_060 = "DBRA060 FEB-U muss numerisch sein";
		/// <summary>
		/// Across F_064 to F_068, the allowed FEB-U follows KENNF: with 1 it must equal BEB-U, with
		/// 2 it must differ from it, and with 3 only the initial state is allowed.
		/// </summary>
		public const System.String F_064 = "DBRA064 Bei KENNF 1 muss Wert FEB-U mit Wert BEB-U identisch sein";
		public const System.String F_066 = "DBRA066 Bei KENNF 3 ist in FEB-U nur die Grundstellung zulässig";
		public const System.String F_068 = "DBRA068 Bei KENNF 2 darf Wert FEB-U nicht mit Wert BEB-U identisch sein";
		public const System.String F_070 = "DBRA070 GAB muss numerisch sein";
		public const System.String F_072 = "DBRA072 GAB darf nur 01 – 32 sein";
		/// <summary>
		/// F_074 to F_080 pair GAB values with GD. For example, F_078 allows GAB 05 with GD 01 or
		/// 02, while F_076 requires GD 03 for GAB 09. The en dashes in these texts, like the
		/// umlauts elsewhere, are non-ASCII characters, so the file's encoding must be kept.
		/// </summary>
		public const System.String F_074 = "DBRA074 GAB 01, 03, 04, 06 – 08, 20, 22, 23, 28 nur, wenn GD = 01";
		public const System.String F_076 = "DBRA076 GAB 09, 10 und 24 nur, wenn GD = 03";
		public const System.String F_078 = "DBRA078 GAB 05, 11 und 12 nur, wenn GD = 01 oder 02";
		public const System.String F_080 = "DBRA080 GAB 19, 31 und 32 nur, wenn GD = 02";
		public const System.String F_082 = "DBRA082 Bei KENNF 1 ist in GAB nur Grundstellung zulässig";
		public const System.String F_100 = "DBRA100 Keine Stornierung: KENNF muss numerisch sein";
		public const System.String F_102 = "DBRA102 Keine Stornierung:KENNF darf nur 1, 2 oder 3 sein";
		public const System.String F_110 = "DBRA110 Keine Stornierung:AEZEIT-VOM muss numerisch sein";
		public const System.String F_112 = "DBRA112 Keine Stornierung:AEZEIT-VOM nur log. Datum o. Grundst.";
		public const System.String F_120 = "DBRA120 Keine Stornierung:AEZEIT-BIS muss numerisch sein";
		public const System.String F_122 = "DBRA122 Keine Stornierung:AEZEIT-BIS nur log. Datum o. Grundst.";
	}
}
