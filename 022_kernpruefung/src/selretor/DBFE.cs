/*
 * Supplies a fixed catalogue of message strings for field checks on incoming records, with one
 * const per check, grouped into DSKO checks, BW02 checks and one completion message. Every value
 * follows the same layout: the prefix DBFE, then the constant's own seven-character name, a space,
 * a German message naming the field and the rule that failed, and trailing spaces. The first
 * eleven characters therefore form a key that equals "DBFE" plus the member name, which ties a
 * chosen constant to any stored copy of its text. The class has no state and no methods, so no
 * call order applies.
 */
namespace kernpruefung.selretor
{
    /// <summary>
    /// Because the class is static and holds only const members, it cannot be instantiated and
    /// needs no initialization. The compiler copies each literal into the code that uses it, so
    /// changed text appears only where that code is rebuilt. As const strings, the values can also
    /// serve as switch case labels.
    /// </summary>
    internal static class DBFE
    {
        /// <summary>
        /// For this value, Substring(0, 11) gives "DBFEDSKO004" and Substring(4, 7) gives
        /// "DSKO004", the member name. The message starts at index 12, after one space. A new entry
        /// that keeps this layout preserves that correspondence, and its trailing spaces count
        /// toward its Length in any comparison.
        /// </summary>
        public const string DSKO004 = "DBFEDSKO004 KE unzulässig für diesen Absender (VFMM im VOSZ)                ";
        /// <summary>
        /// The three digits rise in steps of ten from one field to the next. An even offset within
        /// the same ten is a later check on the same field: here 040 means VERNR is not numeric and
        /// 042 means VERNR is not allowed.
        /// </summary>
        public const string DSKO040 = "DBFEDSKO040 VERNR nicht numerisch                                           ";
        public const string DSKO042 = "DBFEDSKO042 VERNR nicht zugelassen                                          ";
        public const string DSKO050 = "DBFEDSKO050 ED nicht numerisch                                              ";
        /// <summary>
        /// ED has four stages: 050 not numeric, 052 logically wrong, 054 later than the processing
        /// date, and 056 the time portion logically wrong. The code alone tells which stage failed.
        /// </summary>
        public const string DSKO052 = "DBFEDSKO052 ED logisch falsch                                               ";
        /// <summary>
        /// String.Length counts UTF-16 code units, so texts with ä, ö or ü grow when encoded as
        /// UTF-8. "größer" is 6 characters but 8 UTF-8 bytes, so character width and byte width
        /// differ for these entries.
        /// </summary>
        public const string DSKO054 = "DBFEDSKO054 ED größer Verarbeitungsdatum                                    ";
        public const string DSKO056 = "DBFEDSKO056 ED (Uhrzeit) logisch falsch                                     ";
        public const string DSKO060 = "DBFEDSKO060 FEKZ nicht numerisch                                            ";
        /// <summary>
        /// FEKZ here admits only 0 or 1. The BW02 variant further down also admits 3.
        /// </summary>
        public const string DSKO062 = "DBFEDSKO062 FEKZ ungleich 0 oder 1                                          ";
        public const string DSKO070 = "DBFEDSKO070 FEAN nicht numerisch                                            ";
        /// <summary>
        /// This is a cross-field rule: a non-zero FEAN is reported when FEKZ is 0, which is why the
        /// text names both fields.
        /// </summary>
        public const string DSKO072 = "DBFEDSKO072 FEAN ungleich 0, FEKZ gleich 0                                  ";
        /// <summary>
        /// From code 500 onward, the DSKO checks test for empty text fields or a fixed letter set
        /// instead of numeric content.
        /// </summary>
        public const string DSKO500 = "DBFEDSKO500 NAME1 ist leer                                                  ";
        public const string DSKO530 = "DBFEDSKO530 PLZ ist leer                                                    ";
        public const string DSKO540 = "DBFEDSKO540 ORT ist leer                                                    ";
        /// <summary>
        /// By this text, ANR-AP accepts only the letters M or W.
        /// </summary>
        public const string DSKO570 = "DBFEDSKO570 ANR-AP ungleich M oder W                                        ";
        public const string DSKO580 = "DBFEDSKO580 NAME-AP ist leer                                                ";
        public const string DSKO590 = "DBFEDSKO590 TEL-AP ist leer                                                 ";
        public const string DSKO605 = "DBFEDSKO605 EMAIL-AP ist leer                                               ";
        /// <summary>
        /// Codes 610 and 612 have identical text after the code. Only the eleven-character key
        /// tells them apart, so a lookup by message text alone cannot separate them.
        /// </summary>
        public const string DSKO610 = "DBFEDSKO610 EMAIL-AP enthält unzulässige Zeichen                            ";
        public const string DSKO612 = "DBFEDSKO612 EMAIL-AP enthält unzulässige Zeichen                            ";
        /// <summary>
        /// RESERVE must stay in its initial state, which this text spells out as spaces. The BW02
        /// reserve messages leave out that parenthesis.
        /// </summary>
        public const string DSKO900 = "DBFEDSKO900 RESERVE ungleich Grundstellung (Leerzeichen)                    ";
        /// <summary>
        /// By this text, 415 is the only admitted record length.
        /// </summary>
        public const string DSKO910 = "DBFEDSKO910 Zulässig ist nur die Datensatzlänge 415.                        ";
        /// <summary>
        /// The BW02 codes run, in rising order, through overall length, sender and recipient
        /// numbers, version, creation date, error flag and count, period, signed amounts, address
        /// data, rate fields and flags.
        /// </summary>
        public const string BW02010 = "DBFEBW02010 Gesamtlänge BW02 nicht korrekt                                  ";
        public const string BW02032 = "DBFEBW02032 ABSENDERNUMMER fehlerhaft (1.3.2.2 gRS DEÜV)                    ";
        /// <summary>
        /// Code 032 concerns the form of the number itself. Code 034 concerns a mismatch with the
        /// sender number in VOSZ, so this message depends on a second record and not only on the
        /// field.
        /// </summary>
        public const string BW02034 = "DBFEBW02034 ABSENDERNUMMER ungleich ABSENDERNUMMER im VOSZ                  ";
        public const string BW02040 = "DBFEBW02040 EMPFAENGERNUMMER fehlerhaft (1.3.2.2 gRS DEÜV)                  ";
        public const string BW02050 = "DBFEBW02050 VERSIONS-NR nicht numerisch                                     ";
        /// <summary>
        /// The version field has two stages: 050 for non-numeric content and 052 for any numeric
        /// value other than 12.
        /// </summary>
        public const string BW02052 = "DBFEBW02052 VERSIONS-NR ungleich 12                                         ";
        public const string BW02060 = "DBFEBW02060 DATUM ERSTELLUNG nicht numerisch                                ";
        public const string BW02062 = "DBFEBW02062 DATUM ERSTELLUNG nicht logisch                                  ";
        /// <summary>
        /// These repeat the four DSKO ED stages (050 to 056) for the creation date, as codes 060 to
        /// 066.
        /// </summary>
        public const string BW02064 = "DBFEBW02064 DATUM ERSTELLUNG größer Verarbeitungsdatum                      ";
        public const string BW02066 = "DBFEBW02066 Uhrzeit in DATUM ERSTELLUNG nicht logisch                       ";
        public const string BW02070 = "DBFEBW02070 FEHLER-KENNZ nicht numerisch                                    ";
        public const string BW02072 = "DBFEBW02072 FEKZ ungleich 0, 1 oder 3                                       ";
        /// <summary>
        /// Codes 072 and 074 are alternative FEKZ rules: one allows 0, 1 or 3, the other only 0.
        /// Which one applies is not decided here.
        /// </summary>
        public const string BW02074 = "DBFEBW02074 FEKZ ungleich 0                                                 ";
        public const string BW02080 = "DBFEBW02080 FEHLER-ANZAHL nicht numerisch                                   ";
        public const string BW02082 = "DBFEBW02082 FEHLER-ANZAHL ungleich 0, FEKZ gleich 0                         ";
        /// <summary>
        /// This is a second FEKZ/FEAN pairing: 082 flags a non-zero count with FEKZ 0, and 084
        /// flags a FEKZ above 0 whose count lies outside 1 to 9.
        /// </summary>
        public const string BW02084 = "DBFEBW02084 FEKZ größer 0, FEAN ungleich 1-9                                ";
        public const string BW02086 = "DBFEBW02086 RESERVE ungleich Grundstellung                                  ";
        public const string BW02090 = "DBFEBW02090 KENNZEICHEN ART ungleich 0 oder 1                               ";
        public const string BW02100 = "DBFEBW02100 KEINSBN ungleich 0 oder 1                                       ";
        public const string BW02110 = "DBFEBW02110 RESERVE ungleich Grundstellung                                  ";
        public const string BW02120 = "DBFEBW02120 BBNR-AG fehlerhaft (1.3.2.2 gRS DEÜV)                           ";
        public const string BW02130 = "DBFEBW02130 ZEITRAUM-BEGINN nicht numerisch                                 ";
        /// <summary>
        /// The period start is checked for numeric form, logical validity, a lower bound, and an
        /// upper bound of the creation month plus one.
        /// </summary>
        public const string BW02134 = "DBFEBW02134 ZEITRAUM-BEGINN logisch falsch                                  ";
        public const string BW02135 = "DBFEBW02135 ZEITRAUM-BEGINN vor 01.01.1990                                  ";
        public const string BW02136 = "DBFEBW02136 ZEITRAUM-BEGINN größer Erstellungsmonat +1                      ";
        public const string BW02140 = "DBFEBW02140 ZEITRAUM-ENDE nicht numerisch                                   ";
        public const string BW02144 = "DBFEBW02144 ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN                           ";
        /// <summary>
        /// The end checks depend on the start: 144 flags an end before the start, and 146 flags a
        /// month and year that differ from the start, so both must fall in the same month.
        /// </summary>
        public const string BW02146 = "DBFEBW02146 ZEITRAUM-ENDE Monat und Jahr ungleich ZEITRAUM-BEGINN           ";
        public const string BW02148 = "DBFEBW02148 ZEITRAUM-ENDE logisch falsch                                    ";
        /// <summary>
        /// Each amount comes as a pair: a sign code that accepts only + or -, then a code ten
        /// higher for a non-numeric value, as with 150 and 160. A further even code, such as 182,
        /// requires the value to keep its initial state.
        /// </summary>
        public const string BW02150 = "DBFEBW02150 VORZEICHEN KV-BEITRAG1 ungleich + oder -                        ";
        public const string BW02160 = "DBFEBW02160 KV-BEITRAG ALLGEMEIN nicht numerisch                            ";
        public const string BW02170 = "DBFEBW02170 VORZEICHEN KV-BEITRAG2 ungleich + oder -                        ";
        public const string BW02180 = "DBFEBW02180 KV-BEITRAG ERHOEHT nicht numerisch                              ";
        public const string BW02182 = "DBFEBW02182 KV-BEITRAG ERHOEHT ungleich Grundstellung                       ";
        public const string BW02190 = "DBFEBW02190 VORZEICHEN KV-BEITRAG3 ungleich + oder -                        ";
        public const string BW02200 = "DBFEBW02200 KV-BEITRAG ERMAESSIGT nicht numerisch                           ";
        public const string BW02210 = "DBFEBW02210 VORZEICHEN PV-BEITRAG ungleich + oder -                         ";
        public const string BW02220 = "DBFEBW02220 PV-BEITRAG nicht numerisch                                      ";
        public const string BW02230 = "DBFEBW02230 VORZEICHEN RV-BEITRAG1 ungleich + oder -                        ";
        public const string BW02240 = "DBFEBW02240 RV-BEITRAG1 nicht numerisch                                     ";
        public const string BW02250 = "DBFEBW02250 VORZEICHEN ZUSATZBEITRAG PFLICHTBEITRAEGE + oder -              ";
        public const string BW02260 = "DBFEBW02260 ZUSATZBEITRAG PFLICHTBEITRAEGE nicht numerisch                  ";
        public const string BW02262 = "DBFEBW02262 ZUSATZBEITRAG PFLICHTBEITRAEGE ungleich Grundstellung           ";
        public const string BW02270 = "DBFEBW02270 VORZEICHEN AV-BEITRAG1 ungleich + oder -                        ";
        public const string BW02280 = "DBFEBW02280 AV-BEITRAG1 nicht numerisch                                     ";
        public const string BW02290 = "DBFEBW02290 VORZEICHEN RV-BEITRAG3 ungleich + oder -                        ";
        public const string BW02300 = "DBFEBW02300 RV-BEITRAG3 nicht numerisch                                     ";
        public const string BW02310 = "DBFEBW02310 VORZEICHEN INSG-UMLAGE ungleich + oder -                        ";
        public const string BW02320 = "DBFEBW02320 INSG-UMLAGE nicht numerisch                                     ";
        public const string BW02330 = "DBFEBW02330 VORZEICHEN AV-BEITRAG2 ungleich + oder -                        ";
        public const string BW02340 = "DBFEBW02340 AV-BEITRAG2 nicht numerisch                                     ";
        public const string BW02350 = "DBFEBW02350 VORZEICHEN UMLAGE1 ungleich + oder -                            ";
        public const string BW02360 = "DBFEBW02360 UMLAGE KRANKHEIT nicht numerisch                                ";
        public const string BW02370 = "DBFEBW02370 VORZEICHEN UMLAGE2 ungleich + oder -                            ";
        public const string BW02380 = "DBFEBW02380 UMLAGE MUTTERSCHAFT nicht numerisch                             ";
        public const string BW02390 = "DBFEBW02390 VORZEICHEN KV-BEITRAG6 ungleich + oder -                        ";
        public const string BW02400 = "DBFEBW02400 KV-BEITRAG PAUSCHAL nicht numerisch                             ";
        /// <summary>
        /// Codes 402 and 422 restrict the flat-rate amounts to KBS, as 802 does for BEITRAG at the
        /// end of the list.
        /// </summary>
        public const string BW02402 = "DBFEBW02402 KV-BEITRAG PAUSCHAL nur bei KBS zulässig                        ";
        public const string BW02410 = "DBFEBW02410 VORZEICHEN RV-BEITRAG5 ungleich + oder -                        ";
        public const string BW02420 = "DBFEBW02420 RV-BEITRAG PAUSCHAL nicht numerisch                             ";
        public const string BW02422 = "DBFEBW02422 RV-BEITRAG PAUSCHAL nur bei KBS zulässig                        ";
        /// <summary>
        /// Codes 430 and 530 carry the same bare sign text with no field name, so only the code
        /// shows which amount the sign belongs to.
        /// </summary>
        public const string BW02430 = "DBFEBW02430 VORZEICHEN + oder -                                             ";
        public const string BW02440 = "DBFEBW02440 RESERVE ungleich Grundstellung                                  ";
        public const string BW02450 = "DBFEBW02450 VORZEICHEN ZWISCHENSUMME + oder -                               ";
        public const string BW02460 = "DBFEBW02460 ZWISCHENSUMME nicht numerisch                                   ";
        public const string BW02470 = "DBFEBW02470 VORZEICHEN KV-FREIW + oder -                                    ";
        public const string BW02480 = "DBFEBW02480 KV-BEITRAG FREIW-MITG nicht numerisch                           ";
        public const string BW02490 = "DBFEBW02490 VORZEICHEN PV-FREIW + oder -                                    ";
        public const string BW02500 = "DBFEBW02500 PV-BEITRAG FREIW-MITG nicht numerisch                           ";
        public const string BW02510 = "DBFEBW02510 VORZEICHEN ERSTATTUNG AAG + oder -                              ";
        public const string BW02520 = "DBFEBW02520 ERSTATTUNG AAG nicht numerisch                                  ";
        public const string BW02530 = "DBFEBW02530 VORZEICHEN + oder -                                             ";
        public const string BW02540 = "DBFEBW02540 ZUSATZBEITRAG KV-FREIW nicht numerisch                          ";
        public const string BW02542 = "DBFEBW02542 ZUSATZBEITRAG KV-FREIW ungleich Grundstellung                   ";
        public const string BW02550 = "DBFEBW02550 VORZEICHEN BETRAG2 + oder -                                     ";
        public const string BW02560 = "DBFEBW02560 BETRAG2 nicht numerisch                                         ";
        public const string BW02570 = "DBFEBW02570 VORZEICHEN BETRAG3 + oder -                                     ";
        public const string BW02580 = "DBFEBW02580 BETRAG3 nicht numerisch                                         ";
        public const string BW02590 = "DBFEBW02590 VORZEICHEN SUMME + oder -                                       ";
        public const string BW02600 = "DBFEBW02600 SUMME nicht numerisch                                           ";
        /// <summary>
        /// DS-ID is checked for disallowed characters, not for numeric form.
        /// </summary>
        public const string BW02610 = "DBFEBW02610 DS-ID unzulässige Zeichen                                       ";
        public const string BW02660 = "DBFEBW02660 RESERVE ungleich Grundstellung                                  ";
        public const string BW02670 = "DBFEBW02670 NAME1 ARBEITGEBER leer                                          ";
        public const string BW02680 = "DBFEBW02680 Länderkennzeichen unzulässig                                    ";
        public const string BW02690 = "DBFEBW02690 PLZ-ARBEITGEBER leer                                            ";
        /// <summary>
        /// PLZ-ARBEITGEBER has four messages: empty, not allowed for a domestic address, a
        /// disallowed character, and disallowed use of characters. Codes 694 and 696 differ only in
        /// wording, so the code is the reliable way to tell them apart.
        /// </summary>
        public const string BW02692 = "DBFEBW02692 Unzulässige PLZ-ARBEITGEBER bei Inlandsanschrift                ";
        public const string BW02694 = "DBFEBW02694 Unzulässiges Zeichen im Feld PLZ-ARBEITGEBER                    ";
        public const string BW02696 = "DBFEBW02696 Unzulässige Zeichenverwendung im Feld PLZ-Arbeitgeber           ";
        public const string BW02700 = "DBFEBW02700 ORT-ARBEITGEBER leer                                            ";
        /// <summary>
        /// Codes 710 and 712 give two alternative sets for the same flag: blank or S, versus blank,
        /// S or E.
        /// </summary>
        public const string BW02710 = "DBFEBW02710 KENNZEICHEN VERARBEITUNGSMERKMAL nicht Blank oder S             ";
        public const string BW02712 = "DBFEBW02712 KENNZEICHEN VERARBEITUNGSMERKMAL ungleich Blank, S oder E       ";
        public const string BW02720 = "DBFEBW02720 BEITRAGSSATZ ALLGEM nicht numerisch                             ";
        public const string BW02730 = "DBFEBW02730 BEITRAGSSATZ ERHOEHT nicht numerisch                            ";
        /// <summary>
        /// Code 732 requires BEITRAGSSATZ ERHOEHT to keep its initial state, in step with 182 for
        /// the matching amount.
        /// </summary>
        public const string BW02732 = "DBFEBW02732 BEITRAGSSATZ ERHOEHT nicht Grundstellung                        ";
        public const string BW02740 = "DBFEBW02740 BEITRAGSSATZ ERMAESSIGT nicht numerisch                         ";
        /// <summary>
        /// By these texts, the Rechtskreis flag accepts only W or O, the Umlage flag only 0 or 1,
        /// and the currency flag only E.
        /// </summary>
        public const string BW02750 = "DBFEBW02750 KENNZEICHEN RECHTSKREIS ungleich W oder O                       ";
        public const string BW02760 = "DBFEBW02760 KENNZEICHEN UMLAGE ungleich 0 oder 1                            ";
        public const string BW02770 = "DBFEBW02770 LAUFENDE NR nicht numerisch                                     ";
        public const string BW02780 = "DBFEBW02780 WAEHRUNGS-KENNZ ungleich E                                      ";
        public const string BW02790 = "DBFEBW02790 VORZEICHEN ungleich + oder -                                    ";
        public const string BW02800 = "DBFEBW02800 BEITRAG nicht numerisch                                         ";
        public const string BW02802 = "DBFEBW02802 BEITRAG nur bei KBS zulässig.                                   ";
        /// <summary>
        /// This is the only entry that does not report an error: it states that a file was
        /// processed without errors. It still uses the DBFE prefix and the same layout, so the
        /// prefix alone does not distinguish success from failure; the seven-character name does.
        /// </summary>
        public const string NCSZH10 = "DBFENCSZH10 Datei wurde fehlerfrei verarbeitet                              ";
    }
}
