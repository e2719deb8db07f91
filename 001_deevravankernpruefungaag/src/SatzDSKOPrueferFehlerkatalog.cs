/*
 * Holds the fixed error texts for the DSKO record, one string constant per rule, each opening with
 * "DSKO" and the three digits of its constant name; the nested __Fields class repeats them all.
 * Several rules mirror DSER rules for the same header fields under a different number. For
 * example, F_072 states the same indicator-and-count rule as DSER071.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using j = global::java;

namespace de.evravan.kernpruefung.aag
{
	public interface SatzDSKOPrueferFehlerkatalog
	{
		/// <summary>
		/// F_004 rejects a KENNUNG that the VFMM in VOSZ does not permit for this sender.
		/// </summary>
		public const string F_004 = "DSKO004 KENNUNG unzulässig für diesen Absender (VFMM im VOSZ)";
		
		public const string F_040 = "DSKO040 VERSIONS-NR nicht numerisch";
		
		/// <summary>
		/// F_042 names no accepted version, unlike DSER041.
		/// </summary>
		public const string F_042 = "DSKO042 VERSIONS-NR nicht zugelassen";
		
		/// <summary>
		/// The creation date rules step by two (F_050 to F_056), where DSER counts by one.
		/// </summary>
		public const string F_050 = "DSKO050 DATUM-ERSTELLUNG nicht numerisch";
		
		public const string F_052 = "DSKO052 DATUM-ERSTELLUNG logisch falsch";
		
		public const string F_054 = "DSKO054 DATUM-ERSTELLUNG größer Verarbeitungsdatum";
		
		public const string F_056 = "DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch";
		
		public const string F_060 = "DSKO060 FEHLER-KENNZ nicht numerisch";
		
		public const string F_062 = "DSKO062 FEHLER-KENNZ ungleich 0 oder 1";
		
		public const string F_070 = "DSKO070 FEHLER-ANZAHL nicht numerisch";
		
		public const string F_072 = "DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0";
		
		/// <summary>
		/// The 500 range checks contact data, mostly for being empty, while F_570 limits
		/// ANREDE-ANSPRECHPARTNER to M or W.
		/// </summary>
		public const string F_500 = "DSKO500 NAME1-ABSENDER ist leer";
		
		public const string F_530 = "DSKO530 PLZ-BETRIEB ist leer";
		
		public const string F_540 = "DSKO540 ORT-BETRIEB ist leer";
		
		public const string F_570 = "DSKO570 ANREDE-ANSPRECHPARTNER ungleich M oder W";
		
		public const string F_580 = "DSKO580 NAME-ANSPRECHPARTNER ist leer";
		
		public const string F_590 = "DSKO590 TELEFON-ANSPRECHPARTNER ist leer";
		
		public const string F_605 = "DSKO605 EMAIL-EMPFAENGER ist leer";
		
		/// <summary>
		/// F_610 and F_612 carry the same text, so only their codes tell them apart.
		/// </summary>
		public const string F_610 = "DSKO610 EMAIL-EMPFAENGER enthält unzulässige Zeichen";
		
		public const string F_612 = "DSKO612 EMAIL-EMPFAENGER enthält unzulässige Zeichen";
		
		public const string F_900 = "DSKO900 RESERVE ungleich Grundstellung (Leerzeichen)";
		
		/// <summary>
		/// The record length is fixed at 415, whereas DSER910 checks a total that includes attached
		/// blocks.
		/// </summary>
		public const string F_910 = "DSKO910 Zulässig ist nur die Datensatzlänge von 415";
		
		/// <summary>
		/// The __Fields copy is hidden from Java by HideFromJava; keep it equal to the interface
		/// list.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava] public static class __Fields
		{
			public const string F_004 = "DSKO004 KENNUNG unzulässig für diesen Absender (VFMM im VOSZ)";
			
			public const string F_040 = "DSKO040 VERSIONS-NR nicht numerisch";
			
			public const string F_042 = "DSKO042 VERSIONS-NR nicht zugelassen";
			
			public const string F_050 = "DSKO050 DATUM-ERSTELLUNG nicht numerisch";
			
			public const string F_052 = "DSKO052 DATUM-ERSTELLUNG logisch falsch";
			
			public const string F_054 = "DSKO054 DATUM-ERSTELLUNG größer Verarbeitungsdatum";
			
			public const string F_056 = "DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch";
			
			public const string F_060 = "DSKO060 FEHLER-KENNZ nicht numerisch";
			
			public const string F_062 = "DSKO062 FEHLER-KENNZ ungleich 0 oder 1";
			
			public const string F_070 = "DSKO070 FEHLER-ANZAHL nicht numerisch";
			
			public const string F_072 = "DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0";
			
			public const string F_500 = "DSKO500 NAME1-ABSENDER ist leer";
			
			public const string F_530 = "DSKO530 PLZ-BETRIEB ist leer";
			
			public const string F_540 = "DSKO540 ORT-BETRIEB ist leer";
			
			public const string F_570 = "DSKO570 ANREDE-ANSPRECHPARTNER ungleich M oder W";
			
			public const string F_580 = "DSKO580 NAME-ANSPRECHPARTNER ist leer";
			
			public const string F_590 = "DSKO590 TELEFON-ANSPRECHPARTNER ist leer";
			
			public const string F_605 = "DSKO605 EMAIL-EMPFAENGER ist leer";
			
			public const string F_610 = "DSKO610 EMAIL-EMPFAENGER enthält unzulässige Zeichen";
			
			public const string F_612 = "DSKO612 EMAIL-EMPFAENGER enthält unzulässige Zeichen";
			
			public const string F_900 = "DSKO900 RESERVE ungleich Grundstellung (Leerzeichen)";
			
			public const string F_910 = "DSKO910 Zulässig ist nur die Datensatzlänge von 415";
		}
	}
}
