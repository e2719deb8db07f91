/*
 * Holds the DBNA error messages for the name fields FMNA, VONA, VOSA, NAZU, TITEL and KENNZAB as
 * string constants, each text opening with DBNA and the three digits of its constant name. The
 * numbers run in blocks per field. Within a block the last digit marks the kind of check, so the
 * same kind of fault ends in the same digit for each field.
 */
using System;

namespace de.evravan.kernpruefung.aag
{
	
	/// <summary> Interface für die Fehlerkeys im BausteinDBNAPrueferFehlerkatalog</summary>
	/// <version> 	06.06.2012
	/// </version>
	public interface BausteinDBNAPrueferFehlerkatalog
	{
		public const System.String F_001 = "DBNA001 KENNUNG ungleich DBNA";
		public const System.String F_005 = "DBNA005 FMNA fehlt";
		/// <summary>
		/// The last digits line up across fields: 0 means repeated special or blank characters
		/// (F_010, F_030, F_040, F_060, F_080), 1 means three equal leading letters, 2 means blanks
		/// around hyphens, and 4 means a character that is not allowed. F_046, F_066 and F_086
		/// share 6 for a wrong first character, and F_048, F_068 and F_088 share 8 for a period
		/// with no letter before it.
		/// </summary>
		public const System.String F_010 = "DBNA010 FMNA enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
		public const System.String F_011 = "DBNA011 FMNA beginnt mit mindestens 3 gleichen Buchstaben";
		public const System.String F_012 = "DBNA012 FMNA enthält vor oder nach Bindestrichen Leerzeichen";
		public const System.String F_014 = "DBNA014 FMNA unzulässiges Zeichen";
		public const System.String F_015 = "DBNA015 FMNA mehr als 2 Ziff. / 2 Ziff. nicht unmittelbar hintereinander";
		public const System.String F_018 = "DBNA018 FMNA enthält vor einer Ziffer kein Leerzeichen";
		public const System.String F_020 = "DBNA020 FMNA beginnt mit unzulässigem Zeichen";
		public const System.String F_021 = "DBNA021 Im FMNA + nicht auf erster Stelle und Rest nicht Leerzeichen";
		public const System.String F_022 = "DBNA022 FMNA endet mit einem unzulässigen Zeichen";
		public const System.String F_028 = "DBNA028 VONA fehlt";
		public const System.String F_029 = "DBNA029 VONA besteht nicht aus mindestens 2 Buchstaben";
		public const System.String F_030 = "DBNA030 VONA enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
		public const System.String F_031 = "DBNA031 VONA beginnt mit mindestens 3 gleichen Buchstaben";
		public const System.String F_032 = "DBNA032 VONA enthält vor oder nach Bindestrichen Leerzeichen";
		public const System.String F_034 = "DBNA034 VONA unzulässiges Zeichen";
		public const System.String F_035 = "DBNA035 VONA enthält fiktiven Vornamen";
		public const System.String F_036 = "DBNA036 VONA enthält auf erster/letzter Stelle unzulässiges Zeichen";
		public const System.String F_037 = "DBNA037 Im VONA + nicht auf erster Stelle und Rest nicht Leerzeichen";
		/// <summary>
		/// F_038 and F_039 judge FMNA and VONA together rather than one field alone. F_039 reports
		/// a + in both fields, while F_021 and F_037 cover a + placed within a single field.
		/// </summary>
		public const System.String F_038 = "DBNA038 VONA und FMNA enthalten unzulässige Angaben";
		public const System.String F_039 = "DBNA039 Angabe + in beiden Feldern FMNA und VONA unzulässig";
		public const System.String F_040 = "DBNA040 VOSA enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
		public const System.String F_044 = "DBNA044 VOSA unzulässiges Zeichen";
		public const System.String F_046 = "DBNA046 VOSA beginnt nicht mit einem Buchstaben";
		public const System.String F_048 = "DBNA048 VOSA enthält Punkt; davor keinen Buchstaben";
		/// <summary>
		/// F_050 and F_070 report values missing from a lookup table named in the text, not a
		/// character fault.
		/// </summary>
		public const System.String F_050 = "DBNA050 VOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)";
		public const System.String F_060 = "DBNA060 NAZU enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
		public const System.String F_064 = "DBNA064 NAZU unzulässiges Zeichen";
		public const System.String F_066 = "DBNA066 NAZU beginnt nicht mit einem Buchstaben";
		public const System.String F_068 = "DBNA068 NAZU enthält Punkt; davor keinen Buchstaben";
		public const System.String F_070 = "DBNA070 NAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)";
		public const System.String F_080 = "DBNA080 TITEL enthält mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
		public const System.String F_081 = "DBNA081 TITEL beginnt mit mindestens 3 gleichen Buchstaben";
		public const System.String F_082 = "DBNA082 TITEL enthält vor oder nach Bindestrichen Leerzeichen";
		public const System.String F_084 = "DBNA084 TITEL unzulässiges Zeichen";
		public const System.String F_086 = "DBNA086 TITEL beginnt nicht mit einem Buchstaben";
		public const System.String F_088 = "DBNA088 TITEL enthält Punkt; davor keinen Buchstaben";
		public const System.String F_089 = "DBNA089 TITEL endet nicht mit Buchstabe, Punkt oder schließende Klammer";
		/// <summary>
		/// KENNZAB has its own two entries: F_090 for a character that is not allowed and F_092 for
		/// a value that is not allowed.
		/// </summary>
		public const System.String F_090 = "DBNA090 KENNZAB unzulässiges Zeichen";
		public const System.String F_092 = "DBNA092 KENNZAB unzulässig";
	}
}
