/*
 * Holds a fixed catalogue of message texts as string constants on an internal interface, so code
 * in the assembly refers to them as DBFE.NAME without any instance. Every value has the same
 * layout: the letters DBFE, a seven-character code equal to the constant's own name, one space,
 * then a German description padded with trailing spaces to 76 characters. The DSKO texts name
 * fields such as VERNR, ED, NAME1 and EMAIL-AP, and the BW03 texts name fields such as
 * ABSENDERNUMMER, ZEITRAUM-BEGINN and the sign and sum fields. NCSZH10 closes the list with a
 * success text.
 */
namespace kernpruefung.bnz;

/// <summary>
/// Declares no members to implement, only constants, so it serves purely as a named scope; being
/// const, each value is fixed at compile time and substituted wherever it is used.
/// </summary>
internal interface DBFE
{
    /// <summary>
    /// The fixed layout allows slicing by position: characters 1 to 4 are DBFE, 5 to 11 the code
    /// (here DSKO004), 12 a space, and 13 onward the text. A new entry keeps its columns in line
    /// with the rest only if it is padded to the same 76 characters and named after its code.
    /// </summary>
    public const string DSKO004 = "DBFEDSKO004 KE unzulässig für diesen Absender (VFMM im VOSZ)                ";
    /// <summary>
    /// In the lower DSKO range the tens digit selects the field and the unit digit the individual
    /// check: 040/042 for VERNR, 050 to 056 for ED, 060/062 for FEKZ, 070/072 for FEAN.
    /// </summary>
    public const string DSKO040 = "DBFEDSKO040 VERNR nicht numerisch                                           ";
    public const string DSKO042 = "DBFEDSKO042 VERNR nicht zugelassen                                          ";
    public const string DSKO050 = "DBFEDSKO050 ED nicht numerisch                                              ";
    public const string DSKO052 = "DBFEDSKO052 ED logisch falsch                                               ";
    public const string DSKO054 = "DBFEDSKO054 ED größer Verarbeitungsdatum                                    ";
    public const string DSKO056 = "DBFEDSKO056 ED (Uhrzeit) logisch falsch                                     ";
    public const string DSKO060 = "DBFEDSKO060 FEKZ nicht numerisch                                            ";
    public const string DSKO062 = "DBFEDSKO062 FEKZ ungleich 0 oder 1                                          ";
    public const string DSKO070 = "DBFEDSKO070 FEAN nicht numerisch                                            ";
    /// <summary>
    /// Unlike the single-field texts above it, DSKO072 relates two fields, flagging a non-zero FEAN
    /// together with an FEKZ of 0.
    /// </summary>
    public const string DSKO072 = "DBFEDSKO072 FEAN ungleich 0, FEKZ gleich 0                                  ";
    /// <summary>
    /// From DSKO500 the texts move from numeric and date fields to name, address and contact
    /// fields, mostly reporting an empty value.
    /// </summary>
    public const string DSKO500 = "DBFEDSKO500 NAME1 ist leer                                                  ";
    public const string DSKO530 = "DBFEDSKO530 PLZ ist leer                                                    ";
    public const string DSKO540 = "DBFEDSKO540 ORT ist leer                                                    ";
    public const string DSKO570 = "DBFEDSKO570 ANR-AP ungleich M oder W                                        ";
    public const string DSKO580 = "DBFEDSKO580 NAME-AP ist leer                                                ";
    public const string DSKO590 = "DBFEDSKO590 TEL-AP ist leer                                                 ";
    public const string DSKO605 = "DBFEDSKO605 EMAIL-AP ist leer                                               ";
    /// <summary>
    /// DSKO610 and DSKO612 carry exactly the same text, so only the code portion tells the two
    /// cases apart; any lookup or comparison has to use the code, not the description.
    /// </summary>
    public const string DSKO610 = "DBFEDSKO610 EMAIL-AP enthält unzulässige Zeichen                            ";
    public const string DSKO612 = "DBFEDSKO612 EMAIL-AP enthält unzulässige Zeichen                            ";
    public const string DSKO900 = "DBFEDSKO900 RESERVE ungleich Grundstellung (Leerzeichen)                    ";
    /// <summary>
    /// The 415 is part of the message text only; nothing in this file checks a length.
    /// </summary>
    public const string DSKO910 = "DBFEDSKO910 Zulässig ist nur die Datensatzlänge 415.                        ";
    /// <summary>
    /// The BW03 series uses the same numbering, with a round number as a field's first code and
    /// further checks on the same field after it, as DATUM ERSTELLUNG shows with 060, 062, 064 and
    /// 066.
    /// </summary>
    public const string BW03010 = "DBFEBW03010 Gesamtlänge BW03 nicht korrekt                                  ";
    public const string BW03032 = "DBFEBW03032 ABSENDERNUMMER fehlerhaft (1.3.2.2 gRS DEÜV)                    ";
    public const string BW03033 = "DBFEBW03033 ABSENDERNUMMER fehlerhaft                                       ";
    public const string BW03034 = "DBFEBW03034 ABSENDERNUMMER ungleich ABSENDERNUMMER im VOSZ                  ";
    public const string BW03040 = "DBFEBW03040 EMPFAENGERNUMMER fehlerhaft (1.3.2.2 gRS DEÜV)                  ";
    public const string BW03042 = "DBFEBW03042 EMPFAENGERNUMMER fehlerhaft                                     ";
    public const string BW03050 = "DBFEBW03050 VERSIONS-NR nicht numerisch                                     ";
    public const string BW03052 = "DBFEBW03052 VERSIONS-NR ungleich 12                                         ";
    public const string BW03060 = "DBFEBW03060 DATUM ERSTELLUNG nicht numerisch                                ";
    public const string BW03062 = "DBFEBW03062 DATUM ERSTELLUNG nicht logisch                                  ";
    public const string BW03064 = "DBFEBW03064 DATUM ERSTELLUNG größer Verarbeitungsdatum                      ";
    public const string BW03066 = "DBFEBW03066 Uhrzeit in DATUM ERSTELLUNG nicht logisch                       ";
    public const string BW03070 = "DBFEBW03070 FEHLER-KENNZ nicht numerisch                                    ";
    /// <summary>
    /// BW03072 and BW03074 both concern FEKZ but name different allowed sets, 0, 1 or 3 against 0
    /// alone, so they stay distinct codes; DSKO062 by contrast names 0 or 1.
    /// </summary>
    public const string BW03072 = "DBFEBW03072 FEKZ ungleich 0, 1 oder 3                                       ";
    public const string BW03074 = "DBFEBW03074 FEKZ ungleich 0                                                 ";
    public const string BW03080 = "DBFEBW03080 FEHLER-ANZAHL nicht numerisch                                   ";
    /// <summary>
    /// BW03082 to BW03086 link the error count to FEKZ and to the number of DBFE error blocks; the
    /// texts name 0 for a zero FEKZ and 1 to 9 for a positive one.
    /// </summary>
    public const string BW03082 = "DBFEBW03082 FEHLER-ANZAHL ungleich 0, FEKZ gleich 0                         ";
    public const string BW03084 = "DBFEBW03084 FEKZ größer 0, FEAN ungleich 1-9                                ";
    public const string BW03086 = "DBFEBW03086 FEAN ungleich Anzahl Datenbausteine DBFE-Fehler                 ";
    public const string BW03090 = "DBFEBW03090 KENNZEICHEN ART ungleich 0 oder 1                               ";
    /// <summary>
    /// BW03100 and BW03110 have identical text, like most RESERVE entries in this series, so the
    /// code is the only distinguishing part.
    /// </summary>
    public const string BW03100 = "DBFEBW03100 RESERVE ungleich Grundstellung                                  ";
    public const string BW03110 = "DBFEBW03110 RESERVE ungleich Grundstellung                                  ";
    public const string BW03120 = "DBFEBW03120 BBNR-ZA fehlerhaft (1.3.2.2 gRS DEÜV)                           ";
    public const string BW03122 = "DBFEBW03122 BBNR-ZA fehlerhaft                                              ";
    public const string BW03130 = "DBFEBW03130 ZEITRAUM-BEGINN nicht numerisch                                 ";
    public const string BW03134 = "DBFEBW03134 ZEITRAUM-BEGINN logisch falsch                                  ";
    /// <summary>
    /// Together with BW03136 this bounds ZEITRAUM-BEGINN on both sides per the texts: not before
    /// 01.01.1990 and not beyond the creation month plus 3.
    /// </summary>
    public const string BW03135 = "DBFEBW03135 ZEITRAUM-BEGINN vor 01.01.1990                                  ";
    public const string BW03136 = "DBFEBW03136 ZEITRAUM-BEGINN größer Erstellungsmonat + 3                     ";
    public const string BW03140 = "DBFEBW03140 ZEITRAUM-ENDE nicht numerisch                                   ";
    /// <summary>
    /// The ZEITRAUM-ENDE texts require an end no earlier than the begin and in the same month and
    /// year, so a span from 15.03 to 02.04 of one year fits the wording of BW03146 rather than
    /// BW03144.
    /// </summary>
    public const string BW03144 = "DBFEBW03144 ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN                           ";
    public const string BW03146 = "DBFEBW03146 ZEITRAUM-ENDE Monat und Jahr <> ZEITRAUM-BEGINN                 ";
    public const string BW03148 = "DBFEBW03148 ZEITRAUM-ENDE logisch falsch                                    ";
    /// <summary>
    /// From here up to BW03600 the entries come mostly in pairs of a sign code followed by a value
    /// or RESERVE code, and many pairs share word-for-word texts such as VORZEICHEN ungleich + oder
    /// -, so only the number identifies which field is meant.
    /// </summary>
    public const string BW03150 = "DBFEBW03150 VORZEICHEN KV-BEITRAG1 ungleich + oder -                        ";
    public const string BW03160 = "DBFEBW03160 KV-BEITRAG ALLGEMEIN nicht numerisch                            ";
    public const string BW03170 = "DBFEBW03170 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03180 = "DBFEBW03180 RESERVE ungleich Grundstellung                                  ";
    public const string BW03190 = "DBFEBW03190 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03200 = "DBFEBW03200 RESERVE ungleich Grundstellung                                  ";
    public const string BW03210 = "DBFEBW03210 VORZEICHEN PV-BEITRAG ungleich + oder -                         ";
    public const string BW03220 = "DBFEBW03220 PV-BEITRAG nicht numerisch                                      ";
    public const string BW03230 = "DBFEBW03230 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03240 = "DBFEBW03240 RESERVE ungleich Grundstellung                                  ";
    public const string BW03250 = "DBFEBW03250 VORZEICHEN ZUSATZBEITRAG PFLICHTBEITRAEGE ungleich + oder -     ";
    public const string BW03260 = "DBFEBW03260 ZUSATZBEITRAG PFLICHTBEITRAEGE nicht numerisch                  ";
    public const string BW03262 = "DBFEBW03262 ZUSATZBEITRAG PFLICHTBEITRAEGE ungleich Grundstellung           ";
    public const string BW03270 = "DBFEBW03270 VORZEICHEN  + oder -                                            ";
    public const string BW03280 = "DBFEBW03280 RESERVE ungleich Grundstellung                                  ";
    public const string BW03290 = "DBFEBW03290 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03300 = "DBFEBW03300 RESERVE ungleich Grundstellung                                  ";
    public const string BW03310 = "DBFEBW03310 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03320 = "DBFEBW03320 RESERVE ungleich Grundstellung                                  ";
    public const string BW03330 = "DBFEBW03330 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03340 = "DBFEBW03340 RESERVE ungleich Grundstellung                                  ";
    public const string BW03350 = "DBFEBW03350 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03360 = "DBFEBW03360 RESERVE ungleich Grundstellung                                  ";
    public const string BW03370 = "DBFEBW03370 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03380 = "DBFEBW03380 RESERVE ungleich Grundstellung                                  ";
    public const string BW03390 = "DBFEBW03390 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03400 = "DBFEBW03400 RESERVE ungleich Grundstellung                                  ";
    public const string BW03410 = "DBFEBW03410 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03420 = "DBFEBW03420 RESERVE ungleich Grundstellung                                  ";
    public const string BW03430 = "DBFEBW03430 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03440 = "DBFEBW03440 RESERVE ungleich Grundstellung                                  ";
    /// <summary>
    /// ZWISCHENSUMME here and SUMME at 590/600 are sign/value pairs whose value text reports a
    /// non-numeric entry; the pairs from 470 to 580 between them are sign/RESERVE pairs.
    /// </summary>
    public const string BW03450 = "DBFEBW03450 VORZEICHEN ZWISCHENSUMME + oder -                               ";
    public const string BW03460 = "DBFEBW03460 ZWISCHENSUMME nicht numerisch                                   ";
    public const string BW03470 = "DBFEBW03470 VORZEICHEN + oder -                                             ";
    public const string BW03480 = "DBFEBW03480 RESERVE ungleich Grundstellung                                  ";
    public const string BW03490 = "DBFEBW03490 VORZEICHEN + oder -                                             ";
    public const string BW03500 = "DBFEBW03500 RESERVE ungleich Grundstellung                                  ";
    public const string BW03510 = "DBFEBW03510 VORZEICHEN + oder -                                             ";
    public const string BW03520 = "DBFEBW03520 RESERVE ungleich Grundstellung                                  ";
    public const string BW03530 = "DBFEBW03530 VORZEICHEN + oder -                                             ";
    public const string BW03540 = "DBFEBW03540 RESERVE ungleich Grundstellung                                  ";
    public const string BW03550 = "DBFEBW03550 VORZEICHEN + oder -                                             ";
    public const string BW03560 = "DBFEBW03560 RESERVE ungleich Grundstellung                                  ";
    public const string BW03570 = "DBFEBW03570 VORZEICHEN + oder -                                             ";
    public const string BW03580 = "DBFEBW03580 RESERVE ungleich Grundstellung                                  ";
    public const string BW03590 = "DBFEBW03590 VORZEICHEN SUMME + oder -                                       ";
    public const string BW03600 = "DBFEBW03600 SUMME nicht numerisch                                           ";
    /// <summary>
    /// After the sums the series turns to identification and address fields: DS-ID, NAME1
    /// ZAHLSTELLE, Länderkennzeichen, PLZ-ARBEITGEBER and ORT-ZAHLSTELLE.
    /// </summary>
    public const string BW03610 = "DBFEBW03610 DS-ID unzulässiges Zeichen                                      ";
    public const string BW03660 = "DBFEBW03660 RESERVE ungleich Grundstellung                                  ";
    public const string BW03670 = "DBFEBW03670 NAME1 ZAHLSTELLE leer                                           ";
    public const string BW03680 = "DBFEBW03680 Länderkennzeichen unzulässig                                    ";
    public const string BW03690 = "DBFEBW03690 PLZ-ARBEITGEBER leer                                            ";
    /// <summary>
    /// PLZ-ARBEITGEBER has four codes, empty at 690, unsuitable for a domestic address at 692, an
    /// invalid character at 694 and invalid character usage at 696; the last two differ only
    /// slightly in wording and are told apart by code.
    /// </summary>
    public const string BW03692 = "DBFEBW03692 Unzulässige PLZ-ARBEITGEBER bei Inlandsanschrift                ";
    public const string BW03694 = "DBFEBW03694 Unzulässiges Zeichen im Feld PLZ-ARBEITGEBER                    ";
    public const string BW03696 = "DBFEBW03696 Unzulässige Zeichenverwendung im Feld PLZ-Arbeitgeber           ";
    public const string BW03700 = "DBFEBW03700 ORT-ZAHLSTELLE leer                                             ";
    /// <summary>
    /// The text of BW03710 names blank as one of the two allowed values, so here an empty field is
    /// acceptable, unlike the fields whose emptiness has its own code.
    /// </summary>
    public const string BW03710 = "DBFEBW03710 KENNZEICHEN VERARBEITUNGSMERKMAL nicht Blank oder S             ";
    public const string BW03720 = "DBFEBW03720 BEITRAGSSATZ ALLGEM nicht numerisch                             ";
    public const string BW03730 = "DBFEBW03730 RESERVE ungleich Grundstellung                                  ";
    public const string BW03740 = "DBFEBW03740 RESERVE ungleich Grundstellung                                  ";
    public const string BW03750 = "DBFEBW03750 RESERVE ungleich Grundstellung                                  ";
    public const string BW03760 = "DBFEBW03760 RESERVE ungleich Grundstellung                                  ";
    /// <summary>
    /// Apart from the RESERVE entries, BW03770 and the sign and currency codes after it are the
    /// last BW03 checks before the success text.
    /// </summary>
    public const string BW03770 = "DBFEBW03770 LAUFENDE NR nicht numerisch                                     ";
    public const string BW03780 = "DBFEBW03780 WAEHRUNGS-KENNZ ungleich E                                      ";
    public const string BW03790 = "DBFEBW03790 VORZEICHEN ungleich + oder -                                    ";
    public const string BW03800 = "DBFEBW03800 RESERVE ungleich Grundstellung                                  ";
    public const string BW03810 = "DBFEBW03810 RESERVE ungleich Grundstellung                                  ";
    /// <summary>
    /// NCSZH10 is the only entry reporting success rather than a fault, and its code belongs to
    /// neither the DSKO nor the BW03 series, while it keeps the same DBFE prefix and 76-character
    /// width.
    /// </summary>
    public const string NCSZH10 = "DBFENCSZH10 Datei wurde fehlerfrei verarbeitet                              ";
}
