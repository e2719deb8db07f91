/*
 * Holds a fixed table of validation messages for several record types and exposes it as one shared
 * string array, with integer constants naming each position. A caller passes one of the
 * PFD_SVCHK_SELRETOR_* constants as an index into the array returned by m_strPfdSvchkSelretorError
 * to get the matching text. The static constructor fills the array once. Reading the property or
 * calling RunStaticInit makes the runtime run that constructor first, but reading a constant does
 * not, because C# constants are copied into the calling code at build time. The constants and the
 * array order must stay in step, since the index is the only link between a code and its text.
 */
using IKVM.Attributes;
using java.lang;

namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The class has no instance state: the message array and every constant are static, and
	/// instances add nothing beyond java.lang.Object. Entries are grouped in contiguous blocks by
	/// the four-letter prefix of their text. VOSZ runs from 0 to 13, DSKO from 14 to 49, BW02 from
	/// 50 to 277, DBFE from 278 to 279 and NCSZ from 280 to 302. Code that needs every message of
	/// one record type can therefore work with an index range rather than scanning the text.
	/// </summary>
	public class SelretorError : Object
	{
		/// <summary>
		/// The empty body is enough to force initialization. C# runs an explicit static constructor
		/// before the first call to any static method of the class. Calling this method therefore
		/// guarantees that ErrorMessages is filled before later code reads it directly. Calling it
		/// again does nothing, because the static constructor runs only once per application
		/// domain.
		/// </summary>
		public static void RunStaticInit()
		{
		}

		/// <summary>
		/// The constructor only chains to java.lang.Object. Creating an instance gives no access to
		/// anything the static members do not already provide, and it does not fill the message
		/// table by itself unless this is the first use of the class.
		/// </summary>
		public SelretorError()
			: base()
		{
		}

		/// <summary>
		/// This is the only place that assigns ErrorMessages. The runtime runs it once, before the
		/// first static method call or the first property read on the class. Constant reads never
		/// trigger it. Each entry begins with a seven-character code, for example "VOSZv01". That
		/// code is followed by a separator, which is usually a space but can be an underscore,
		/// hyphen or dot, and then the message text.
		/// </summary>
		static SelretorError()
		{
			// Each entry's position in this array is its error code: the PFD_SVCHK_SELRETOR_* constants
			// below are used as indexes into it. Inserting, removing or reordering a message
			// shifts every later code onto the wrong text. New messages therefore belong at the
			// end, or every following constant must be renumbered in the same change.
			ErrorMessages = new string[]
			{
				"VOSZv01 KENNUNG ungleich VOSZ",
				"VOSZv10 VERFAHRENSMERKMAL unzulaessig",
				"VOSZv20 ABSN unzulaessig",
				"VOSZv30 EPNR nicht ABSN des tatsaechlichen Empfaengers",
				"VOSZv35 EPNR keine ABSN der ges. KK gemaess Anlage 17",
				"VOSZv40 DATUM-ERSTELLUNG nicht numerisch",
				"VOSZv44 DATUM-ERSTELLUNG logisch falsch/gegen Verarb.Datum fehlerhaft",
				"VOSZv50 LFD-DATEI-NR nicht numerisch",
				"VOSZv52 LFD-DATEI-NR nicht lueckenlos aufsteigend",
				"VOSZv60 RESERVE nicht gleich Grundstellung (Leerzeichen)",
				"VOSZv70 VERSIONS-NR nicht numerisch",
				"VOSZv72 VERSIONS-NR nicht zugelassen",
				"VOSZv90 SATZENDE ungleich 'E' oder Grundstellung",
				"VOSZv99 Laenge VOSZ falsch, Abbruch",
				"DSKO004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)",
				"DSKO040 VERSIONS-NR nicht numerisch",
				"DSKO042 VERSIONS-NR nicht zugelassen",
				"DSKO050 DATUM-ERSTELLUNG nicht numerisch",
				"DSKO052 DATUM-ERSTELLUNG logisch falsch",
				"DSKO054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum",
				"DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch",
				"DSKO060 FEHLER-KENNZ nicht numerisch",
				"DSKO062 FEHLER-KENNZ ungleich 0 und 1",
				"DSKO070 FEHLER-ANZAHL nicht numerisch",
				"DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0",
				"DSKO500 NAME1-ABSENDER ist leer",
				"DSKO530 PLZ-BETRIEB ist leer",
				"DSKO540 ORT-BETRIEB ist leer",
				"DSKO570 ANREDE-ANSPRECHPARTNER ungleich M und W",
				"DSKO580 NAME-ANSPRECHPARTNER ist leer",
				"DSKO590 TELEFON-ANSPRECHPARTNER ist leer",
				"DSKO605 EMAIL-EMPFAENGER-PROTOKOLLE ist leer",
				"DSKO610 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen",
				"DSKO612 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen",
				"DSKO620 VER-BESTAETIGUNG ungleich J und N",
				"DSKO630 KENNZ-FEHLRUECK ungleich J, K und N",
				"DSKO630_KENNZ-FEHLRUECK ungleich J, oder K",
				"DSKO900 RESERVE nicht gleich Grundstellung (Leerzeichen)",
				"DSKO910 Laenge DSKO ungleich 415, Abbruch",
				"DSKOe40 Bei Meldungen der Arbeitgeber (VFMM im VOSZ = 'BWNAC') ist nur der Wert '0' zulaessig.",
				"DSKOv01 KENNUNG ungleich DSKO",
				"DSKOv05 VERFAHREN ungleich BWNAC",
				"DSKOv15 ABSENDERNUMMER ungleich ABSENDERNUMMER im Vorlaufsatz",
				"DSKOv20 EMPFAENGERNUMMER nicht tatsaechlicher Empfaenger der Meldung",
				"DSKOv50 FEHLER-KENNZ groesser 0, FEAN ungleich 1 - 9",
				"DSKOv52 FEHLER-ANZAHL stimmt nicht mit der im Datensatz ueberein(max 9)",
				"DSKOv80 BBNR-ERSTELLER Betriebsnummer unzulaessig",
				"DSKOv82 PRODUKT-IDENTIFIER unzulaessig",
				"DSKOv84 MODIFIKATIONS-IDENTIFIER unzulaessig",
				"DSKOv86 MODIFIKATIONS-IDENTIFIER Erstellungsdatum ausserhalb Gueltigkeit",
				"BW02010 Laenge BW02 ungleich 582, Abbruch",
				"BW02010_Laenge BW02 ungleich 678, Abbruch",
				"BW02020 VERF-INT-MERKMAL ungleich BWNAC",
				"BW02030 ABSENDNR nicht numerisch",
				"BW02032 ABSENDERNUMMER fehlerhaft (1.3.2.2 gRS DEUEV)",
				"BW02034 ABSENDERNUMMER ungleich ABSENDERNUMMER im VOSZ",
				"BW02040 EMPFAENGERNUMMER fehlerhaft (1.3.2.2 gRS DEUEV)",
				"BW02050 ARTBETRNW ungleich '0' und '1'",
				"BW02050_VERSIONS-NR nicht numerisch",
				"BW02052 VERSIONS-NR ungleich '09'",
				"BW02052-VERSIONS-NR ungleich '10'",
				"BW02052_VERSIONS-NR ungleich '11'",
				"BW02052.VERSIONS-NR ungleich '12'",
				"BW02060 KENNZKORREKTNW ungleich '0' und '1'",
				"BW02060_DATUM ERSTELLUNG nicht numerisch",
				"BW02062 DATUM ERSTELLUNG nicht logisch",
				"BW02064 DATUM ERSTELLUNG groesser Verarbeitungsdatum",
				"BW02066 Uhrzeit in DATUM ERSTELLUNG nicht logisch",
				"BW02065 KENNZKORREKTNW '1' unzulaessig fuer Zeiten vor 01.01.2009",
				"BW02070 KENNZWERTGUTH ungleich '0' und '1'",
				"BW02070_FEHLER-KENNZ nicht numerisch",
				"BW02072 FEKZ ungleich 0, 1 oder 3",
				"BW02074 FEHLER-KENNZ ungleich '0'",
				"BW02080 AGNR unzulaessig",
				"BW02080_FEHLER-ANZHAL nicht numerisch",
				"BW02082 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0",
				"BW02084 FEHLER-KZ groesser 0, FEAN ungleich 1-9",
				"BW02086 RESERVE ungleich Grundstellung",
				"BW02090 ZEITR-BEGINN ungueltiges Datum",
				"BW02090_KENNZEICHEN ART ungleich '0' oder '1'",
				"BW02092 ZEITR-BEGINN Grundstellung ungueltig",
				"BW02094 ZEITR-BEGINN Monat > Erstellungsmonat + 1",
				"BW02096 ZEITR-BEGINN Jahr nicht kleiner als 2009 und iKennzeichen = 1",
				"BW02100 ZEITR-ENDE ungueltiges Datum",
				"BW02100_KENNZEICHEN KORREKTUR ungleich '0' oder '1'",
				"BW02100.KEINSBN ungleich 0 oder 1",
				"BW02100-RESERVE ungleich Grundstellung",
				"BW02102 ZEITR-ENDE Jahr >= laufendem Kalendarjahr",
				"BW02102_KENNZEICHEN KORREKTUR gleich '1' fuer Zeitraum nach 31.12.2008",
				"BW02104 ZEITR-ENDE kleiner als ZEITRAUMBEGINN",
				"BW02106 ZEITR-ENDE ungleich ZEITRAUMBEGINN",
				"BW02110 VORZEICHEN1 ungleich '+' und '-'",
				"BW02110_RESERVE ungleich Grundstellung",
				"BW02120 BEITRKVALLG nicht numerisch",
				"BW02120_BBNR-AG keine gueltige BBNRAG",
				"BW02122 BBNR-AG fehlerhaft(1.3.2.2 gRS DEUEV)",
				"BW02130 VORZEICHEN2 ungleich '+' und '-'",
				"BW02130_ZEITRAUM-BEGINN nicht numerisch",
				"BW02132_ZEITRAUM-BEGINN groesser 31.12.2008",
				"BW02134_ZEITRAUM-BEGINN logisch falsch",
				"BW02135 ZEITRAUM-BEGINN vor 01.01.1900",
				"BW02136_ZEITRAUM-BEGINN groesser Erstellungsmonat +1",
				"BW02140 BEITRKVERH nicht numerisch",
				"BW02140_ZEITRAUM-ENDE nicht numerisch",
				"BW02142_ZEITRAUM-ENDE logisch falsch",
				"BW02144_ZEITRAUM-ENDE logisch falsch",
				"BW02146_ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN",
				"BW02146 ZEITRAUM-ENDE Monat und Jahr ungleich ZEITRAUM-BEGINN",
				"BW02148_ZEITRAUM-ENDE <> ZEITRAUM-BEGINN bei KENNZEICHEN KORREKTUR0'0'",
				"BW02142-ZEITRAUM-ENDE groesser 31.12.2008",
				"BW02144-ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN",
				"BW02146-ZEITRAUM-ENDE <> ZEITRAUM-BEGINN bei KENNZEICHEN KORREKTUR = '0'",
				"BW02148-ZEITRAUM-ENDE logisch falsch",
				"BW02145 BEITRKVERH ungleich Grundstellung und ZRBEG > 31.12.2009",
				"BW02150 VORZEICHEN3 ungleich '+' und '-'",
				"BW02150_VORZEICHEN KV-BEITRAG1 ungleich '+' oder '-'",
				"BW02160 BEITRKVERMAEssIGT nicht numerisch",
				"BW02160_KV-BEITRAG ALLGEMEIN nicht numerisch",
				"BW02170 VORZEICHEN4 ungleich '+' und '-'",
				"BW02170_VORZEICHEN KV-BEITRAG2 ungleich '+' oder '-'",
				"BW02180 BEITRPV nicht numerisch",
				"BW02180_KV-BEITRAG ERHOEHT nicht numerisch",
				"BW02182_KV-BEITRAG ERHOEHT ungleich Grundstellung",
				"BW02190 VORZEICHEN5 ungleich '+' und '-'",
				"BW02190_VORZEICHEN KV-BEITRAG3 ungleich'+' oder '-'",
				"BW02200 BEITRRVARB nicht numerisch",
				"BW02200_KV-BEITRAG ERMAESSIGT nicht numerisch",
				"BW02210 VORZEICHEN6 ungleich '+' und '-'",
				"BW02210_VORZEICHEN PV-BEITRAG ungleich '+' oder '-'",
				"BW02220 BEITRRVANG nicht numerisch",
				"BW02220_PV-BEITRAG nicht numerisch",
				"BW02230 VORZEICHEN7 ungleich '+' und '-'",
				"BW02230_VORZEICHEN RV-BEITRAG1 ungleich '+' oder '-'",
				"BW02240 BEITRARBEITSLOSENVERS nicht numerisch",
				"BW02240_RV-BEITRAG1 nicht numerisch",
				"BW02250 VORZEICHEN8 ungleich '+' und '-'",
				"BW02250_VORZEICHEN '+' oder '-'",
				"BW02260 BEITRRVARBAGANTEIL nicht numerisch",
				"BW02260_RESERVE ungleich Grundstellung",
				"BW02260-ZBP nicht nummerisch",
				"BW02262 ZBP ungleich Grundstellung",
				"BW02270_VORZEICHEN AV-BEITRAG1 ungleich '+' oder '-'",
				"BW02270 VORZEICHEN9 ungleich '+' und '-'",
				"BW02280 BEITRRVANGAGANTEIL nicht numerisch",
				"BW02280_AV-BEITRAG1 nicht numerisch",
				"BW02290 VORZEICHEN10 ungleich '+' und '-'",
				"BW02290_VORZEICHEN RV-BEITRAG1 ungleich '+' oder '-'",
				"BW02300 BEITRALV nicht numerisch",
				"BW02300_RV-BEITRAG3 nicht numerisch",
				"BW02310 VORZEICHEN11 ungleich '+' und '-'",
				"BW02310_VORZEICHEN INSG-UMLAGE ungleich '+' oder '-'",
				"BW02320 UMLKRKHTSAFWND nicht numerisch",
				"BW02320_INSG-UMLAGE nicht numerisch",
				"BW02330 VORZEICHEN12 ungleich '+' und '-'",
				"BW02330_VORZEICHEN AV-BEITRAG2 ungleich '+' oder '-'",
				"BW02340 UMLMTTRSCHTSAFWND nicht numerisch",
				"BW02340_AV-BEITRAG2 nicht numerisch",
				"BW02350 VORZEICHEN13 ungleich '+' und '-'",
				"BW02350_VORZEICHEN UMLAGE1 ungleich '+' oder '-'",
				"BW02360 BEITRGKVPSCHL nicht numerisch",
				"BW02360_UMLAGE KRANKHEIT nicht numerisch",
				"BW02370 VORZEICHEN14 ungleich '+' und '-'",
				"BW02370_VORZEICHEN UMLAGE2 ungleich '+' oder '-'",
				"BW02380 BEITRGRVARBPSCHL nicht numerisch",
				"BW02380_UMLAGE MUTTERSCHAFT nicht numerisch",
				"BW02390 VORZEICHEN15 ungleich '+' und '-'",
				"BW02390_VORZEICHEN KV-BEITRAG6 ungleich '+' oder '-'",
				"BW02400 BEITRRVANGPSCHL nicht numerisch",
				"BW02400_KV-BEITRAG PAUSCHAL nicht numerisch",
				"BW02402_KV-BEITRAG PAUSCHAL nur b. Knappschaft nach 31.03.2003 zulaessig",
				"BW02402-KV-BEITRAG PAUSCHAL nur bei Knappschaft zulaessig",
				"BW02410 VORZEICHEN16 ungleich '+' und '-'",
				"BW02410_VORZEICHEN RV-BEITRAG6 ungleich '+' oder '-'",
				"BW02420 GESAMTSUM nicht numerisch",
				"BW02420_RV-BEITRAG PAUSCHAL nicht numerisch",
				"BW02422_RV-BEITRAG PAUSCHAL nur bei KBS nach 31.03.2003 zulaessig",
				"BW02422-RV-BEITRAG PAUSCHAL nur bei KBS zulaessig",
				"BW02430 VORZEICHEN17 ungleich '+' und '-'",
				"BW02430_VORZEICHEN '+' oder '-'",
				"BW02440 BEITRFRWKV nicht numerisch",
				"BW02440_RESERVE ungleich Grundstellung",
				"BW02450 VORZEICHEN18 ungleich '+' und '-'",
				"BW02450_VORZEICHEN ZWISCHENSUMME '+' oder '-'",
				"BW02460 BEITRFRWKVZRPV nicht numerisch",
				"BW02460_ZWISCHENSUMME nicht numerisch",
				"BW02470 VORZEICHEN19 ungleich '+' und '-'",
				"BW02470_VORZEICHEN KV-FREIW '+' oder '-'",
				"BW02480 ERSTDAGAFWDBKKUMS nicht numerisch",
				"BW02480_KV-BEITRAG FREIW-MITG nicht numerisch",
				"BW02490 VORZEICHEN20 ungleich '+' und '-'",
				"BW02490_VORZEICHEN PV-FREIW '+' oder '-'",
				"BW02500 BETRAG1 nicht numerisch",
				"BW02500_PV-BEITRAG FREIW-MITG nicht numerisch",
				"BW02510 VORZEICHEN21 ungleich '+' und '-'",
				"BW02510_VORZEICHEN ERSTATTUNG AGG '+' oder '-'",
				"BW02520 BETRAG2 nicht numerisch",
				"BW02520_ERSTATTUNG AGG nicht numerisch",
				"BW02530 VORZEICHEN22 ungleich '+' und '-'",
				"BW02530_VORZEICHEN '+' oder '-'",
				"BW02540 BETRAG3 nicht numerisch",
				"BW02540_RESERVE ungleich Grundstellung",
				"BW02540-ZBF nicht nummerisch",
				"BW02542 ZBF ungleich Grundstellung",
				"BW02550 VORZEICHEN23 ungleich '+' und '-'",
				"BW02550_VORZEICHEN '+' oder '-'",
				"BW02560 ZAHLBETRAG/GUTHABEN nicht numerisch",
				"BW02560_BETRAG2 nicht numerisch",
				"BW02570 NAME 1 ist leer",
				"BW02570_VORZEICHEN BETRAG3 '+' oder '-'",
				"BW02580 PLZ nicht Grundstellung",
				"BW02580_BETRAG3 nicht numerisch",
				"BW02590 ORT nicht Grundstellung",
				"BW02590_VORZEICHEN SUMME '+' oder '-'",
				"BW02600 VERARMERKM ungleich Grundstellung, S, E & X",
				"BW02600_SUMME nicht numerisch",
				"BW02602_SUMME leer",
				"BW02610 BEITRSATZ-ALLG nicht nummerisch",
				"BW02610_VORZEICHEN KV-BEITR1SA '+' oder '-'",
				"BW02610.DS-ID unzulaessige Zeichen",
				"BW02620 BEITRSATZ-ERHOEHT nicht nummerisch",
				"BW02620_KVBEITR1SA nicht numerisch",
				"BW02620-RESERVE ungleich Grundstellung",
				"BW02622_KVBEITR1SA ist nicht vorhanden oder weicht ab",
				"BW02622-KVBEITR1SA ist nicht vorhanden",
				"BW02624 KVBEITR1 und KVBEITR1SA nicht identisch",
				"BW02625 BEITRSATZ-ERHOEHT ZEITRAUMBEGINN > 31.12.2008",
				"BW02630 BEITRAGSATZ-ERMAESSIGT nicht nummerisch",
				"BW02630_VORZEICHEN KV-BEITR3SA '+' oder '-'",
				"BW02640 RECHTSKREIS KENNZ ungleich 'W' oder 'O'",
				"BW02640_KVBEITR3SA nicht numerisch",
				"BW02640-RESERVE ungleich Grundstellung",
				"BW02642_KVBEITR3SA ist nicht vorhanden oder weicht ab",
				"BW02642-KVBEITR3SA ist nicht vorhanden",
				"BW02644 KVBEITR3 und KVBEITR3SA nicht identisch",
				"BW02650 UMLAGE-KENNZ ungleich '0' und '1'",
				"BW02650_VORZEICHEN SUMME '+' oder '-'",
				"BW02660 ERSTELLDAT nicht numerisch",
				"BW02660_KVBEITRF-SA nicht numerisch",
				"BW02660-RESERVE ungleich Grundstellung",
				"BW02662_KVBEITRF-SA ist nicht vorhanden oder weicht ab",
				"BW02662-KVBEITRFSA ist nicht vorhanden",
				"BW02664 KVBEITRF und KVBEITRFSA nicht identisch",
				"BW02665 ERSTELLDAT logisch falsch",
				"BW02670 LAUFNR nicht numerisch",
				"BW02670_NAME1 ARBEITGEBER leer",
				"BW02680 VERSIONSNR Nummer unzulaessig",
				"BW02680_Laenderkennzeichen unzulaessig",
				"BW02685 VERSIONSNR Nummer ungleich 08",
				"BW02690 WAEHRKENNZ ungleich 'E'",
				"BW02690_PLZ-ARBEITGEBER leer",
				"BW02692_Unzulaessige PLZ-ARBEITGEBER bei Inlandsanschrift",
				"BW02694_Unzulaessiges Zeichen im Feld PLZ-ARBEITGEBER",
				"BW02696_Unzulaessige Zeichenverwendung im Feld PLZ-Arbeitgeber",
				"BW02700 VORZEICHEN24 ungleich '+' und '-'",
				"BW02700_ORT-ARBEITGEBER leer",
				"BW02710 BEITRAG nicht numerisch",
				"BW02710_KENNZEICHEN VERARBEITUNGSMERKMAL nicht Blank, 'S','E' oder'X'",
				"BW02710-KENNZEICHEN VERARBEITUNGSMERKMAL nicht Blank oder 'S'",
				"BW02712_KENNZEICHEN VERARBEITUNGSMERKMAL ungleich Blank, 'S','E' oder'X'",
				"BW02720 SATZENDE ungleich 'E' oder Grundstellung",
				"BW02720_BEITRAGSSATZ ALLGEM nicht numerisch",
				"BW02730_BEITRAGSSATZ ERHOEHT nicht numerisch",
				"BW02732_BEITRAGSSATZ ERHOEHT nicht Grundstellung",
				"BW02740_BEITRAGSSATZ ERMAESSIGT nicht numerisch",
				"BW02750_KENNZEICHEN RECHTSKREIS ungleich 'W' oder 'O'",
				"BW02760_KENNZEICHEN UMLAGE ungleich '0' oder '1'",
				"BW02770_LAUFENDE NR nicht numerisch",
				"BW02780_WAEHRUNGS-KENNZ ungleich 'E'",
				"BW02790_VORZEICHEN ungleich '+' oder '-'",
				"BW02800_BEITRAG nicht numerisch",
				"BW02802_BEITRAG nur bei KBS nach 31.03.2003 zulaessig.",
				"BW02802-BEITRAG nur bei KBS zulaessig.",
				"BW02v01 KENNUNG ungleich BW02",
				"BW02v20 VERFAHREN ungleich 'BWNAC'",
				"BW02v30 ABSENDERNUMMER fehlerhaft",
				"BW02v50_FEHLER-KZ groesser 0, FEAN ungleich 1-9",
				"BW02P02 ZWS Zwischensumme falsch",
				"BW02P03 SUM Summe falsch",
				"DBFE910 Gesamtlaenge DBFE falsch",
				"DBFE001 KENNUNG ungleich DBFE",
				"NCSZv01 KENNUNG ungleich NCSZ",
				"NCSZv10 VERFAHRENSMERKMAL ungleich Inhalt im VOSZ",
				"NCSZv20 ABSENDERNUMMER ungleich ABSENDERNUMMER im VOSZ",
				"NCSZv30 EMPFAENGERNUMMER ungleich EMPFAENGERNUMMER im VOSZ",
				"NCSZv40 DATUM-ERSTELLUNG ungleich Inhalt im VOSZ",
				"NCSZv45 DATUM-ERSTELLUNG nicht numerisch",
				"NCSZv50 LFD-DATEI-NR ungleich Inhalt im VOSZ",
				"NCSZv55 LFD-DATEI-NR nicht numerisch",
				"NCSZv60 ANZAHL-SAETZE fehlerhaft",
				"NCSZv65 ANZAHL-SAETZE nicht numerisch",
				"NCSZv70 VORZEICHEN ungleich '+' oder '-'",
				"NCSZv70_VERSIONS-NR nicht numerisch",
				"NCSZv70-VERSION-NR ungleich '01'",
				"NCSZv72 SUMZAHL nicht nummerisch",
				"NCSZv75 VERSION-NR ungleich '06'",
				"NCSZv75_VERSIONS-NR nicht numerisch",
				"NCSZv74 SUMZAHL Summenaddition ist fehlerhaft",
				"NCSZv76 RESERVE ungleich Grundstellung",
				"NCSZv80 VERSIONS-NR ungleich '05' oder nicht zulaessig",
				"NCSZv80_VERSIONS-NR ungleich '06'",
				"NCSZv85 VERSIONS-NR nicht numerisch",
				"NCSZv90 SATZENDE ungleich 'E' oder Grundstellung",
				"NCSZv99 Laenge NCSZ falsch, Abbruch"
			};
		}

		/// <summary>
		/// The first VOSZ constant is 0, and the codes climb by one with no gaps up to 302. Each
		/// constant is therefore a direct array index. For example, PFD_SVCHK_SELRETOR_VOSZV99 = 13
		/// reads ErrorMessages[13], which is the entry whose text starts with "VOSZv99". Any value
		/// outside 0 to 302 used as an index makes the array access throw IndexOutOfRangeException.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_VOSZV01 = 0;

		public const int PFD_SVCHK_SELRETOR_VOSZV10 = 1;

		public const int PFD_SVCHK_SELRETOR_VOSZV20 = 2;

		public const int PFD_SVCHK_SELRETOR_VOSZV30 = 3;

		public const int PFD_SVCHK_SELRETOR_VOSZV35 = 4;

		public const int PFD_SVCHK_SELRETOR_VOSZV40 = 5;

		public const int PFD_SVCHK_SELRETOR_VOSZV44 = 6;

		public const int PFD_SVCHK_SELRETOR_VOSZV50 = 7;

		public const int PFD_SVCHK_SELRETOR_VOSZV52 = 8;

		public const int PFD_SVCHK_SELRETOR_VOSZV60 = 9;

		public const int PFD_SVCHK_SELRETOR_VOSZV70 = 10;

		public const int PFD_SVCHK_SELRETOR_VOSZV72 = 11;

		public const int PFD_SVCHK_SELRETOR_VOSZV90 = 12;

		public const int PFD_SVCHK_SELRETOR_VOSZV99 = 13;

		/// <summary>
		/// The DSKO block starts at 14, directly after the last VOSZ entry at 13. Any entry
		/// inserted earlier in the array would push this boundary, and every constant from here to
		/// 302 would have to move by the same amount.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_DSKO004 = 14;

		public const int PFD_SVCHK_SELRETOR_DSKO040 = 15;

		public const int PFD_SVCHK_SELRETOR_DSKO042 = 16;

		public const int PFD_SVCHK_SELRETOR_DSKO050 = 17;

		public const int PFD_SVCHK_SELRETOR_DSKO052 = 18;

		public const int PFD_SVCHK_SELRETOR_DSKO054 = 19;

		public const int PFD_SVCHK_SELRETOR_DSKO056 = 20;

		public const int PFD_SVCHK_SELRETOR_DSKO060 = 21;

		public const int PFD_SVCHK_SELRETOR_DSKO062 = 22;

		public const int PFD_SVCHK_SELRETOR_DSKO070 = 23;

		public const int PFD_SVCHK_SELRETOR_DSKO072 = 24;

		public const int PFD_SVCHK_SELRETOR_DSKO500 = 25;

		public const int PFD_SVCHK_SELRETOR_DSKO530 = 26;

		public const int PFD_SVCHK_SELRETOR_DSKO540 = 27;

		public const int PFD_SVCHK_SELRETOR_DSKO570 = 28;

		public const int PFD_SVCHK_SELRETOR_DSKO580 = 29;

		public const int PFD_SVCHK_SELRETOR_DSKO590 = 30;

		public const int PFD_SVCHK_SELRETOR_DSKO605 = 31;

		/// <summary>
		/// The entries at 32 and 33 carry identical text after their codes. Only the
		/// seven-character code at the start, and the constant used to fetch it, tell them apart. A
		/// caller that matches messages by comparing their text rather than by index cannot
		/// distinguish these two checks.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_DSKO610 = 32;

		public const int PFD_SVCHK_SELRETOR_DSKO612 = 33;

		public const int PFD_SVCHK_SELRETOR_DSKO620 = 34;

		public const int PFD_SVCHK_SELRETOR_DSKO630 = 35;

		/// <summary>
		/// The _V9 suffix goes with the entries whose code is followed by an underscore rather than
		/// a space. Here, 35 is "DSKO630 …" and 36 is "DSKO630_…". The same pairing holds across
		/// the BW02 and NCSZ blocks, so the separator in the text shows which constant owns an
		/// entry.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_DSKO630_V9 = 36;

		public const int PFD_SVCHK_SELRETOR_DSKO900 = 37;

		public const int PFD_SVCHK_SELRETOR_DSKO910 = 38;

		public const int PFD_SVCHK_SELRETOR_DSKOE40 = 39;

		public const int PFD_SVCHK_SELRETOR_DSKOV01 = 40;

		public const int PFD_SVCHK_SELRETOR_DSKOV05 = 41;

		public const int PFD_SVCHK_SELRETOR_DSKOV15 = 42;

		public const int PFD_SVCHK_SELRETOR_DSKOV20 = 43;

		public const int PFD_SVCHK_SELRETOR_DSKOV50 = 44;

		public const int PFD_SVCHK_SELRETOR_DSKOV52 = 45;

		public const int PFD_SVCHK_SELRETOR_DSKOV80 = 46;

		public const int PFD_SVCHK_SELRETOR_DSKOV82 = 47;

		public const int PFD_SVCHK_SELRETOR_DSKOV84 = 48;

		public const int PFD_SVCHK_SELRETOR_DSKOV86 = 49;

		/// <summary>
		/// The BW02 block starts at 50 and is the largest, running to 277. Many BW02 checks appear
		/// twice in a row: once with a space after the code, and once with an underscore that pairs
		/// with a _V9 constant. That is why nearly every plain constant here is immediately
		/// followed by its _V9 partner at the next index.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_BW02010 = 50;

		public const int PFD_SVCHK_SELRETOR_BW02010_V9 = 51;

		public const int PFD_SVCHK_SELRETOR_BW02020 = 52;

		public const int PFD_SVCHK_SELRETOR_BW02030 = 53;

		public const int PFD_SVCHK_SELRETOR_BW02032 = 54;

		public const int PFD_SVCHK_SELRETOR_BW02034 = 55;

		public const int PFD_SVCHK_SELRETOR_BW02040 = 56;

		public const int PFD_SVCHK_SELRETOR_BW02050 = 57;

		public const int PFD_SVCHK_SELRETOR_BW02050_V9 = 58;

		public const int PFD_SVCHK_SELRETOR_BW02052 = 59;

		/// <summary>
		/// The _V9B suffix goes with entries whose code is followed by a hyphen. The four BW02052
		/// variants show all the forms side by side. Index 59 uses a space, 60 a hyphen (_V9B), 61
		/// an underscore (_V9) and 62 a dot (_V12). Their order in the array, not the suffix, fixes
		/// their numbers.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_BW02052_V9B = 60;

		public const int PFD_SVCHK_SELRETOR_BW02052_V9 = 61;

		/// <summary>
		/// The _V12 suffix goes with entries whose code is followed by a dot. Only three such
		/// entries exist: 62, 85 and 218. Each sits in array order among the other variants of the
		/// same check number.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_BW02052_V12 = 62;

		public const int PFD_SVCHK_SELRETOR_BW02060 = 63;

		public const int PFD_SVCHK_SELRETOR_BW02060_V9 = 64;

		public const int PFD_SVCHK_SELRETOR_BW02062 = 65;

		public const int PFD_SVCHK_SELRETOR_BW02064 = 66;

		public const int PFD_SVCHK_SELRETOR_BW02066 = 67;

		/// <summary>
		/// The constants follow array order, not the numeric order of their check codes. BW02066 is
		/// 67 and BW02065 is 68, because the text for 066 comes before 065 in the array. Sorting
		/// either list by code would break the pairing.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_BW02065 = 68;

		public const int PFD_SVCHK_SELRETOR_BW02070 = 69;

		public const int PFD_SVCHK_SELRETOR_BW02070_V9 = 70;

		public const int PFD_SVCHK_SELRETOR_BW02072 = 71;

		public const int PFD_SVCHK_SELRETOR_BW02074 = 72;

		public const int PFD_SVCHK_SELRETOR_BW02080 = 73;

		public const int PFD_SVCHK_SELRETOR_BW02080_V9 = 74;

		public const int PFD_SVCHK_SELRETOR_BW02082 = 75;

		public const int PFD_SVCHK_SELRETOR_BW02084 = 76;

		public const int PFD_SVCHK_SELRETOR_BW02086 = 77;

		public const int PFD_SVCHK_SELRETOR_BW02090 = 78;

		public const int PFD_SVCHK_SELRETOR_BW02090_V9 = 79;

		public const int PFD_SVCHK_SELRETOR_BW02092 = 80;

		public const int PFD_SVCHK_SELRETOR_BW02094 = 81;

		public const int PFD_SVCHK_SELRETOR_BW02096 = 82;

		public const int PFD_SVCHK_SELRETOR_BW02100 = 83;

		public const int PFD_SVCHK_SELRETOR_BW02100_V9 = 84;

		public const int PFD_SVCHK_SELRETOR_BW02100_V12 = 85;

		public const int PFD_SVCHK_SELRETOR_BW02100_V9B = 86;

		public const int PFD_SVCHK_SELRETOR_BW02102 = 87;

		public const int PFD_SVCHK_SELRETOR_BW02102_V9 = 88;

		public const int PFD_SVCHK_SELRETOR_BW02104 = 89;

		public const int PFD_SVCHK_SELRETOR_BW02106 = 90;

		public const int PFD_SVCHK_SELRETOR_BW02110 = 91;

		public const int PFD_SVCHK_SELRETOR_BW02110_V9 = 92;

		public const int PFD_SVCHK_SELRETOR_BW02120 = 93;

		public const int PFD_SVCHK_SELRETOR_BW02120_V9 = 94;

		public const int PFD_SVCHK_SELRETOR_BW02122 = 95;

		public const int PFD_SVCHK_SELRETOR_BW02130 = 96;

		public const int PFD_SVCHK_SELRETOR_BW02130_V9 = 97;

		public const int PFD_SVCHK_SELRETOR_BW02132_V9 = 98;

		public const int PFD_SVCHK_SELRETOR_BW02134_V9 = 99;

		public const int PFD_SVCHK_SELRETOR_BW02135 = 100;

		public const int PFD_SVCHK_SELRETOR_BW02136_V9 = 101;

		public const int PFD_SVCHK_SELRETOR_BW02140 = 102;

		public const int PFD_SVCHK_SELRETOR_BW02140_V9 = 103;

		public const int PFD_SVCHK_SELRETOR_BW02142_V9 = 104;

		public const int PFD_SVCHK_SELRETOR_BW02144_V9 = 105;

		public const int PFD_SVCHK_SELRETOR_BW02146_V9 = 106;

		/// <summary>
		/// Plain BW02146 is 107 and comes after BW02146_V9 at 106, again because the array lists
		/// the underscore variant first. Index 113 holds BW02145, placed after the hyphen group 109
		/// to 112. Adding a new 14x check therefore means choosing its array slot first and then
		/// deriving the constant from that slot.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_BW02146 = 107;

		public const int PFD_SVCHK_SELRETOR_BW02148_V9 = 108;

		public const int PFD_SVCHK_SELRETOR_BW02142_V9B = 109;

		public const int PFD_SVCHK_SELRETOR_BW02144_V9B = 110;

		public const int PFD_SVCHK_SELRETOR_BW02146_V9B = 111;

		public const int PFD_SVCHK_SELRETOR_BW02148_V9B = 112;

		/// <summary>
		/// Index 113 separates the two runs of BW0214x entries. Entries 104 to 108 use the
		/// underscore form and 109 to 112 the hyphen form, and this constant belongs to neither
		/// run. The lookup sees no relation between these neighbours beyond their positions.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_BW02145 = 113;

		public const int PFD_SVCHK_SELRETOR_BW02150 = 114;

		public const int PFD_SVCHK_SELRETOR_BW02150_V9 = 115;

		public const int PFD_SVCHK_SELRETOR_BW02160 = 116;

		public const int PFD_SVCHK_SELRETOR_BW02160_V9 = 117;

		public const int PFD_SVCHK_SELRETOR_BW02170 = 118;

		public const int PFD_SVCHK_SELRETOR_BW02170_V9 = 119;

		public const int PFD_SVCHK_SELRETOR_BW02180 = 120;

		public const int PFD_SVCHK_SELRETOR_BW02180_V9 = 121;

		public const int PFD_SVCHK_SELRETOR_BW02182_V9 = 122;

		public const int PFD_SVCHK_SELRETOR_BW02190 = 123;

		public const int PFD_SVCHK_SELRETOR_BW02190_V9 = 124;

		public const int PFD_SVCHK_SELRETOR_BW02200 = 125;

		public const int PFD_SVCHK_SELRETOR_BW02200_V9 = 126;

		public const int PFD_SVCHK_SELRETOR_BW02210 = 127;

		public const int PFD_SVCHK_SELRETOR_BW02210_V9 = 128;

		public const int PFD_SVCHK_SELRETOR_BW02220 = 129;

		public const int PFD_SVCHK_SELRETOR_BW02220_V9 = 130;

		public const int PFD_SVCHK_SELRETOR_BW02230 = 131;

		public const int PFD_SVCHK_SELRETOR_BW02230_V9 = 132;

		public const int PFD_SVCHK_SELRETOR_BW02240 = 133;

		public const int PFD_SVCHK_SELRETOR_BW02240_V9 = 134;

		public const int PFD_SVCHK_SELRETOR_BW02250 = 135;

		public const int PFD_SVCHK_SELRETOR_BW02250_V9 = 136;

		public const int PFD_SVCHK_SELRETOR_BW02260 = 137;

		public const int PFD_SVCHK_SELRETOR_BW02260_V9 = 138;

		public const int PFD_SVCHK_SELRETOR_BW02260_V9B = 139;

		public const int PFD_SVCHK_SELRETOR_BW02262 = 140;

		/// <summary>
		/// Here the underscore variant comes before the plain one. BW02270_V9 is 141 and BW02270 is
		/// 142, the reverse of most other pairs in the block. This matches the two strings as
		/// listed, so code must not assume that a _V9 constant is always one greater than its plain
		/// partner.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_BW02270_V9 = 141;

		public const int PFD_SVCHK_SELRETOR_BW02270 = 142;

		public const int PFD_SVCHK_SELRETOR_BW02280 = 143;

		public const int PFD_SVCHK_SELRETOR_BW02280_V9 = 144;

		public const int PFD_SVCHK_SELRETOR_BW02290 = 145;

		public const int PFD_SVCHK_SELRETOR_BW02290_V9 = 146;

		public const int PFD_SVCHK_SELRETOR_BW02300 = 147;

		public const int PFD_SVCHK_SELRETOR_BW02300_V9 = 148;

		public const int PFD_SVCHK_SELRETOR_BW02310 = 149;

		public const int PFD_SVCHK_SELRETOR_BW02310_V9 = 150;

		public const int PFD_SVCHK_SELRETOR_BW02320 = 151;

		public const int PFD_SVCHK_SELRETOR_BW02320_V9 = 152;

		public const int PFD_SVCHK_SELRETOR_BW02330 = 153;

		public const int PFD_SVCHK_SELRETOR_BW02330_V9 = 154;

		public const int PFD_SVCHK_SELRETOR_BW02340 = 155;

		public const int PFD_SVCHK_SELRETOR_BW02340_V9 = 156;

		public const int PFD_SVCHK_SELRETOR_BW02350 = 157;

		public const int PFD_SVCHK_SELRETOR_BW02350_V9 = 158;

		public const int PFD_SVCHK_SELRETOR_BW02360 = 159;

		public const int PFD_SVCHK_SELRETOR_BW02360_V9 = 160;

		public const int PFD_SVCHK_SELRETOR_BW02370 = 161;

		public const int PFD_SVCHK_SELRETOR_BW02370_V9 = 162;

		public const int PFD_SVCHK_SELRETOR_BW02380 = 163;

		public const int PFD_SVCHK_SELRETOR_BW02380_V9 = 164;

		public const int PFD_SVCHK_SELRETOR_BW02390 = 165;

		public const int PFD_SVCHK_SELRETOR_BW02390_V9 = 166;

		public const int PFD_SVCHK_SELRETOR_BW02400 = 167;

		public const int PFD_SVCHK_SELRETOR_BW02400_V9 = 168;

		public const int PFD_SVCHK_SELRETOR_BW02402_V9 = 169;

		public const int PFD_SVCHK_SELRETOR_BW02402_V9B = 170;

		public const int PFD_SVCHK_SELRETOR_BW02410 = 171;

		public const int PFD_SVCHK_SELRETOR_BW02410_V9 = 172;

		public const int PFD_SVCHK_SELRETOR_BW02420 = 173;

		public const int PFD_SVCHK_SELRETOR_BW02420_V9 = 174;

		public const int PFD_SVCHK_SELRETOR_BW02422_V9 = 175;

		public const int PFD_SVCHK_SELRETOR_BW02422_V9B = 176;

		public const int PFD_SVCHK_SELRETOR_BW02430 = 177;

		public const int PFD_SVCHK_SELRETOR_BW02430_V9 = 178;

		public const int PFD_SVCHK_SELRETOR_BW02440 = 179;

		public const int PFD_SVCHK_SELRETOR_BW02440_V9 = 180;

		public const int PFD_SVCHK_SELRETOR_BW02450 = 181;

		public const int PFD_SVCHK_SELRETOR_BW02450_V9 = 182;

		public const int PFD_SVCHK_SELRETOR_BW02460 = 183;

		public const int PFD_SVCHK_SELRETOR_BW02460_V9 = 184;

		public const int PFD_SVCHK_SELRETOR_BW02470 = 185;

		public const int PFD_SVCHK_SELRETOR_BW02470_V9 = 186;

		public const int PFD_SVCHK_SELRETOR_BW02480 = 187;

		public const int PFD_SVCHK_SELRETOR_BW02480_V9 = 188;

		public const int PFD_SVCHK_SELRETOR_BW02490 = 189;

		public const int PFD_SVCHK_SELRETOR_BW02490_V9 = 190;

		public const int PFD_SVCHK_SELRETOR_BW02500 = 191;

		public const int PFD_SVCHK_SELRETOR_BW02500_V9 = 192;

		public const int PFD_SVCHK_SELRETOR_BW02510 = 193;

		public const int PFD_SVCHK_SELRETOR_BW02510_V9 = 194;

		public const int PFD_SVCHK_SELRETOR_BW02520 = 195;

		public const int PFD_SVCHK_SELRETOR_BW02520_V9 = 196;

		public const int PFD_SVCHK_SELRETOR_BW02530 = 197;

		public const int PFD_SVCHK_SELRETOR_BW02530_V9 = 198;

		public const int PFD_SVCHK_SELRETOR_BW02540 = 199;

		public const int PFD_SVCHK_SELRETOR_BW02540_V9 = 200;

		public const int PFD_SVCHK_SELRETOR_BW02540_V9B = 201;

		public const int PFD_SVCHK_SELRETOR_BW02542 = 202;

		public const int PFD_SVCHK_SELRETOR_BW02550 = 203;

		public const int PFD_SVCHK_SELRETOR_BW02550_V9 = 204;

		public const int PFD_SVCHK_SELRETOR_BW02560 = 205;

		public const int PFD_SVCHK_SELRETOR_BW02560_V9 = 206;

		public const int PFD_SVCHK_SELRETOR_BW02570 = 207;

		public const int PFD_SVCHK_SELRETOR_BW02570_V9 = 208;

		public const int PFD_SVCHK_SELRETOR_BW02580 = 209;

		public const int PFD_SVCHK_SELRETOR_BW02580_V9 = 210;

		public const int PFD_SVCHK_SELRETOR_BW02590 = 211;

		public const int PFD_SVCHK_SELRETOR_BW02590_V9 = 212;

		public const int PFD_SVCHK_SELRETOR_BW02600 = 213;

		public const int PFD_SVCHK_SELRETOR_BW02600_V9 = 214;

		public const int PFD_SVCHK_SELRETOR_BW02602_V9 = 215;

		public const int PFD_SVCHK_SELRETOR_BW02610 = 216;

		public const int PFD_SVCHK_SELRETOR_BW02610_V9 = 217;

		public const int PFD_SVCHK_SELRETOR_BW02610_V12 = 218;

		public const int PFD_SVCHK_SELRETOR_BW02620 = 219;

		public const int PFD_SVCHK_SELRETOR_BW02620_V9 = 220;

		public const int PFD_SVCHK_SELRETOR_BW02620_V9B = 221;

		public const int PFD_SVCHK_SELRETOR_BW02622_V9 = 222;

		public const int PFD_SVCHK_SELRETOR_BW02622_V9B = 223;

		public const int PFD_SVCHK_SELRETOR_BW02624 = 224;

		public const int PFD_SVCHK_SELRETOR_BW02625 = 225;

		public const int PFD_SVCHK_SELRETOR_BW02630 = 226;

		public const int PFD_SVCHK_SELRETOR_BW02630_V9 = 227;

		public const int PFD_SVCHK_SELRETOR_BW02640 = 228;

		public const int PFD_SVCHK_SELRETOR_BW02640_V9 = 229;

		public const int PFD_SVCHK_SELRETOR_BW02640_V9B = 230;

		public const int PFD_SVCHK_SELRETOR_BW02642_V9 = 231;

		public const int PFD_SVCHK_SELRETOR_BW02642_V9B = 232;

		public const int PFD_SVCHK_SELRETOR_BW02644 = 233;

		public const int PFD_SVCHK_SELRETOR_BW02650 = 234;

		public const int PFD_SVCHK_SELRETOR_BW02650_V9 = 235;

		public const int PFD_SVCHK_SELRETOR_BW02660 = 236;

		public const int PFD_SVCHK_SELRETOR_BW02660_V9 = 237;

		public const int PFD_SVCHK_SELRETOR_BW02660_V9B = 238;

		public const int PFD_SVCHK_SELRETOR_BW02662_V9 = 239;

		public const int PFD_SVCHK_SELRETOR_BW02662_V9B = 240;

		public const int PFD_SVCHK_SELRETOR_BW02664 = 241;

		public const int PFD_SVCHK_SELRETOR_BW02665 = 242;

		public const int PFD_SVCHK_SELRETOR_BW02670 = 243;

		public const int PFD_SVCHK_SELRETOR_BW02670_V9 = 244;

		public const int PFD_SVCHK_SELRETOR_BW02680 = 245;

		public const int PFD_SVCHK_SELRETOR_BW02680_V9 = 246;

		public const int PFD_SVCHK_SELRETOR_BW02685 = 247;

		public const int PFD_SVCHK_SELRETOR_BW02690 = 248;

		public const int PFD_SVCHK_SELRETOR_BW02690_V9 = 249;

		public const int PFD_SVCHK_SELRETOR_BW02692_V9 = 250;

		public const int PFD_SVCHK_SELRETOR_BW02694_V9 = 251;

		public const int PFD_SVCHK_SELRETOR_BW02696_V9 = 252;

		public const int PFD_SVCHK_SELRETOR_BW02700 = 253;

		public const int PFD_SVCHK_SELRETOR_BW02700_V9 = 254;

		public const int PFD_SVCHK_SELRETOR_BW02710 = 255;

		public const int PFD_SVCHK_SELRETOR_BW02710_V9 = 256;

		public const int PFD_SVCHK_SELRETOR_BW02710_V9B = 257;

		public const int PFD_SVCHK_SELRETOR_BW02712_V9 = 258;

		public const int PFD_SVCHK_SELRETOR_BW02720 = 259;

		public const int PFD_SVCHK_SELRETOR_BW02720_V9 = 260;

		public const int PFD_SVCHK_SELRETOR_BW02730_V9 = 261;

		public const int PFD_SVCHK_SELRETOR_BW02732_V9 = 262;

		public const int PFD_SVCHK_SELRETOR_BW02740_V9 = 263;

		public const int PFD_SVCHK_SELRETOR_BW02750_V9 = 264;

		public const int PFD_SVCHK_SELRETOR_BW02760_V9 = 265;

		public const int PFD_SVCHK_SELRETOR_BW02770_V9 = 266;

		public const int PFD_SVCHK_SELRETOR_BW02780_V9 = 267;

		public const int PFD_SVCHK_SELRETOR_BW02790_V9 = 268;

		public const int PFD_SVCHK_SELRETOR_BW02800_V9 = 269;

		public const int PFD_SVCHK_SELRETOR_BW02802_V9 = 270;

		public const int PFD_SVCHK_SELRETOR_BW02802_V9B = 271;

		public const int PFD_SVCHK_SELRETOR_BW02V01 = 272;

		public const int PFD_SVCHK_SELRETOR_BW02V20 = 273;

		public const int PFD_SVCHK_SELRETOR_BW02V30 = 274;

		public const int PFD_SVCHK_SELRETOR_BW02V50_V9 = 275;

		/// <summary>
		/// The two entries at 276 and 277 use a capital P in the code where most others use a
		/// lower-case v. They are the last BW02 entries, so the block ends at 277 and the DBFE
		/// block starts at 278.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_BW02P02 = 276;

		public const int PFD_SVCHK_SELRETOR_BW02P03 = 277;

		/// <summary>
		/// The DBFE block holds only two entries, 278 and 279. Their order is the reverse of their
		/// numeric codes, with 910 before 001, which again shows that positions come from the array
		/// layout and not from the check numbers.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_DBFE910 = 278;

		public const int PFD_SVCHK_SELRETOR_DBFE001 = 279;

		/// <summary>
		/// The NCSZ block runs from 280 to the end of the array at 302. It mixes space, underscore
		/// and hyphen forms. For example, NCSZV70, NCSZV70_V9 and NCSZV70_V9B are 290, 291 and 292
		/// and pick out the three "NCSZv70" entries in that order.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_NCSZV01 = 280;

		public const int PFD_SVCHK_SELRETOR_NCSZV10 = 281;

		public const int PFD_SVCHK_SELRETOR_NCSZV20 = 282;

		public const int PFD_SVCHK_SELRETOR_NCSZV30 = 283;

		public const int PFD_SVCHK_SELRETOR_NCSZV40 = 284;

		public const int PFD_SVCHK_SELRETOR_NCSZV45 = 285;

		public const int PFD_SVCHK_SELRETOR_NCSZV50 = 286;

		public const int PFD_SVCHK_SELRETOR_NCSZV55 = 287;

		public const int PFD_SVCHK_SELRETOR_NCSZV60 = 288;

		public const int PFD_SVCHK_SELRETOR_NCSZV65 = 289;

		public const int PFD_SVCHK_SELRETOR_NCSZV70 = 290;

		public const int PFD_SVCHK_SELRETOR_NCSZV70_V9 = 291;

		public const int PFD_SVCHK_SELRETOR_NCSZV70_V9B = 292;

		public const int PFD_SVCHK_SELRETOR_NCSZV72 = 293;

		public const int PFD_SVCHK_SELRETOR_NCSZV75 = 294;

		public const int PFD_SVCHK_SELRETOR_NCSZV75_V9 = 295;

		/// <summary>
		/// NCSZV74 is 296 and comes after NCSZV75 and NCSZV75_V9 at 294 and 295. This is because
		/// the "NCSZv74" text follows both "NCSZv75" entries in the array.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_NCSZV74 = 296;

		public const int PFD_SVCHK_SELRETOR_NCSZV76 = 297;

		public const int PFD_SVCHK_SELRETOR_NCSZV80 = 298;

		public const int PFD_SVCHK_SELRETOR_NCSZV80_V9 = 299;

		public const int PFD_SVCHK_SELRETOR_NCSZV85 = 300;

		public const int PFD_SVCHK_SELRETOR_NCSZV90 = 301;

		/// <summary>
		/// This is the highest constant and indexes the last array entry, so the array holds 303
		/// messages for codes 0 to 302. A new message appended after it would get 303, and a
		/// matching constant would need to be added here.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_NCSZV99 = 302;

		/// <summary>
		/// The Modifiers attribute from IKVM.Attributes marks this property to Java code as a
		/// public static final member. Java callers then see what looks like a constant field,
		/// while .NET callers see a read-only property. Neither view offers a setter, so the
		/// reference cannot be replaced from outside. The array's elements can still be changed.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static string[] m_strPfdSvchkSelretorError
		{
            // HideFromJava keeps this accessor out of the Java-visible member list. Java code
            // reaches the value only through the field-like view that the Modifiers attribute
            // describes, not as a separately callable getter method.
            [HideFromJava]
			get
			{
				// The getter returns the stored array reference itself, with no copy. Every caller
				// therefore shares one array, and a write to an element through any caller changes
				// the text that all later lookups see. Reading this property is also a static
				// member access, so the first read triggers the static constructor and never sees
				// a null array.
				return SelretorError.ErrorMessages;
			}
		}

		/// <summary>
		/// This is the backing store for m_strPfdSvchkSelretorError. Only the static constructor assigns
		/// it, and it keeps that single array for the lifetime of the application domain.
		/// </summary>
		internal static string[] ErrorMessages;
	}
}
