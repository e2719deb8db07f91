/*
 * Builds the table of validation message texts for DuaError: a static constructor fills a local
 * array of 1443 strings and, as its last step, stores it in the static ErrorMessages member. Each
 * entry starts with a four-letter record or block tag and a three-character code, followed by a
 * separator and a German message text. Entries are grouped by tag in contiguous index ranges. The
 * array index is the only key this code defines, and nothing here maps a code string to its index.
 * Because the work sits in a static constructor, it runs before the first use of any static member
 * of DuaError.
 */
using System;

namespace de.ralvavik.svcheck
{
	public partial class DuaError : java.lang.Object
	{
		/// <summary>
		/// Attribute from the IKVM library, attached to the static constructor. Nothing in the body
		/// below reads it, and the array contents do not depend on its argument.
		/// </summary>
		[IKVM.Attributes.LineNumberTable(1482)]
		static DuaError()
		{
			// The size fixes how many slots exist, and indices 0 through 1442 are written below,
			// so the last index is the size minus one. To append a message, raise this number by
			// one and use the next free index. Writing index 1443 without raising the size throws
			// IndexOutOfRangeException during type initialization. A slot that is never assigned
			// stays null, and anything that formats it gets null rather than text.
			string[] strArray = new string[1443];
            // VOSZ entries, indices 0 to 13. Each string is the tag, a three-character code, one
            // space and the message. Here the code is a lowercase letter plus two digits, while
            // most later blocks use three digits; this constructor stores both forms as plain
            // text. The texts cover KENNUNG, VERFAHRENSMERKMAL, ABSENDERNUMMER, EMPFAENGERNUMMER,
            // DATUM-ERSTELLUNG, LFD-DATEI-NR and VERSIONS-NR. Most of them say 'nicht numerisch'
            // (not numeric) or 'nicht zugelassen' (not permitted).
            strArray[0] = "VOSZv01 KENNUNG ungleich VOSZ";
            strArray[1] = "VOSZv10 VERFAHRENSMERKMAL unzulaessig";
            strArray[2] = "VOSZv20 ABSENDERNUMMER nicht zugelassen";
            strArray[3] = "VOSZv25 Gesonderte ABSENDERNUMMER nicht zugelassen";
            strArray[4] = "VOSZv30 EMPFAENGERNUMMER nicht tatsaechlicher Empfaenger";
            strArray[5] = "VOSZv35 EMPFAENGERNUMMER nicht in der Anlage 17 enthalten";
            strArray[6] = "VOSZv37 EMPFAENGERNUMMER nicht zugelassen";
            strArray[7] = "VOSZv40 DATUM-ERSTELLUNG nicht numerisch";
            strArray[8] = "VOSZv44 DATUM-ERSTELLUNG logisch falsch/gegen Verarb.Datum fehlerhaft";
            strArray[9] = "VOSZv50 LFD-DATEI-NR nicht numerisch";
            strArray[10] = "VOSZv52 LFD-DATEI-NR nicht lueckenlos aufsteigend";
            strArray[11] = "VOSZv70 VERSIONS-NR nicht numerisch";
            strArray[12] = "VOSZv72 VERSIONS-NR nicht zugelassen";
            // VOSZv99 is the length check for this header. Its code v99 comes back for NCSZ at
            // index 1442, so the same suffix means a length check in both places.
            strArray[13] = "VOSZv99 Laenge VOSZ falsch";
            // Indices 14 to 16 still carry the VOSZ tag but use an uppercase X series. They follow
            // index 13 directly and come before the DSKO block, so all VOSZ texts sit in one run
            // from 0 to 16. The X texts name a DASBV variant of the checks above.
            strArray[14] = "VOSZX10 VERFAHRENSMERKMAL unzulaessig DASBV";
            strArray[15] = "VOSZX30 BBNR-EMPFAENGER nicht BBNR des tatsaechlichen Empfaengers";
            strArray[16] = "VOSZX35 BBNR-EMPFAENGER nicht zugelassen fuer DASBV";
            // DSKO entries, indices 17 to 58. Three-digit codes come first in ascending order,
            // from 004 to 910, followed by the lowercase v, e and x series. Field names inside the
            // texts are uppercase with hyphens, exactly as a reader sees them. This constructor
            // does not interpret them.
            strArray[17] = "DSKO004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)";
            strArray[18] = "DSKO040 VERSIONS-NR nicht numerisch";
            strArray[19] = "DSKO042 VERSIONS-NR nicht zugelassen";
            // DATUM-ERSTELLUNG checks 050 to 056 recur with the same numbers under DSME, DSAE,
            // DSKK and other tags. A suffix on its own is therefore not unique across the table;
            // the tag must always be compared too.
            strArray[20] = "DSKO050 DATUM-ERSTELLUNG nicht numerisch";
            strArray[21] = "DSKO052 DATUM-ERSTELLUNG logisch falsch";
            strArray[22] = "DSKO054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum";
            strArray[23] = "DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch";
            strArray[24] = "DSKO058 VERSIONS-NR 01 ab 01.06.2008 unzulaessig";
            // FEHLER-KZ is limited here to 0 and 1 by its wording, while DSME062 at index 75
            // allows 0 to 4 and DSAE062 at index 763 allows 0 to 2. The record kinds cannot share
            // one entry for this check.
            strArray[25] = "DSKO060 FEHLER-KENNZ nicht numerisch";
            strArray[26] = "DSKO062 FEHLER-KENNZ ungleich 0 und 1";
            strArray[27] = "DSKO070 FEHLER-ANZAHL nicht numerisch";
            strArray[28] = "DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0";
            // Indices 29 to 35 are texts ending in 'ist leer' (is empty) for the contact fields of
            // this record, one code per field. A reader of the code alone can therefore tell which
            // field was blank without parsing the wording.
            strArray[29] = "DSKO500 NAME1-ABSENDER ist leer";
            strArray[30] = "DSKO530 PLZ-BETRIEB ist leer";
            strArray[31] = "DSKO540 ORT-BETRIEB ist leer";
            strArray[32] = "DSKO570 ANREDE-ANSPRECHPARTNER ungleich M oder W";
            strArray[33] = "DSKO580 NAME-ANSPRECHPARTNER ist leer";
            strArray[34] = "DSKO590 TELEFON-ANSPRECHPARTNER ist leer";
            strArray[35] = "DSKO605 EMAIL-EMPFAENGER-PROTOKOLLE ist leer";
            // Indices 36 and 37 have identical message text under codes 610 and 612. Anything that
            // must tell these entries apart has to use the code part or the index, not the
            // wording.
            strArray[36] = "DSKO610 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen";
            strArray[37] = "DSKO612 EMAIL-EMPFAENGER-PROTOKOLLE enthaelt unzulaessige Zeichen";
            strArray[38] = "DSKO620 VER-BESTAETIGUNG ungleich J oder N";
            strArray[39] = "DSKO630 KENNZ-FEHLRUECK unzulaessig";
            // DSKO900 and DSKO910 close the three-digit range with a reserve check and a
            // record-length check. The length 415 named in the text is message wording only;
            // nothing in this constructor measures a record.
            strArray[40] = "DSKO900 RESERVE ungleich Grundstellung (Leerzeichen)";
            strArray[41] = "DSKO910 Zulaessig ist nur die Datensatzlaenge von 415";
            // The DSKO v series begins here. These texts relate this record to other data, such as
            // ABSENDERNUMMER 'im Vorlaufsatz' or the number of attached DBFE blocks, rather than
            // to the format of a single field.
            strArray[42] = "DSKOv01 KENNUNG ungleich DSKO";
            strArray[43] = "DSKOv05 VERFAHREN ungleich DEUEV";
            strArray[44] = "DSKOv15 ABSENDERNUMMER ungleich ABSENDERNUMMER im Vorlaufsatz";
            strArray[45] = "DSKOv20 EMPFAENGERNUMMER nicht tatsaechlicher Empfaenger der Meldung";
            // DSKOe40 sits between v20 and v50. Within a tag the series letters are therefore not
            // kept in separate runs: entries follow their number first and their letter second.
            strArray[46] = "DSKOe40 FEHLER-KENNZ ungleich 0";
            strArray[47] = "DSKOv50 FEHLER-KENNZ groesser 0, FEAN ungleich 1 - 9";
            strArray[48] = "DSKOv52 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler";
            strArray[49] = "DSKOv80 ABSNER nicht Absendernummer eines zugelassenen Betriebes/RZ";
            strArray[50] = "DSKOv82 PRODUKT-IDENTIFIER nicht zulaessig";
            strArray[51] = "DSKOv84 MODIFIKATIONS-IDENTIFIER nicht zulaessig";
            strArray[52] = "DSKOv86 MODIFIKATIONS-IDENTIFIER Erstellungsdatum ausserhalb Gueltigkeit";
            // DSKO x series, indices 53 to 58, in the order x07, x20, x08, x10, x80, x84. Index
            // order here does not follow code order, so a search that assumes ascending codes
            // within a tag could miss x08 or x10.
            strArray[53] = "DSKOx07 KENNZ FEHLERHAFT ungleich 0 (DASBV)";
            strArray[54] = "DSKOx20 BBNREP ungleich BBNREP im VOSZ";
            strArray[55] = "DSKOx08 FEHLERANZAHL ungleich 0";
            strArray[56] = "DSKOx10 ZEITPUNKT ERSTELLUNG Datum juenger Vorlaufsatz";
            strArray[57] = "DSKOx80 BBNRER ungleich BBNRAB aus VOSZ";
            strArray[58] = "DSKOx84 MODIFIKATIONS-IDENTIFIER unzulaessig";
            // DSME entries, indices 59 to 292, the largest block. Its three-digit codes cover
            // checks on the record itself: numbers, dates, error flags, VSNR, VSTR, BBNRVU,
            // BBNR-KK, PERSGR, GD, SASC and the MM flags. Reserve fields come next, then the
            // length check, then the 930 to 942 presence checks for attached blocks. The v, e, H
            // and x series follow.
            strArray[59] = "DSME004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)";
            strArray[60] = "DSME010 VF KVNR unzul. bei VFMM im VOSZ <> KVTRV, RVTKV, KVTWL u. WLTKV";
            strArray[61] = "DSME020 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            // DSME020 and DSME024, like DSME030 and DSME034 below, differ only in the numbered
            // paragraph their text cites. The citation is text; the two codes are the only
            // machine-readable difference.
            strArray[62] = "DSME022 ABSN bei sonst. Stellen unzulaessig i. V. m. VFMM im VOSZ";
            strArray[63] = "DSME024 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.4 Gem. Rundschreiben)";
            strArray[64] = "DSME030 EMPFAENGERNUMMER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[65] = "DSME032 EPNR unzulaessig bei Meldungen an die RV oder der RV an die BA";
            strArray[66] = "DSME034 EMPFAENGERNUMMER fehlerhaft (Ziffer 1.3.2.4 Gem. Rundschreiben)";
            strArray[67] = "DSME040 VERSIONS-NR nicht numerisch";
            strArray[68] = "DSME042 VERSIONS-NR nicht zugelassen";
            // Indices 69 to 73 repeat the DSKO date checks with the same suffixes 050 to 056 and
            // add 058. An entry for a creation time at or after the processing time exists for
            // DSME but has no DSKO counterpart.
            strArray[69] = "DSME050 DATUM-ERSTELLUNG nicht numerisch";
            strArray[70] = "DSME052 DATUM-ERSTELLUNG logisch falsch";
            strArray[71] = "DSME054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum";
            strArray[72] = "DSME056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch";
            strArray[73] = "DSME058 DATUM-ERSTELLUNG (Uhrzeit) groesser/gleich Verarbeitungszeitpkt";
            // FEHLER-KZ and FEHLER-ANZAHL texts for DSME, indices 74 to 77. The 072 rule, a
            // nonzero count with a zero flag, reads the same under DSKO, DSAE, DSQU and DSBD, each
            // with its own entry.
            strArray[74] = "DSME060 FEHLER-KZ nicht numerisch";
            strArray[75] = "DSME062 FEHLER-KZ ungleich 0 - 4";
            strArray[76] = "DSME070 FEHLER-ANZAHL nicht numerisch";
            strArray[77] = "DSME072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0";
            // VSNR and ITVSNR checks, indices 78 to 97. Codes 099 to 112 each pair one kind of
            // sender with the Bereichsnummer its ITVSNR must carry. The specific numbers are part
            // of the message text and nothing in this constructor checks them.
            strArray[78] = "DSME080 VSNR Grundstellung, keine Meldung mit GD 00, 01, 10-13 oder 40";
            strArray[79] = "DSME082 VSNR / ITVSNR unvollstaendig/enthaelt unzulaessige Zeichen";
            strArray[80] = "DSME084 VSNR unzulaessige Bereichsnummer";
            strArray[81] = "DSME085 Die Angabe der Bereichsnummer 40 ist unzulaessig";
            strArray[82] = "DSME086 VSNR (Geburtsdatum) unzulaessig";
            strArray[83] = "DSME088 VSNR / ITVSNR - Pruefziffer falsch";
            strArray[84] = "DSME089 Die Verwendung der angegebenen VSNR ist unzulaessig";
            // DSME096 to DSME112 are one family: every entry names the ITVSNR Bereichsnummer and
            // one sender group. The codes rise in steps of two, except 099 and 101, which are
            // inserted between their neighbours at their numeric position.
            strArray[85] = "DSME090 ITVSNR angegeben, unzulaessiger Absender";
            strArray[86] = "DSME092 ITVSNR nicht angegeben, Absender BA oder Kommunen";
            strArray[87] = "DSME096 ITVSNR (Geburtsdatum) unzulaessig";
            strArray[88] = "DSME098 ITVSNR (Bereichsnummer) unzulaessig";
            strArray[89] = "DSME099 ITVSNR (Bereichsnummer) ungleich 41 zwischen ZfA und RV";
            strArray[90] = "DSME100 ITVSNR (Bereichsnummer) ungleich 00 von KNV/See-Krankenkasse";
            strArray[91] = "DSME101 ITVSNR (Bereichsnummer) = 41 Meldung nicht zwischen ZfA und RV";
            strArray[92] = "DSME102 ITVSNR (Bereichsnummer) ungleich 77 von Kuenstlersozialkasse";
            strArray[93] = "DSME104 ITVSNR (Bereichsnummer) ungleich 83 - 87 von Krankenkasse";
            strArray[94] = "DSME106 ITVSNR (Bereichsnummer) ungleich 88 von BA oder Kommunen";
            strArray[95] = "DSME108 ITVSNR (Bereichsnummer) ungleich 91 von Wehrverwaltung";
            strArray[96] = "DSME110 ITVSNR (Bereichsnummer) ungleich 92 von Zivildienstverwaltung";
            strArray[97] = "DSME112 ITVSNR (Bereichsnummer) ungleich 94 von prv. Pflegekasse";
            // VSTR checks, indices 98 to 101. The allowed values in the texts, such as 0A, 0B, 0C
            // and 0G, are literal wording. The tests these texts describe are not in this
            // constructor, so editing a text changes what is reported, not what is checked.
            strArray[98] = "DSME120 VSTR unzulaessige Zeichen";
            strArray[99] = "DSME122 VSTR ungleich Grundstellung, 0A, 0B, 0C oder 0G";
            strArray[100] = "DSME124 VSTR ungleich 0A, 0B, 0C oder 0G";
            strArray[101] = "DSME132 VSTR ungleich BA, BB, BC oder BG von Datenstelle";
            // BBNRVU checks, indices 102 to 112. Several texts name fixed numbers; they are shown
            // as written and are neither parsed nor compared anywhere in this constructor.
            strArray[102] = "DSME140 Die Grundstellung im Feld BBNRVU ist unzulaessig";
            strArray[103] = "DSME141 Verwendung der angegebenen BBNRVU ist unzulaessig";
            strArray[104] = "DSME142 BBNRVU fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)";
            strArray[105] = "DSME143 BBNRVU gleich 0C oder 0G nicht von Knappschaftsbetrieb";
            strArray[106] = "DSME144 VSTR gleich 0A oder 0B bei Knappschaftsbetrieb unzulaessig";
            strArray[107] = "DSME146 BBNRVU ungleich 32349289 fuer Wehrverwaltung";
            strArray[108] = "DSME148 BBNRVU ungleich 38065303 fuer Zivildienstverwaltung";
            strArray[109] = "DSME150 BBNRVU in den ersten 3 Stellen ungleich 996 bei prv. Pflegekasse";
            strArray[110] = "DSME154 BBNRVU ungleich 01085914 / 28180427 f. die Kuenstlersozialkasse";
            strArray[111] = "DSME155 BBNRVU ungleich 02998824 fuer Meldungen der ZfA an die RV";
            strArray[112] = "DSME159 BBNRVU ungleich 90209055 fuer Meldungen der RV an die ZfA";
            strArray[113] = "DSME160 AZ-VU von BA, Kundennummer enthaelt unzulaessige Zeichen";
            strArray[114] = "DSME161 AZ-VU enthaelt unzulaessige Zeichen";
            // BBNR-KK checks, indices 115 to 121, then BBNR-AS at 122 and 123. The codes skip
            // numbers (170, 171, 172, 174, 176), so a gap in a series is normal and does not mean
            // a slot is missing.
            strArray[115] = "DSME168 BBNR-KK bei Meldungen der ZfA an die RV nicht Grundstellung";
            strArray[116] = "DSME169 BBNR-KK bei Meldungen des BAZ an die RV ist Grundstellung";
            strArray[117] = "DSME170 BBNR-KK fehlerhaft (Ziffer 1.3.2.2 des Gem. Rundschreibens)";
            strArray[118] = "DSME171 Verwendung der angegebenen BBNR-KK ist unzulaessig";
            strArray[119] = "DSME172 BBNR-KK ungleich BBNRVU, Meldung der prv. Pflegekasse/KSK";
            strArray[120] = "DSME174 BBNR-KK unzulaessige Betriebsnummer verwendet";
            strArray[121] = "DSME176 BBNR-KK ungleich BBNR-Empfaenger";
            strArray[122] = "DSME190 BBNR-AS fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[123] = "DSME195 Verwendung der angegebenen BBNR-AS ist unzulaessig";
            // PERSGR checks, indices 124 to 136. Index 137, DSME229, talks about GD 58 but sits
            // before DSME230. Entries follow their code number even where the subject moves from
            // one field to another.
            strArray[124] = "DSME200 PERSGR nicht numerisch";
            strArray[125] = "DSME202 PERSGR Stelle 1 ungleich 1 vom AG";
            strArray[126] = "DSME204 PERSGR unzulaessig (Anl. 2 des Gemeinsamen Rundschreibens)";
            strArray[127] = "DSME205 PERSGR ungleich Nullen bei GD 92 unzulaessig";
            strArray[128] = "DSME208 PERSGR unzulaessig in Verbindung mit BBNRVU 985xxxxx/987xxxxx";
            strArray[129] = "DSME209 PERSGR fuer Beschaeftigte in Seefahrt, BBNRVU nicht 099, 990-992";
            strArray[130] = "DSME210 PERSGR in Verbindung mit Abgabegrund und BBNRVU unzulaessig";
            strArray[131] = "DSME212 PERSGR nicht f. Kuenstler/Publizisten, BBNRVU 01085914/28180427";
            strArray[132] = "DSME216 PERSGR ungleich Grundstellung (Nullen) von BA oder Kommunen";
            strArray[133] = "DSME218 PERSGR 301, 302 oder 305, BBNRVU nicht BW (32349289)";
            strArray[134] = "DSME222 PERSGR 303/304, BBNRVU ungleich Zivildienstverwaltung (38065304)";
            strArray[135] = "DSME226 PERSGR 207/208, BBNRVU nicht prv. Pflegek. (Beginn nicht 996)";
            strArray[136] = "DSME228 PERSGR nicht 207/208, BBNRVU prv. Pflegek. (Beginn gleich 996)";
            strArray[137] = "DSME229 GD 58 nur auf Meldeweg AGDEU, KVDEU, WLTKV oder KSTKV zulaessig";
            // GD checks run from index 138 to 157, interleaved with DSME235 and DSME245, whose
            // texts combine PERSGR with other fields. Like DSME251 further down, they stay at
            // their numeric place rather than with the PERSGR group above.
            strArray[138] = "DSME230 GD nicht numerisch";
            strArray[139] = "DSME231 GD 58 fuer Meldungen mit dieser PERSGR unzulaessig";
            strArray[140] = "DSME232 GD unzulaessig (Anl. 1 des Gemeinsamen Rundschreibens)";
            strArray[141] = "DSME233 GD 20 unzulaessig";
            // DSME234 and DSME078 at index 78 describe the same combination of GD values and a
            // blank VSNR, seen from the two fields. Both exist as separate entries.
            strArray[142] = "DSME234 GD 00, 01, 10-13 oder 40, VSNR Grundstellung";
            strArray[143] = "DSME235 PERSGR f. Kuenstler/Publizisten, BBNRVU ungl. 28180427/01085914";
            strArray[144] = "DSME236 GD ungl. Vergabe VSNR (99) von best. Absendern oder VF = KVNR";
            strArray[145] = "DSME237 GD ungleich 20 auf dem Meldeweg AGTRV unzulaessig";
            strArray[146] = "DSME238 GD ungleich 30 oder 99 von Wehr- oder Zivildienstverwaltung";
            strArray[147] = "DSME239 GD gleich 59, nicht von Krankenkasse";
            strArray[148] = "DSME240 GD ungleich 30, 50, 60, 61 oder 99 von privater Pflegekasse";
            strArray[149] = "DSME241 VSTR bei Meldungen mit GD = 60-63, 80, 90 od. 99 unzulaessig";
            strArray[150] = "DSME242 GD ungleich Vergabe/Rueckmeldung VSNR, aber ITVSNR angegeben";
            strArray[151] = "DSME243 GD 56, aber Meldung nicht unter Personengruppe 103 oder 142";
            strArray[152] = "DSME244 GD ungleich 60, 61, 90 oder 99, Personengruppe Grundstellung";
            strArray[153] = "DSME245 PERSGR 107/204,GD ungl.60,61,80,90,99, BBNRVU nicht 985x/987x";
            strArray[154] = "DSME246 GD ungleich Anmeldung und Vergabe VSNR, keine VSNR angegeben";
            strArray[155] = "DSME247 GD 63 oder 90, Meldung fuer PERSGR = 202";
            strArray[156] = "DSME248 Kombination GD / Datenbaustein unzulaessig (Anl. 4 Gem. Runds.)";
            strArray[157] = "DSME249 GD 94 / 95, Meldung nicht zwischen Krankenkasse und Rentenvers.";
            // SASC checks, indices 158 to 162. DSME250 and DSME252 spell the field
            // STAATSANGEHOERIGKEITS-SC, while 253 and 254 use SASC. Both spellings are stored
            // verbatim.
            strArray[158] = "DSME250 STAATSANGEHOERIGKEITS-SC unzulaessig (Grundstellung)";
            strArray[159] = "DSME251 PERSGR 190, GD ungl. 10-13,20,30-55,60-63,71,94,95,99";
            strArray[160] = "DSME252 STAATSANGEHOERIGKEITS-SC unzulaessig (Anl. 8 Gem. Rundschreiben)";
            strArray[161] = "DSME253 SASC unzulaessig";
            strArray[162] = "DSME254 SASC ungleich 000 von Wehr-/Zivildienstverwaltung";
            // MM flag checks, indices 163 to 191. Most follow one pattern: a code ending in 0
            // rejects a value other than N or J, and the next codes, ending in 2, 4 or 6, reject a
            // valid value for a sender that may not use it. For example, DSME260 and DSME264 both
            // cover MM-MELDEDATEN.
            strArray[163] = "DSME260 MM-MELDEDATEN ungleich N oder J";
            strArray[164] = "DSME264 MM-MELDEDATEN ungl. N bei Meldungen der BA oder der Kommunen";
            strArray[165] = "DSME270 MM-NAME ungleich N oder J";
            strArray[166] = "DSME274 MM-NAME ungl. J bei Meldungen der BA oder der Kommunen";
            strArray[167] = "DSME280 MM-GEBNAME ungleich N oder J";
            strArray[168] = "DSME284 MM-GEBNAME ungl. J bei Meldungen der BA oder der Kommunen";
            strArray[169] = "DSME290 MM-ANSCHRIFT ungleich N oder J";
            strArray[170] = "DSME294 MM-ANSCHRIFT ungl. J bei Meldungen der BA oder der Kommunen";
            strArray[171] = "DSME300 MM-EUDATEN ungleich N oder J";
            strArray[172] = "DSME302 MM-EUDATEN gleich J, Staatsangehoerigkeit nicht von EU/EWR-Land";
            strArray[173] = "DSME304 MM-EUDATEN = J, Meldung von BW / BZV";
            strArray[174] = "DSME316 MM-UVDATEN ungleich N, J";
            strArray[175] = "DSME317 MM-UVDATEN = J, PERSONENGRUPPE unzulaessig";
            // DSME318 names RESERVE but sits between the MM-UVDATEN and MM-KNV-SEE entries because
            // its code falls there. Placement follows the code number, not the field.
            strArray[176] = "DSME318 RESERVE enthaelt den Wert N; Absender dafuer nicht zugelassen";
            strArray[177] = "DSME320 MM-KNV-SEE ungleich N oder J";
            strArray[178] = "DSME322 MM-KNV-SEE ungl. N von BA/Kommunen/BWV/BZD/prv.Pflegek./KSK";
            strArray[179] = "DSME324 MM-KNV-SEE gleich J; BBNRVU bzw. BBNRKK fehlerhaft";
            strArray[180] = "DSME325 MM-KNV-SEE gleich N bei dieser PERSGR unzulaessig";
            strArray[181] = "DSME326 MM-KNV-SEE gleich J bei PERSGR 109, 110 oder 190 unzulaessig";
            strArray[182] = "DSME327 MMKS = J nur bei PERSGR 140,141,142,143,144 oder 149 zulaessig";
            // Indices 182 and 183 share the code DSME327. They differ only in their separator, a
            // space versus an underscore, and in the PERSGR values their texts list. Comparing
            // just the first seven characters cannot choose between them; the eighth character or
            // the index has to be used.
            strArray[183] = "DSME327_MMKS = J nur bei PERSGR 140 bis 144, 149 oder 150 zulaessig";
            strArray[184] = "DSME328 MM-KNV-SEE = N bei BBNRVU beginnend mit 098 oder 980 unzulaessig";
            strArray[185] = "DSME330 MM-SVA ungleich N oder J";
            strArray[186] = "DSME332 MM-SVA ungleich N, Meldung nicht von der Krankenkasse";
            strArray[187] = "DSME340 MM-VERGABE-RUECKMELDUNG ungleich N oder J";
            strArray[188] = "DSME342 MM-VERGABE-RUECKMELDUNG ungleich N von AG / KSK";
            strArray[189] = "DSME344 MM-VERGABE-RUECKMELDUNG ungleich J von BA/Kommunen";
            strArray[190] = "DSME350 MM-RUECKMELDUNG-GERINGFUEGIG ungleich N oder J";
            strArray[191] = "DSME352 MM-RUECKMELDUNG-GERINGFUEGIG unzulaessigerweise mit J angegeben";
            strArray[192] = "DSME360 KENNZ-UEBERGANG nicht Grundstellung (Leerzeichen), 1 - 8 oder A";
            strArray[193] = "DSME361 KENNZ-UEBERGANG ungleich Grundstellung";
            strArray[194] = "DSME362 KENNZ-UEBERGANG = 1 - 7 oder A, Meldung nicht von BA an RV";
            strArray[195] = "DSME365 KENNZ-UEBERGANG ungleich 8, Meldung nicht von einer Kommune";
            // Three forms of DSME380, at indices 196 to 198, use a space, an underscore and a
            // period as separator. Each lists a different set of allowed MM-UEBERMITTLUNG values.
            // As with DSME327, only the eighth character or the index separates them.
            strArray[196] = "DSME380 MM-UEBERMITTLUNG ungleich Grundstellung, 1, 2, 5 oder 9";
            strArray[197] = "DSME380_MM-UEBERMITTLUNG ungleich Grundstellung, 1, 2, 4, 5 oder 9";
            strArray[198] = "DSME380.MM-UEBERMITTLUNG ungleich Grundstellung, 1, 2, 4, 5, 6 oder 9";
            // DSME382 at index 199 precedes DSME381 at index 200. A scan that stops once codes
            // pass the wanted value would reach 382 and stop before finding 381.
            strArray[199] = "DSME382 MM-UEBERMITTLUNG 4 bei diesem VFMM im VOSZ unzulaessig";
            strArray[200] = "DSME381 MM-UEBERMITTLUNG ungleich Grundstellung";
            strArray[201] = "DSME383 KENNZUP ungl. Grundstellung oder ungl. D";
            strArray[202] = "DSME384 MMUEB gleich 2 unzulaessig";
            strArray[203] = "DSME385 KENNZUP gleich D; GD ungleich 99";
            strArray[204] = "DSME386 KENNZUP ungleich Grundstellung";
            // DSME387 and DSME388 end with a period, and 388 quotes a value in single quotes.
            // Punctuation is part of the stored text and is not normalized here, so entry endings
            // vary.
            strArray[205] = "DSME387 MMSO Zulaessig ist nur N oder J.";
            strArray[206] = "DSME388 MMSO J ist nur bei VFMM im VOSZ = 'AGTRV' zulaessig.";
            strArray[207] = "DSME400 KENNZ-STATUS ist nicht Grundstellung, 1 oder 2";
            strArray[208] = "DSME401 KENNZSTA gleich 1 oder 2, Abgabegrund ungleich 10 oder 40";
            strArray[209] = "DSME402 KENNZSTA ungleich Grundstellung";
            strArray[210] = "DSME403 KENNZSTA ungleich Grundstellung bei Meldungen BAWV/BAZ";
            // Several RESERVE checks (indices 211, 217, 222, 229, 232 and 233) quote character
            // ranges of the record inside the message. These ranges are wording only and limit
            // nothing in this constructor.
            strArray[211] = "DSME410 RESERVE (Stellen 189 - 190 im DSME) ist nicht Grundstellung";
            strArray[212] = "DSME500 MMUE ist nicht Grundstellung, N oder J";
            strArray[213] = "DSME542 MMUE ungleich Grundstellung oder N; Meld. nicht DRAREMEX Bund an OBTALIX";
            strArray[214] = "DSME550 VERNRKP enthaelt unzulaessigen Inhalt";
            strArray[215] = "DSME555 VERNRKP ungl. Grundstellung unzulaessig, da Meldung nicht zur RV";
            strArray[216] = "DSME560 MMKV ungleich N oder J";
            strArray[217] = "DSME610 RESERVE (Stelle 190 im DSME) ist nicht Grundstellung";
            strArray[218] = "DSME620 DATUM-VERARBEITUNG nicht Nullen oder logisch falsch";
            strArray[219] = "DSME622 DATUM-VERARBEITUNG kleiner Erstellungsdatum";
            strArray[220] = "DSME624 DATUM-VERARBEITUNG (Uhrzeit) logisch falsch";
            strArray[221] = "DSME630 NEBENVERSIONS-NR nicht zugelassen";
            // DSME630 occurs twice: at index 221 with a space and a NEBENVERSIONS-NR text, and at
            // 222 with an underscore and a RESERVE text. One code carries two unrelated subjects,
            // told apart only by the separator.
            strArray[222] = "DSME630_RESERVE (Stellen 211 - 212 im DSME) ist nicht Grundstellung";
            strArray[223] = "DSME635 PRODUKT-IDENTIFIER Grundstellung unzulaessig";
            strArray[224] = "DSME640 MODIFIKATIONS-IDENTIFIER Grundstellung unzulaessig";
            strArray[225] = "DSME645 DATENSATZ-ID enthaelt unzulaessige Zeichen";
            strArray[226] = "DSME646 ABSNRV Grundstellung unzulaessig";
            strArray[227] = "DSME647 ABSNRV fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[228] = "DSME648 ABSNRV fehlerhaft (Ziffer 1.3.2.4 Gem. Rundschreiben)";
            strArray[229] = "DSME650 RESERVE (Stellen 260 - 359 im DSME) ist nicht Grundstellung";
            strArray[230] = "DSME655 MM-BMDATEN ungleich N oder J";
            strArray[231] = "DSME657 MM-BMDATEN ungleich N bei Meldungen der Arbeitgeber";
            strArray[232] = "DSME660 RESERVE (Stellen 360 - 459 im DSME) ist nicht Grundstellung";
            strArray[233] = "DSME670 RESERVE (Stellen 460 - 559 im DSME) ist nicht Grundstellung";
            // Indices 234 and 235 are record-level messages. DSME910 reports a wrong total length
            // including attached blocks. DSME920, by its own wording, reports more than 9 errors
            // and a stopped check; DSAE920 at index 795 says 8 instead.
            strArray[234] = "DSME910 Gesamtlaenge DSMEeinschliessl. der angeh. Datenbausteine falsch";
            strArray[235] = "DSME920 Datensatz enthaelt mehr als 9 Fehler, Pruefung abgebrochen";
            // Indices 236 to 249 report a missing or misplaced attached block, one code per block
            // tag: DBME, DBNA, DBGB, DBAN, DBEU, DBUV, DBKS, DBSV, DBVR, DBRG, DBSO, DBUE, DBKV
            // and DBBM. All of these tags except DBUE have their own message block later in the
            // array.
            strArray[236] = "DSME930 DBME- Meldesachverhalt fehlt oder an falscher Stelle";
            strArray[237] = "DSME931 DBNA- Name fehlt oder an falscher Stelle";
            strArray[238] = "DSME932 DBGB- Geburtsangaben fehlt oder an falscher Stelle";
            strArray[239] = "DSME933 DBAN - Anschrift fehlt oder an falscher Stelle";
            strArray[240] = "DSME934 DBEU - Europaeische VSNR fehlt oder an falscher Stelle";
            strArray[241] = "DSME935 DBUV - Unfallversicherung fehlt oder an falscher Stelle";
            strArray[242] = "DSME936 DBKS - KNV-/See-KK-Daten fehlt oder an falscher Stelle";
            strArray[243] = "DSME937 DBSV - Sozialversicherungsausweis fehlt oder an falscher Stelle";
            strArray[244] = "DSME938 DBVR - Vergabe/Rueckmeldung fehlt oder an falscher Stelle";
            strArray[245] = "DSME939 DBRG - Rueckmeldung geringf. Besch. fehlt o. an falscher Stelle";
            strArray[246] = "DSME940 DBSO - Sofortmeldung fehlt oder an falscher Stelle";
            strArray[247] = "DSME941 DBUE - DBUE fehlt oder an falscher Stelle";
            strArray[248] = "DSME942 DBKV - DBKV fehlt oder an falscher Stelle";
            // DSME942 occurs twice, once for DBKV and, with an underscore, for DBBM. The block tag
            // after the dash, not the code, tells which attached block is meant.
            strArray[249] = "DSME942_DBBM - Bestandsabweichung Meldeverf. fehlt o. an falscher Stelle";
            // DSME v series, indices 250 to 272. The e codes e55, e58, e60 and e75 are mixed in at
            // their numeric places. Many texts compare this record with the header (Vorlaufsatz)
            // or with reference data named in the text, which this table only mentions.
            strArray[250] = "DSMEv01 KENNUNG ungleich DSME/DSAE";
            strArray[251] = "DSMEv05 VERFAHREN ungleich DEUEV oder KVNR";
            strArray[252] = "DSMEv06 VERRFAHREN RVSNR unzulaessig.";
            strArray[253] = "DSMEv10 ABSENDERNUMMER keine zugelassene Absendernummer";
            strArray[254] = "DSMEv15 ABSENDERNUMMER ungleich ABSENDERNUMMER im Vorlaufsatz";
            strArray[255] = "DSMEv17 ABSN keine zugelassene gesonderte Absendernummer";
            strArray[256] = "DSMEv18 Gesonderte ABSN ungleich gesonderter ABSN im Vorlaufsatz";
            strArray[257] = "DSMEv20 EMPFAENGERNUMMER nicht tatsaechlicher Empfaenger der Meldung";
            strArray[258] = "DSMEv30 DATUM-ERSTELLUNG (Mikrosekunden) generell auf Null";
            strArray[259] = "DSMEv35 FEHLER-KZ ungleich 0";
            strArray[260] = "DSMEv40 FEHLER-KZ gleich 3 nicht von der KK zum AG oder KK-intern";
            strArray[261] = "DSMEv42 FEHLER-KZ nicht von der Datenstelle zur LVA, aber 2";
            strArray[262] = "DSMEv48 FEHLER-KZ = 4, Meldung nicht von der Clearingstelle";
            strArray[263] = "DSMEv50 FEHLER-KZ groesser 0, FEAN ungleich 1 - 9";
            strArray[264] = "DSMEv52 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler";
            strArray[265] = "DSMEv54 Krankenkasse hat unzulaessige Bereichsnummer verwendet";
            strArray[266] = "DSMEe55 GD 92 bei WLTKV oder KVTWL nicht zulaessig";
            strArray[267] = "DSMEe58 BBNRVU nicht in Betriebsdatei der BA enthalten";
            strArray[268] = "DSMEe60 AZ-VU - Personenkennzeichen der BW oder BAZ fehlerhaft";
            strArray[269] = "DSMEv65 ABSENDERNUMMER-RV ungleich ABSENDERNUMMER";
            strArray[270] = "DSMEv70 BBNR-KK enthaelt keine Betriebsnummer einer Krankenkasse";
            strArray[271] = "DSMEe75 BBNRVU enthaelt BBNR fuer Rehabilitanden eines RV-Traegers";
            strArray[272] = "DSMEv80 Versicherungsnummer ist tot gelegt und deshalb ungueltig";
            // H codes, indices 273 to 277, read as outcomes of a check rather than rejections, for
            // example 'ergab keine Vers.pflicht'. They share the layout of the error texts, so the
            // array itself makes no difference between a hint and an error.
            strArray[273] = "DSMEH11 Ueberpruefungsverfahren ergab Vers.pflicht dem Grunde nach";
            strArray[274] = "DSMEH20 Statusfeststellungsverfahren ergab keine Vers.pflicht";
            strArray[275] = "DSMEH21 Ueberpruefungsverfahren ergab keine Vers.pflicht";
            strArray[276] = "DSMEH30 Vers.pflicht dem Grunde nach konnte nicht festgestellt werden";
            strArray[277] = "DSMEH90 Vers.pflicht wurde durch die zust. Einzugsstelle festgestellt";
            // DSME x series, indices 278 to 292. DSMEx90 to DSMEx97 each name an attached block
            // tag and require its presence flag to be 'Nein' or 'N'. DSMEx82 and DSMEx84 carry the
            // same text under two codes.
            strArray[278] = "DSMEx07 KENNZ FEHLERHAFT ungleich 0";
            strArray[279] = "DSMEx08 FEHLERANZAHL ungleich 0";
            strArray[280] = "DSMEx22 BBNER EMPFAENGER passt nicht zur MNrBV-AGV";
            strArray[281] = "DSMEx23 BBNER EMPFAENGER nicht aktiv";
            strArray[282] = "DSMEx65 AKTENZ. VERURSACHER Personalnr. fehlt";
            strArray[283] = "DSMEx81 MNrBV-AGV fehlt";
            strArray[284] = "DSMEx82 MITGLIEDSNUMMER ungueltiges Format";
            strArray[285] = "DSMEx84 MITGLIEDSNUMMER ungueltiges Format";
            strArray[286] = "DSMEx87 DUMMY-MITGLIEDSNUMMER ist nur bei Anmeldung zulaessig";
            strArray[287] = "DSMEx90 DBNA VORHANDEN nicht Nein";
            strArray[288] = "DSMEx91 DBGB VORHANDEN nicht Nein";
            strArray[289] = "DSMEx94 DBEU VORHANDEN nicht Nein";
            strArray[290] = "DSMEx95 DBUV VORHANDEN nicht Nein";
            strArray[291] = "DSMEx96 DBKS VORHANDEN nicht Nein";
            // In a C# regular string literal, \' is an escape for a plain single quote. The stored
            // text reads 'N' with ordinary apostrophes, and no backslash appears in the message.
            strArray[292] = "DSMEx97 DBKV Krankenversicherungsangaben muss \'N\' sein";
            // DBME entries, indices 293 to 453. Codes 010 to 074 cover the storno flag, KENNZGLE
            // and the ZEITRAUM-BEGINN and ZEITRAUM-ENDE checks. Codes 082 to 139 cover currency,
            // ENTGELT and BEITRAGSGRUPPE; 140 to 156 cover TT-SC and 160 to 169 KENNZ-RECHTSKREIS.
            // Codes 170 to 198 hold further flags, followed by the e, v and H codes and the 910
            // length check.
            strArray[293] = "DBME001 KENNUNG ungleich DBME";
            strArray[294] = "DBME010 KENNZ-STORNO ungleich N oder J";
            strArray[295] = "DBME012 KENNZST = N, Meldung fuer kurzfr. Beschaeftigte mit GD ungl. 40";
            strArray[296] = "DBME013 GD gleich 59, PERSGR ungleich 205";
            // Date-window checks. Many texts compare a start or end date with a fixed calendar
            // date, an age or the processing date plus some months or years. The limits exist only
            // in the wording; the comparisons are not in this constructor, so a changed limit
            // needs its text here edited separately.
            strArray[297] = "DBME017 ZEITRAUM-BEGINN nicht 01.01. bei GD 92";
            strArray[298] = "DBME018 SASC bei Anmeldungen ungl. Stornierung unzulaessig";
            strArray[299] = "DBME019 KENNZGLE ungleich 0 bei UV-Jahresmeldung (GD 92)";
            strArray[300] = "DBME020 KENNZGLE ungleich Grundstellung (Leerzeichen), N, J, 0, 1 oder 2";
            strArray[301] = "DBME021 KENNZGLE gleich Grundstellung (Leerzeichen) unzulaessig";
            strArray[302] = "DBME022 KENNZGLE ungleich Grundstellung, 0, 1 oder 2 ab dem 01.01.2007";
            strArray[303] = "DBME023 MMUV ungl. J bei ED > 31.12.2008 u. ZRBG > 31.12.08 unzulaessig";
            // DBME023 appears twice, at indices 303 and 304, the second with an underscore, and
            // the two texts cover different conditions. The same base-plus-underscore pairing
            // recurs in DBME for 045, 047, 098, 117, 121, 126, 150, 154 and 156.
            strArray[304] = "DBME023_ZRBG kleiner 01.01.2009, bei GD im DSME gleich 92";
            strArray[305] = "DBME024 KENNZGLE gleich 1 oder 2 bei unzulaessiger Personengruppe";
            strArray[306] = "DBME025 KENNZGLE ungleich 0";
            strArray[307] = "DBME026 ZEITRAUM-BEGINN vor dem 01.12.2011 (PERSGR 124)";
            strArray[308] = "DBME027 Meldungen mit GD = 57 fuer Zeiten vor dem 01.01.2007 unzulaessig";
            strArray[309] = "DBME028 ZRBG kleiner 01.01.2005,Statuskennzeichen ungleich Grundstellung";
            strArray[310] = "DBME029 ZRBG groesser 31.03.03, MM-KNV-SEE=J, geringfuegig beschaeftigt";
            strArray[311] = "DBME030 ZEITRAUM-BEGINN nicht numerisch";
            strArray[312] = "DBME031 Meldung mit VSTR = 0B fuer Zeiten ab 01.01.2005 ist unzulaessig";
            strArray[313] = "DBME032 ZEITRAUM-BEGINN bei GD 55 oder 56 vor dem 01.01.1999";
            strArray[314] = "DBME033 ZREN groesser 31.03.03, MM-KNV-SEE=J, geringfuegig beschaeftigt";
            strArray[315] = "DBME034 ZEITRAUM-BEGINN logisch falsch";
            strArray[316] = "DBME035 ZRBG bei Zivildienst/frw. soz./oekol. Jahr v. dem 16. Lebensjahr";
            strArray[317] = "DBME036 ZEITRAUM-BEGINN vor dem 01.01.1973";
            strArray[318] = "DBME037 ZEITRAUM-ENDE nach dem 31.03.2003 (Haushaltsscheck)";
            strArray[319] = "DBME038 ZEITRAUM-BEGINN groesser/gleich VerarbDatum + 2 Kalendermonate";
            strArray[320] = "DBME039 ZEITRAUM-BEGINN kleiner 01.01.2003, KENNZGLE 1 oder 2";
            // DBME040 and DBME042, like DBME038 before them, measure the start against the
            // processing date with different offsets in their text: one month, two years and two
            // months. Each offset has its own code.
            strArray[321] = "DBME040 ZEITRAUM-BEGINN groesser/gleich Verarb.Datum + 1 Kalendermonat";
            strArray[322] = "DBME041 ZEITRAUM-BEGINN bei geringfuegig Beschaeftigten v. d. 01.04.1999";
            strArray[323] = "DBME042 ZEITRAUM-BEGINN groesser/gleich Verarb.Datum + 2 Kalenderjahre";
            strArray[324] = "DBME043 ZRGB vor 01.01.2012 bei PERSGR = 121-123 oder 144";
            strArray[325] = "DBME044 ZEITRAUM-BEGINN nicht erster Tag des Monats";
            strArray[326] = "DBME045 ZRBG bei PERSGR 120 vor 01.01.1999 bzw. nach 31.12.2002";
            strArray[327] = "DBME045_ZEITRAUM-BEGINN muss groesser GBDT im DBGB sein";
            strArray[328] = "DBME046 ZEITRAUM-BEGINN vor dem 01.04.1995 (Pflegeperson)";
            strArray[329] = "DBME047 ZEITRAUM-BEGINN bei Wehr-/Zivildienst vor dem 17. Lebensjahr";
            strArray[330] = "DBME047_ZRBG bei PERSGR 302 oder 305 vor 17. Lebensjahr";
            strArray[331] = "DBME048 ZRBG vor 01.01.1997 oder nach 31.03.2003 (Haushaltsscheck)";
            strArray[332] = "DBME049 ZRBG vor 01.04.2003, GD = 40 und VSNR = Grundstellung";
            strArray[333] = "DBME050 ZEITRAUM-ENDE nicht numerisch";
            strArray[334] = "DBME051 ZEITRAUM-BEGINN bei frw. / oekol. Jahr vor dem 01.08.2002";
            strArray[335] = "DBME052 ZEITRAUM-ENDE logisch falsch";
            strArray[336] = "DBME053 ZRBG vor dem 01.01.1989; Meldung fuer Seeleute in Altersteilzeit";
            strArray[337] = "DBME054 ZEITRAUM-ENDE ungleich Grundstellung bei Anmeldung";
            strArray[338] = "DBME055 ZRBG vor 55. Lebensjahr; Meldung fuer Seeleute in Altersteilzeit";
            strArray[339] = "DBME056 ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN";
            strArray[340] = "DBME057 ZEITRAUM-ENDE (Jahr) ungleich ZEITRAUM-BEGINN (Jahr)";
            strArray[341] = "DBME058 ZREN groesser Ende Verarb. Datum (Jahr) plus 2 Kalenderjahre";
            strArray[342] = "DBME059 ZREN groesser Ende Verarb. Datum (Monat) plus 1 Kalendermonat";
            strArray[343] = "DBME060 ZEITRAUM-ENDE groesser VerarbDatum bei Abmeldung wegen Tod";
            strArray[344] = "DBME061 ZEITRAUM-ENDE ungleich 31.12. eines Jahres (Jahresmeldung)";
            strArray[345] = "DBME062 ZREN (Monat) ungleich ZRBG (Monat) Einmalzahlung oder Stoerfall";
            strArray[346] = "DBME063 ZREN (Tag) ungleich letzter Tag des Monats (Einmalzahlung)";
            strArray[347] = "DBME064 ZREN nach dem 31.12.2004 bei Meldungen mit Personengruppe 304";
            strArray[348] = "DBME065 GD = 50 - 54 fuer kurzfristig Beschaeftigte unzulaessig";
            strArray[349] = "DBME066 Bei ZRBG kleiner 01.01.2008 ist nur BBNR-KK = 99086875 zulaessig";
            strArray[350] = "DBME067 ZEITRAUM-BEGINN bei PERSGR 305 vor dem 18.12.2007";
            strArray[351] = "DBME068 ZEITRAUM-BEGINN bei PERSGR 306 vor dem 13.12.2011";
            strArray[352] = "DBME069 ZREN vor dem 01.04.2003; Meldung mit Gleitzonenregelung";
            strArray[353] = "DBME070 ZAHL-TAGE nicht numerisch";
            // DBME098 at index 369 and DBME099 at 371 carry the same 80 % wording, while the
            // underscore form at 370 says 100 %. The same text under two codes and two texts under
            // one code both occur here, so neither the text nor the code alone is a unique key.
            strArray[354] = "DBME071 ZEITRAUM-BEGINN bei PERSGR 190 vor dem 01.01.2010";
            strArray[355] = "DBME072 ZAHL-TAGE ungl. Grundstellung (ungl. kurzfristig Beschaeftigte)";
            strArray[356] = "DBME073 ZREN nach 31.12.2014 bei Personengruppe 121-123 oder 144";
            strArray[357] = "DBME074 ZAHL-TAGE ungleich 01 bis 06 (kurzfristig Beschaeftigte)";
            strArray[358] = "DBME082 WAEHRUNGS-KENNZ unzulaessig";
            strArray[359] = "DBME084 WAEHRUNGS-KENNZ gleich E fuer Zeiten vor dem 01.01.1999";
            strArray[360] = "DBME086 WAEHRUNGS-KENNZ gleich D fuer Zeiten nach dem 31.12.2001";
            strArray[361] = "DBME090 ENTGELT nicht numerisch";
            strArray[362] = "DBME091 Meldung mit Entgelt f. Wehruebungsleistende v. 1990 unzulaessig";
            strArray[363] = "DBME092 ENTGELT enthaelt unzulaessigerweise keine Grundstellung";
            strArray[364] = "DBME093 ENTGELT Nullen, GD ungl. 51-53 oder ZRBE/Monat ungl. ZREN/Monat";
            strArray[365] = "DBME094 ENTGELT Grundstellung (Nullen) unzulaessig";
            strArray[366] = "DBME095 ENTGELT ungleich Grundstellung, WAEHRUNGS-KENNZ Grundstellung";
            strArray[367] = "DBME096 ENTGELT ueberschreitet die BBG";
            strArray[368] = "DBME097 ENTGELT enthaelt den Wert 000001";
            strArray[369] = "DBME098 ENTGELT ueberschreitet 80 % der Bezugsgroesse (Pflegeperson)";
            strArray[370] = "DBME098_ENTGELT ueberschreitet 100 % der Bezugsgroesse (Pflegeperson)";
            strArray[371] = "DBME099 ENTGELT ueberschreitet 80 % der Bezugsgroesse (Pflegeperson)";
            strArray[372] = "DBME100 ENTGELT ueberschreitet d. Hoechstwert (Haushaltsscheckverfahren)";
            strArray[373] = "DBME101 Abgabegrund 34 und Entgelt Nullen groesser 2 Monate unzulaessig";
            // DBME102 repeats the text of DBME094 at index 365, and DBME105 at 376 repeats DBME103
            // at 375. A lookup from text back to code would return whichever match it meets first,
            // for example 094 rather than 102.
            strArray[374] = "DBME102 ENTGELT Grundstellung (Nullen) unzulaessig";
            strArray[375] = "DBME103 ENTGELT ueberschreitet d. Hoechstwert geringfuegig Beschaeftigte";
            strArray[376] = "DBME105 ENTGELT ueberschreitet d. Hoechstwert geringfuegig Beschaeftigte";
            strArray[377] = "DBME106 BEITRAGSGRUPPE (RV) 2, 4, 6 f. Zeiten ab 01.01.2005 unzulaessig";
            strArray[378] = "DBME107 BEITRAGSGRUPPE 0000 unzulaessig";
            strArray[379] = "DBME108 BEITRAGSGRUPPE in Verbindung mit Personengruppe unzulaessig";
            strArray[380] = "DBME109 BEITRAGSGRUPPE gleich 5 oder 6, KENNZGLE gleich 1 oder 2";
            strArray[381] = "DBME110 BEITRAGSGRUPPE nicht numerisch";
            strArray[382] = "DBME111 BEITRAGSGRUPPE unzulaessiger Inhalt";
            strArray[383] = "DBME112 BYGR ungleich 0000 bei UV-Jahresmeldung (GD 92)";
            // DBME114 at index 384 precedes DBME113 at 385, another place where ascending code
            // order breaks inside one tag.
            strArray[384] = "DBME114 BYGR ungleich 0000 bei Meldung mit unzulaessiger Personengruppe";
            strArray[385] = "DBME113 BYGR Bei KV 6 und RV 1 ist nur die PERSGR 109 zulaessig";
            strArray[386] = "DBME115 BYGR-RV = 5 oder 6, kein geringfuegig Beschaeftigter";
            strArray[387] = "DBME116 BEITRAGSGRUPPE unzulaessig (Bezieher von Vorruhestandsgeld)";
            strArray[388] = "DBME117 BEITRAGSGRUPPE 0100 fuer Zeiten ab 01.01.2007 unzulaessig";
            // Several BEITRAGSGRUPPE texts use a four-digit value, such as 0100 or 0110, or a
            // single position within it, such as KV 6 and RV 1. These values are wording and are
            // not split or checked here.
            strArray[389] = "DBME117_BEITRAGSGRUPPE in Abhaengigkeit vom Meldezeitraum unzulaessig";
            strArray[390] = "DBME118 BEITRAGSGRUPPE unzul.(Bezieher von Ausgleichsgeld nach d.FELEG)";
            strArray[391] = "DBME119 BYGR-ALV ungleich 0, 1 und 2 bei geringfuegig Beschaeftigten";
            strArray[392] = "DBME120 BEITRAGSGRUPPE-RV ungl. 3,4,9 bei halbem RV-Anteil";
            strArray[393] = "DBME121 BEITRAGSGRUPPE 0110 fuer Zeiten vor 01.02.2006 unzulaessig";
            strArray[394] = "DBME121_BEITRAGSGRUPPE 0010 fuer Zeiten vor 01.02.2006 unzulaessig";
            strArray[395] = "DBME122 BEITRAGSGRUPPE-KV = 5, ZRBG vor dem 01.01.1995";
            strArray[396] = "DBME123 BEITRAGSGRUPPE-ALV = 2, Meldezeitraum von 2017 bis 2021";
            strArray[397] = "DBME124 BEITRAGSGRUPPE-PV ungl. 0 und 9; ZRBG vor dem 01.01.1995";
            strArray[398] = "DBME125 BEITRAGSGRUPPE-KV = 2 f. Zeiten nach dem 31.12.2008 unzulaessig";
            strArray[399] = "DBME126 BEITRAGSGRUPPE-AlV = 1, Versicherte(r) aelter als 65 Jahre";
            strArray[400] = "DBME126_BEITRAGSGRUPPE-AlV = 1, Versicherte(r) aelter als 67 Jahre";
            strArray[401] = "DBME128 BYGR-AlV = 2, Vers. juenger als 55 Jahre, keine Stornierung";
            strArray[402] = "DBME129 Meld. Knappschaftl. Arbeitgeber vor 01.04.2007 nicht an Kn-KK";
            strArray[403] = "DBME130 BEITRAGSGRUPPE-RV ungleich 0,1,3,5,9 bei ArV-VSTR";
            strArray[404] = "DBME131 Meldung f. nichtdeutscher Seeleute o. BYGR nicht an Knappschaft";
            strArray[405] = "DBME132 BEITRAGSGRUPPE-RV ungleich 0,2,4,6,9 bei AnV-VSTR";
            strArray[406] = "DBME133 ZRBG/ZREN ab 01.04.2003, Meldung geringf. Besch. nicht an BKn";
            strArray[407] = "DBME134 BEITRAGSGRUPPE-RV ungl. 0,1,2,9 bei unst. Besch.";
            strArray[408] = "DBME135 BYGR ungleich 0100, 0110 oder 0200";
            strArray[409] = "DBME136 BYGR ungl. 0200 bei Kuenstlern/Publizisten an RV vor 01.01.2005";
            strArray[410] = "DBME137 BEITRAGSGRUPPE ungl.100x/200x/300x bei Kuenstler/Publizist an KV";
            strArray[411] = "DBME138 BYGR ungl. 0100/0200 bei Pflegepersonen (PERSGR = 207 oder 208)";
            strArray[412] = "DBME139 BYGR ungl. 0100 bei Kuenstlern/Publizisten an RV ab 01.01.2005";
            // TT-SC checks, indices 413 to 427. The texts switch between the spellings TT-SC, TTSC
            // and TAETIGKEITS-SC for the field. The underscore forms 154_ and 156_ state rules
            // tied to the Personengruppe instead of a key list.
            strArray[413] = "DBME140 TT-SC ungl. Grundstellung";
            strArray[414] = "DBME143 TT-SC ungleich 99147, Meldung von der Kuenstlersozialkasse";
            strArray[415] = "DBME146 TT-SC unzulaessig (Schluessel A der Anl. 5 Gem. Rundschreiben)";
            strArray[416] = "DBME148 TT-SC unzulaessig (Schluessel B1 der Anl. 5 Gem. Rundschreiben)";
            strArray[417] = "DBME149 TT-SC unzulaessig oder nicht gem. Anl. 5 Gem. Rundschreiben";
            strArray[418] = "DBME150 TT-SC unzulaessig (Schluessel B2 der Anl. 5 Gem. Rundschreiben)";
            strArray[419] = "DBME150_TTSC nicht gemaess Anlage 5 Teil B des gem. Rundschreibens";
            strArray[420] = "DBME151 TTSC ungleich Grundstellung (Leerzeichen)";
            strArray[421] = "DBME152 TAETIGKEITS-SC (Stellen 6-9) ungl. Grundstellung (Leerzeichen)";
            strArray[422] = "DBME153 TTSC gleich Grundstellung (Leerzeichen) unzulaessig";
            strArray[423] = "DBME154 TT-SC ungleich 85417 oder 85427 bei Meldung fuer Pflegepersonen";
            strArray[424] = "DBME154_TTSC muss bei dieser Personengruppe Leerzeichen enthalten";
            strArray[425] = "DBME155 TTSC darf bei dieser Personengruppe nicht leer sein";
            strArray[426] = "DBME156 TT-SC 85427 bei Meldung fuer Zeiten ab 01.01.2005 unzulaessig";
            strArray[427] = "DBME156_TTSC fuer diese Personengruppe unzulaessig";
            // KENNZ-RECHTSKREIS checks, indices 428 to 435. The texts name the allowed letters W
            // and O, or blank (Grundstellung), together with conditions on BBNRVU, PERSGR or GD.
            strArray[428] = "DBME160 KENNZ-RECHTSKREIS unzulaessiges Zeichen";
            strArray[429] = "DBME162 KENNZ-RECHTSKREIS gleich W, BBNRVU im DSME 001-099 oder 987";
            strArray[430] = "DBME163 KENNZ-RECHTSKREIS = Grundstellung, nicht PERSGR = 304";
            strArray[431] = "DBME164 KENNZ-RECHTSKREIS = O; BBNRVU im DSME ungleich 001-099 und 987";
            strArray[432] = "DBME165 KENNZ-RECHTSKREIS ungleich Grundstellung, PERSGR = 304";
            strArray[433] = "DBME167 KENNZRK gleich Ost fuer Wehr-/Zivildienstzeiten vor 03.10.1990";
            strArray[434] = "DBME168 KENNZ-RECHTSKREIS ungleich W, PERSGR = 306";
            strArray[435] = "DBME169 KENNZ-RECHTSKREIS ungleich Grundstellung bei GD 92";
            strArray[436] = "DBME170 KENNZ-MEHRFACH unzulaessiges Zeichen";
            strArray[437] = "DBME172 KENNZ-MEHRFACH ungleich N von Wehr- oder Zivildienstverwaltung";
            strArray[438] = "DBME173 KENNZ-MEHRFACH ungleich N bei UV-Jahresmeldung";
            // KENNZSAN checks 190 to 198 close the three-digit DBME range before the series-letter
            // codes. Three of them make the allowed content depend on GD, BYGR KV and PERSGR
            // together.
            strArray[439] = "DBME175 KENNZAP ungleich 0 oder 2 bis 9";
            strArray[440] = "DBME177 KENNZAP bei PERSGR ungleich 207 oder 208 unzulaessig";
            strArray[441] = "DBME180 RESERVE (Stellen 49 - 147 im DBME) ist nicht Grundstellung";
            strArray[442] = "DBME190 KENNZSAN enthaelt unzulaessige Zeichen";
            strArray[443] = "DBME192 KENNZSAN vor 01.01.2018 nur Grundstellung zulaessig";
            strArray[444] = "DBME194 KENNZSAN ungleich Grundstellung bei GD ungleich 10 oder 40";
            strArray[445] = "DBME196 KENNZSAN Grundstellung bei GD, BYGR KV und PERSGR unzulaessig";
            strArray[446] = "DBME198 KENNZSAN ungleich Grundstellung bei GD und BYGR KV";
            // DBME e, v and H codes, indices 447 to 452, come after the three-digit codes and
            // before DBME910. Texts ending in 'Sachbearbeitung pruefe' ask for manual review
            // instead of rejecting, yet they use the same layout as the errors.
            strArray[447] = "DBMEe10 Meldung f. Kuenstler/Publizisten fuer Zeiten vor dem 01.01.1989";
            strArray[448] = "DBMEe11 Meldung f. Kuenstler/Publizisten mit KENNZRK = O vor 1992 unzul.";
            strArray[449] = "DBMEv20 ZRBG liegt vor dem 01.01.1992, Sachbearbeitung pruefe";
            strArray[450] = "DBMEv50 Grundstellung unzulaessig bei VFMM im VOSZ = DSTBF und GD = 54";
            strArray[451] = "DBMEe90 KENNZRK gleich Ost, aber Meldung fuer Zeiten vor 01.07.1990";
            strArray[452] = "DBMEH10 ZRBG liegt mehr als 5 Jahre zurueck, Sachbearbeitung pruefe";
            // DBME910 closes the block with a text ending in 'Abbruch'. Many later block length
            // checks use the same ending, such as DBNA910, DBGB910 and DBAN910.
            strArray[453] = "DBME910 Laenge DBME falsch, Abbruch";
            // DBNA entries, indices 454 to 499, check the name fields FMNA, VONA, VOSA, NAZU,
            // TITEL and KENNZAB. The same run of checks repeats per field: repeated special
            // characters, three identical leading letters, spaces around hyphens, invalid
            // characters, and a wrong first or last character. The codes are shifted per field;
            // the repeated-character check is 010, 030, 040, 060 and 080.
            strArray[454] = "DBNA001 KENNUNG ungleich DBNA";
            strArray[455] = "DBNA005 FMNA fehlt";
            strArray[456] = "DBNA007 FMNA besteht nicht aus mindestens 2 Buchstaben";
            strArray[457] = "DBNA010 FMNA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[458] = "DBNA011 FMNA beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[459] = "DBNA012 FMNA enthaelt vor oder nach Bindestrichen Leerzeichen";
            strArray[460] = "DBNA014 FMNA unzulaessiges Zeichen";
            strArray[461] = "DBNA015 FMNA mehr als 2 Ziff. / 2 Ziff. nicht unmittelbar hintereinander";
            strArray[462] = "DBNA016 FMNA enthaelt einen unzulaessigen Punkt";
            strArray[463] = "DBNA018 FMNA enthaelt vor einer Ziffer(nfolge) kein Leerzeichen";
            strArray[464] = "DBNA020 FMNA beginnt nicht mit einem Buchstaben ungleich ss";
            // DBNA020 appears twice, at indices 464 and 465, the second with an underscore. The
            // two state the first-character rule in different words, and the index is what
            // separates them.
            strArray[465] = "DBNA020_FMNA beginnt mit unzulaessigem Zeichen";
            strArray[466] = "DBNA021 FMNA beginnt nicht mit einem Buchstaben ungleich sz oder +";
            strArray[467] = "DBNA022 FMNA endet mit einem unzulaessigen Zeichen";
            strArray[468] = "DBNA028 VONA fehlt";
            strArray[469] = "DBNA029 VONA besteht nicht aus mindestens 2 Buchstaben";
            strArray[470] = "DBNA030 VONA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[471] = "DBNA031 VONA beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[472] = "DBNA032 VONA enthaelt vor oder nach Bindestrichen Leerzeichen";
            strArray[473] = "DBNA034 VONA unzulaessiges Zeichen";
            strArray[474] = "DBNA035 VONA enthaelt fiktiven Vornamen";
            strArray[475] = "DBNA036 VONA enthaelt a. erster/letzter Stelle keinen Buchstaben bzw. sz";
            strArray[476] = "DBNA036_VONA enthaelt auf erster/letzter Stelle unzulaessiges Zeichen";
            strArray[477] = "DBNA037 VONA + nicht auf erster Stelle und Rest nicht Leerzeichen";
            strArray[478] = "DBNA038 VONA und FMNA enthalten unzulaessige Angaben";
            // DBNA039 and DBGB024 at index 513 both reject a plus sign in two fields at once. Each
            // name block keeps its own code for that rule.
            strArray[479] = "DBNA039 VONA Angabe + in beiden Feldern FMNA und VONA unzulaessig";
            strArray[480] = "DBNA040 VOSA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[481] = "DBNA044 VOSA unzulaessiges Zeichen";
            strArray[482] = "DBNA046 VOSA beginnt nicht mit einem Buchstaben";
            strArray[483] = "DBNA048 VOSA enthaelt Punkt; davor keinen Buchstaben";
            strArray[484] = "DBNA050 VOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)";
            strArray[485] = "DBNA060 NAZU enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[486] = "DBNA064 NAZU unzulaessiges Zeichen";
            strArray[487] = "DBNA066 NAZU beginnt nicht mit einem Buchstaben";
            strArray[488] = "DBNA068 NAZU enthaelt Punkt; davor keinen Buchstaben";
            strArray[489] = "DBNA070 NAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)";
            strArray[490] = "DBNA080 TITEL enthaelt mehrf. aufeinanderfolg. Sonder- und Leerzeichen";
            strArray[491] = "DBNA081 TITEL beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[492] = "DBNA082 TITEL enthaelt vor oder nach Bindestrichen Leerzeichen";
            strArray[493] = "DBNA084 TITEL unzulaessiges Zeichen";
            strArray[494] = "DBNA086 TITEL beginnt nicht mit einem Buchstaben";
            strArray[495] = "DBNA088 TITEL enthaelt Punkt; davor keinen Buchstaben";
            strArray[496] = "DBNA089 TITEL endet nicht mit Buchstabe, Punkt oder schliessende Klammer";
            strArray[497] = "DBNA090 KENNZAB unzulaessiges Zeichen";
            strArray[498] = "DBNA092 KENNZAB unzulaessig";
            strArray[499] = "DBNA910 Laenge DBNAfalsch, Abbruch";
            // DBGB entries, indices 500 to 543. They follow the DBNA pattern for GBNA and its
            // prefix and suffix fields, then add GBDT date checks 100 to 110, GESCHLECHT 120 to
            // 126 and GB-ORT 128 to 142. The name codes reuse DBNA's numbers, so only the tag
            // separates DBNA010 from DBGB010.
            strArray[500] = "DBGB001 KENNUNG ungleich DBGB";
            strArray[501] = "DBGB007 GBNA besteht nicht aus mindestens 2 Buchstaben";
            strArray[502] = "DBGB010 GBNA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[503] = "DBGB011 GBNA beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[504] = "DBGB012 GBNA enthaelt vor oder nach Bindestrichen Leerzeichen";
            strArray[505] = "DBGB014 GBNA unzulaessiges Zeichen";
            strArray[506] = "DBGB015 GBNA mehr als 2 Ziff. / 2 Ziff. nicht unmittelbar hintereinander";
            strArray[507] = "DBGB016 GBNA enthaelt einen unzulaessigen Punkt";
            strArray[508] = "DBGB018 GBNA enthaelt vor einer Ziffer(nfolge) kein Leerzeichen";
            strArray[509] = "DBGB020 GBNA beginnt nicht mit einem Buchstaben ungleich sz";
            strArray[510] = "DBGB020_GBNA beginnt mit unzulaessigem Zeichen";
            strArray[511] = "DBGB021 GBNA beginnt nicht mit einem Buchstaben ungleich sz oder +";
            strArray[512] = "DBGB022 GBNA endet mit einem unzulaessigen Zeichen";
            strArray[513] = "DBGB024 GBNA Angabe + in beiden Feldern GBNA und VONA unzulaessig";
            strArray[514] = "DBGB040 GBVOSA enth. mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[515] = "DBGB044 GBVOSA unzulaessiges Zeichen";
            strArray[516] = "DBGB046 GBVOSA beginnt nicht mit einem Buchstaben";
            strArray[517] = "DBGB048 GBVOSA enthaelt Punkt; davor keinen Buchstaben";
            strArray[518] = "DBGB050 GBVOSA nicht in Tabelle (Anlage 6 Gemeinsames Rundschreiben)";
            strArray[519] = "DBGB060 GBNAZU enth. mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[520] = "DBGB064 GBNAZU unzulaessiges Zeichen";
            strArray[521] = "DBGB066 GBNAZU beginnt nicht mit einem Buchstaben";
            strArray[522] = "DBGB068 GBNAZU enthaelt Punkt; davor keinen Buchstaben";
            strArray[523] = "DBGB070 GBNAZU nicht in Tabelle (Anlage 7 Gemeinsames Rundschreiben)";
            // GBDT checks, indices 524 to 529. They compare the date with the processing date and
            // with the ITVSNR; as everywhere in this table, the comparison itself is not here.
            strArray[524] = "DBGB100 GBDT nicht numerisch";
            strArray[525] = "DBGB102 GBDT (Monat) fuer Auslaender = 00, GBDT (Tag) ungl. 00";
            strArray[526] = "DBGB104 GBDT logisch falsch";
            strArray[527] = "DBGB106 GBDT kleiner Verarbeitungsdatum minus 150 Jahre";
            strArray[528] = "DBGB107 GBDT groesser Verarbeitungsdatum";
            strArray[529] = "DBGB110 GBDT ungleich Angaben in der Interimsversicherungsnummer";
            strArray[530] = "DBGB120 GESCHLECHT unzulaessiges Zeichen";
            strArray[531] = "DBGB122 GESCHLECHT gleich maennlich, Seriennummer groesser 49";
            strArray[532] = "DBGB124 GESCHLECHT gleich weiblich, Seriennummer kleiner 50";
            strArray[533] = "DBGB126 GESCHLECHT unbestimmt nur bei GD 99 und GBDT ab 01.11.2013";
            strArray[534] = "DBGB128 GB-ORT fehlt";
            strArray[535] = "DBGB130 GB-ORT enth. mehrf. aufeinander folgende Sonder- und Leerzeichen";
            strArray[536] = "DBGB131 GB-ORT beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[537] = "DBGB134 GB-ORT unzulaessiges Zeichen";
            strArray[538] = "DBGB136 GB-ORT beginnt nicht mit einem Buchstaben";
            strArray[539] = "DBGB138 GB-ORT besteht nicht mindestens aus 2 Zeichen";
            strArray[540] = "DBGB140 GB-ORT enthaelt fiktiven Geburtsort";
            strArray[541] = "DBGB142 GB-ORT endet nicht mit Buchstabe, Punkt o. schliessende Klammer";
            strArray[542] = "DBGBv20 GB-ORT Kombination von Vorname und Geschlecht unzulaessig";
            strArray[543] = "DBGB910 Laenge DBGB falsch, Abbruch";
            // DBAN entries, indices 544 to 589, check the address fields LDKZ, PLZ, ORT/WOHNORT,
            // STRASSE, NR and ADRZU. Several fields have separate inland (Inland) and foreign
            // (Ausland) entries, each with its own code.
            strArray[544] = "DBAN001 KENNUNG ungleich DBAN";
            strArray[545] = "DBAN012 LDKZ unzul. Angaben (ungl. Anlage 8 Teil A Gem. Rundschreiben)";
            strArray[546] = "DBAN013 LAENDER-KENNZ = YU, SCG oder SUD unzulaessig";
            strArray[547] = "DBAN014 LAENDER-KENNZ = OFW unzulaessig";
            strArray[548] = "DBAN018 PLZ = Leerzeichen unzulaessig";
            strArray[549] = "DBAN020 PLZ (Inland) nur 01000 bis 99999 zulaessig";
            strArray[550] = "DBAN022 PLZ (Ausland) unzulaessige Zeichen";
            strArray[551] = "DBAN024 PLZ enthaelt mehrfach aufeinanderfolgende Bindestriche";
            strArray[552] = "DBAN026 PLZ enthaelt unzulaessigen Aufbau";
            strArray[553] = "DBAN118 ORT = Leerzeichen unzulaessig";
            strArray[554] = "DBAN120 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[555] = "DBAN121 WOHNORT beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[556] = "DBAN124 WOHNORT erste Stelle kein Buchstabe";
            strArray[557] = "DBAN126 WOHNORT (Inland) unzulaessige Zeichen";
            strArray[558] = "DBAN128 WOHNORT (Inland) enthaelt Punkt, davor keinen Buchstaben";
            strArray[559] = "DBAN130 WOHNORT besteht nicht aus mindestens 2 Buchstaben";
            strArray[560] = "DBAN132 WOHNORT (Inland) letztes Zeichen unzulaessig";
            strArray[561] = "DBAN140 WOHNORT (Ausland) unzulaessige Zeichen";
            strArray[562] = "DBAN144 ORT (Ausland) letztes Zeichen unzulaessig";
            // STRASSE checks 151 to 168 for DBAN return almost word for word under DSBD 362 to
            // 376, DBKA 162 to 176 and DBPA 162 to 176. Each block stores its own copy of the
            // text.
            strArray[563] = "DBAN150 STR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[564] = "DBAN151 STRASSE beginnt mit min. 3 gleichen Buchstaben ungl III oder MMM";
            strArray[565] = "DBAN154 STRASSE (Ausland) nicht vorhanden";
            strArray[566] = "DBAN156 STRASSE enthaelt unzulaessige Zeichen";
            strArray[567] = "DBAN158 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe";
            strArray[568] = "DBAN160 STRASSE beginnt nicht mit einem zulaessigen Zeichen";
            strArray[569] = "DBAN162 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig";
            strArray[570] = "DBAN164 STRASSE enthaelt vor Ziffernfolge unzulaessige Zeichen";
            strArray[571] = "DBAN166 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer";
            strArray[572] = "DBAN168 STRASSE endet mit unzulaessigem Zeichen";
            strArray[573] = "DBAN170 NR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[574] = "DBAN174 NR unzulaessiges Zeichen";
            strArray[575] = "DBAN176 NR beginnt bzw. endet nicht mit Buchstaben oder Ziffer";
            strArray[576] = "DBAN180 ADRZU enthaelt mehrf. aufeinanderfolg. Sonder- und Leerzeich.";
            strArray[577] = "DBAN181 ADRZU beginnt mit mindestens 3 gleichen Buchstaben ungl. III";
            strArray[578] = "DBAN184 ADRZU unzulaessiges Zeichen";
            strArray[579] = "DBAN185 ADRZU beginnt nicht mit Buchstabe oder Ziffer";
            strArray[580] = "DBAN188 ADRZU enthaelt Punkte, davor keinen Buchstaben oder Ziffer";
            strArray[581] = "DBAN910 Laenge DBAN falsch, Abbruch";
            // DBANe10 to DBANe17, indices 582 to 589, describe how matching an address failed:
            // ambiguous, not identifiable, or house number not assignable. Nearly the same set
            // recurs for DSBD at 1063 to 1069 and for DBKA at 1099 to 1105.
            strArray[582] = "DBANe10 ANSCHRIFT postalisch nicht korrekt";
            strArray[583] = "DBANe11 Inlandsanschrift als Auslandsanschrift gemeldet";
            strArray[584] = "DBANe12 PLZ/WOHNORT nicht eindeutig zuzuordnen (mehrfach vorhanden)";
            strArray[585] = "DBANe13 STRASSE nicht eindeutig zuzuordnen";
            strArray[586] = "DBANe14 PLZ/WOHNORT nicht identifizierbar";
            strArray[587] = "DBANe15 STRASSE nicht identifizierbar";
            strArray[588] = "DBANe16 STRASSE gefunden, HAUS-NR nicht zuzuordnen";
            strArray[589] = "DBANe17 PLZ nicht zu ermitteln, da Strassenname mehrfach vorhanden";
            // DBEU entries, indices 590 to 593: the tag check, GB-LAND as numeric and as a valid
            // key, and the length check.
            strArray[590] = "DBEU001 KENNUNG ungleich DBEU";
            strArray[591] = "DBEU010 GB-LAND nicht numerisch";
            strArray[592] = "DBEU012 GB-LAND unzulaessige Schluesselzahl";
            strArray[593] = "DBEU910 Laenge DBEU falsch, Abbruch";
            // DBUV entries, indices 594 to 649. DBUV020, 022, 100, 102, 120, 122, 140 and 184 each
            // appear both with a space and with an underscore, and DBUV103 appears three times.
            // The forms often name different fields; 020 concerns the member number's length while
            // 020_ concerns ANZAHL-UV.
            strArray[594] = "DBUV001 KENNUNG ungleich DBUV";
            strArray[595] = "DBUV010 BBNR-UV ungleich BBNR-UV aus Anlage 20 unzulaessig";
            strArray[596] = "DBUV020 Laenge der Mitgliedsnummer ungleich Anlage 20 unzulaessig";
            strArray[597] = "DBUV020_ANZAHL-UV nicht numerisch";
            strArray[598] = "DBUV022 Zeichen in der Mitgliedsnummer ungleich Anlage 20 unzulaessig";
            strArray[599] = "DBUV022_ANZAHL-UV nicht 1 bis 9";
            strArray[600] = "DBUV030 ANZAHL-UV nicht numerisch";
            strArray[601] = "DBUV032 ANZAHL-UV nicht 01 bis 04";
            strArray[602] = "DBUV040 RESERVE ist nicht Grundstellung";
            strArray[603] = "DBUV080 UVGD Unzulaessiger UVGD";
            strArray[604] = "DBUV082 UVGD = C01 unzulaessig";
            strArray[605] = "DBUV084 UVGD = C06 unzulaessig";
            strArray[606] = "DBUV100 Verwendung der angegebenen BBNR-GTS ist unzulaessig";
            strArray[607] = "DBUV100_BBNRUV Unzulaessige BBNRUV";
            strArray[608] = "DBUV102 BBNR-GTS fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[609] = "DBUV102_BBNRUV Grundstellung ist unzulaessig";
            // Index 610 uses a hyphen as separator (DBUV103-), a fourth style beside space,
            // underscore and period. An entry split at a fixed offset finds the hyphen there.
            strArray[610] = "DBUV103-Bei dieser BBNRUV ist nur der UV-Grund A08 zulaessig";
            strArray[611] = "DBUV103 UV-GRUND A08 bei dieser BBNRUV nicht zulaessig";
            strArray[612] = "DBUV103_UV-GRUND bei dieser BBNRUV nicht zulaessig";
            strArray[613] = "DBUV104 BBNRUV UVGD = A08 in Verbindung mit der BBNRUV unzulaessig";
            strArray[614] = "DBUV105 Bei dieser BBNRUV ist nur der UV-Grund A07 oder A09 zulaessig";
            strArray[615] = "DBUV106 BBNRUV UVGD = A09 in Verbindung mit der BBNRUV unzulaessig";
            strArray[616] = "DBUV120 Grundstellung (Leerzeichen) im Feld GTST ist unzulaessig";
            strArray[617] = "DBUV120_Grundstellung (Leerzeichen) im Feld MNR ist unzulaessig";
            strArray[618] = "DBUV121 GT-STELLE = 66666666 bei dem angegebenen VFMM unzulaessig";
            strArray[619] = "DBUV122 MITGLIEDS-NR ist ohne Inhalt";
            strArray[620] = "DBUV122_MITGLIEDS-NR Unzulaessige Laenge MNR";
            strArray[621] = "DBUV124 MITGLIEDS-NR Unzulaessige Zeichen MNR";
            strArray[622] = "DBUV125 GT-STELLE = 88888888 bei der angegebenen BBNR-GTS unzulaessig";
            strArray[623] = "DBUV126 GT-STELLE = 99999999 bei der angegebenen BBNR-GTS unzulaessig";
            strArray[624] = "DBUV127 Grundstellung im Feld BBNR-UV nur mit GTST = 66666666 zulaessig";
            strArray[625] = "DBUV128 Grundstellung im Feld BBNR-GTS nur mit GTST = 66666666 zulaessig";
            // DBUV130 to DBUV134 and DBUV180 to DBUV185 both concern the UV entgelt field under
            // the names UV-ENTGELT, UV-EG and UVEG. The two code ranges are stored side by side
            // and are not merged.
            strArray[626] = "DBUV130 UV-ENTGELT nicht numerisch";
            strArray[627] = "DBUV134 UV-EG ist nicht Grundstellung";
            strArray[628] = "DBUV140 ARBSTD nicht numerisch";
            strArray[629] = "DBUV140_BBNRGT nicht in Anlage 20 oder Grundstellung";
            strArray[630] = "DBUV142 BBNRGT Grundstellung ist unzulaessig";
            strArray[631] = "DBUV144 BBNRGT fehlerhaft";
            strArray[632] = "DBUV146 BBNR-GTS und BBNR-UV nicht identisch";
            strArray[633] = "DBUV160 Grundstellung im Feld GTST ist unzulaessig";
            strArray[634] = "DBUV161 BBNR-GTS ist Grundstellung";
            strArray[635] = "DBUV180 UVEG nicht numerisch";
            strArray[636] = "DBUV182 UVEG ist Grundstellung";
            strArray[637] = "DBUV183 UV-EG (ungleich Nullen) ist bei UV-GD unzulaessig";
            strArray[638] = "DBUV184 UV-EG ist nicht Grundstellung";
            strArray[639] = "DBUV184_UV-EG = Nullen bei diesem UVGD unzulaessig";
            strArray[640] = "DBUV185 UVGD bei UV-EG ungleich Nullen unzulaessig";
            strArray[641] = "DBUV195 RESERVE ist nicht Grundstellung";
            strArray[642] = "DBUV200 ARBSTD nicht numerisch";
            strArray[643] = "DBUV202 Arbeitsstunden (ungleich Nullen) sind bei UV-GD unzulaessig";
            strArray[644] = "DBUV910 Laenge DBUV falsch, Abbruch";
            // DBUVv25 to DBUVW01, indices 645 to 649, close the block after DBUV910. W is another
            // series letter and, like v and H, changes nothing about how an entry is stored.
            strArray[645] = "DBUVv25 Unzulaessiges Format MNR";
            strArray[646] = "DBUVv26 Es handelt sich nicht um eine gueltige Mitgliedsnummer";
            strArray[647] = "DBUVv27 Es handelt sich nicht um eine gueltige Gefahrtarifstelle";
            strArray[648] = "DBUVH10 UV-EG = 0 nur wenn Hoechst-JAV mit frueheren Meldungen erreicht";
            strArray[649] = "DBUVW01 UVGD = A07 mit dieser BBNRVU nicht zulaessig";
            // DBKS, indices 650 to 658, and DBSV, 659 to 661, are short blocks; DBSV has only the
            // tag, one flag and the length check. DBKS200 to DBKS220 state GARVAREN value rules
            // tied to PERSGR.
            strArray[650] = "DBKS001 KENNUNG ungleich DBKS";
            strArray[651] = "DBKS010 KENNZ-KNV-SEE unzulaessiges Zeichen";
            strArray[652] = "DBKS012 KENNZ-KNV-SEE = K fuer Arbeitgeber unzulaessig";
            strArray[653] = "DBKS014 KENNZ-KNV-SEE = S fuer Arbeitgeber unzulaessig";
            strArray[654] = "DBKS100 VA = 60 oder 70, Beginn > 31.12.2007 und BBNRKK nicht 98000006";
            strArray[655] = "DBKS200 GARVAREN ungleich 36, 38, 96 und 98 unzulaessig";
            strArray[656] = "DBKS210 GARVAREN 36 und 38 i.V.m. PERSGR und Zeitraum unzulaessig";
            strArray[657] = "DBKS220 GARVAREN 96 und 98 i.V.m. PERSGR unzulaessig";
            strArray[658] = "DBKS910 Laenge DBKS falsch, Abbruch";
            strArray[659] = "DBSV001 KENNUNG ungleich DBSV";
            strArray[660] = "DBSV010 KENNZ-SVA unzulaessiges Zeichen";
            strArray[661] = "DBSV910 Laenge DBSV falsch, Abbruch";
            // DBVR entries, indices 662 to 682. ABGABEGRUND checks 014, 015 and 016 each list a
            // different allowed value set for the same field, so the entry that applies depends on
            // which rule failed, not only on the field.
            strArray[662] = "DBVR001 KENNUNG ungleich DBVR";
            strArray[663] = "DBVR010 ABGABEGRUND nicht numerisch";
            strArray[664] = "DBVR012 ABGABEGRUND unzulaessige Zeichen";
            strArray[665] = "DBVR014 ABGABEGRUND ungleich 01, 04, 80 oder 99 bei Meldungen zur RV";
            strArray[666] = "DBVR015 ABGABEGRUND ungleich 01, 04, 10, 80 oder 99 bei Meldungen zur RV";
            strArray[667] = "DBVR016 ABGABEGRUND ungleich 01 oder 99 bei Meldungen zur RV";
            strArray[668] = "DBVR020 ITVSNR in Verbindung mit ABGABEGRUND unzulaessig";
            strArray[669] = "DBVR022 GB-ORT fehlt";
            strArray[670] = "DBVR024 GBDT kleiner Verarb.datum minus 90 Kalenderjahre, GDMQ ungl. 80";
            strArray[671] = "DBVR025 Vergaben von VSNR an Personen unter 14 Jahren sind unzulaessig";
            strArray[672] = "DBVR030 BEREICHS-NR-VA nicht numerisch";
            strArray[673] = "DBVR032 BEREICHS-NR-VA unzulaessige Zeichen";
            strArray[674] = "DBVR034 BEREICHS-NR-VA gleich 40; Meldung nicht von der ZfA";
            strArray[675] = "DBVR080 VSNR-VERGABE ungl. Grundstellung bei GDMQ = 01, 04, 80 oder 99";
            // VSNR-VERGABE checks, indices 675 to 680. They mirror the DSME VSNR checks 084 to 088
            // with the same suffixes. DBVRe01 follows the length check as the only e code here.
            strArray[676] = "DBVR082 GDMQ 02, 03, 10, 11; VSNR-VERGABE enthaelt unzulaessige Zeichen";
            strArray[677] = "DBVR083 GDMQ = 05, VSNR-VERGABE enth. keine Grundstellung/unzul. Zeichen";
            strArray[678] = "DBVR084 VSNR-VERGABE enthaelt unzulaessige Bereichsnummer";
            strArray[679] = "DBVR086 VSNR-VERGABE (Geburtsdatum) unzulaessig";
            strArray[680] = "DBVR088 VSNR-VERGABE (Pruefziffer) falsch";
            strArray[681] = "DBVR910 Laenge DBVR falsch, Abbruch";
            strArray[682] = "DBVRe01 Identischer Datensatz mit GD = 99 in einem Verarbeitungslauf";
            // DBRG, indices 683 to 686, and DBSO, 687 to 692, follow the minimal block pattern:
            // 001 for the tag, the field checks, then 910 for the length.
            strArray[683] = "DBRG001 KENNUNG ungleich DBRG";
            strArray[684] = "DBRG300 ZAEHLER nicht numerisch";
            strArray[685] = "DBRG310 ZAEHLER ungleich 01 - 49";
            strArray[686] = "DBRG910 Laenge DBRG falsch, Abbruch";
            strArray[687] = "DBSO001 KENNUNG ungleich DBSO";
            strArray[688] = "DBSO010 KENNZ-STORNO-SOFORT ungleich N oder J";
            strArray[689] = "DBSO020 ZEITRAUM-BEGINN-SOFORT nicht nummerisch";
            strArray[690] = "DBSO022 ZEITRAUM-BEGINN-SOFORT logisch falsch";
            strArray[691] = "DBSO024 ZEITRAUM-BEGINN-SOFORT vor dem 01.01.2009";
            strArray[692] = "DBSO910 Laenge DBSO falsch, Abbruch";
            // DBKV entries, indices 693 to 749. Besides the tag and storno checks, the codes come
            // in families by field: 020s KV-GRUND, 030s SV-TAGE, 040s and 050s the period dates,
            // 060s to 080s payment fields, 090s KENNZGLE-SV. Codes 100 to 184 cover further flags
            // and amounts, and 290 the reserve.
            strArray[693] = "DBKV001 KENNUNG ungleich DBKV";
            strArray[694] = "DBKV010 KENNZ-STORNO ungleich N oder J";
            strArray[695] = "DBKV020 KV-GRUND nicht numerisch";
            strArray[696] = "DBKV022 KV-GRUND ungleich 00, 01 oder 02";
            strArray[697] = "DBKV024 KV-GRUND muss ab 01.01.2015 Grundstellung (00) sein";
            strArray[698] = "DBKV030 SV-TAGE nicht numerisch";
            strArray[699] = "DBKV032 SV-TAGE nicht kleiner als 31";
            strArray[700] = "DBKV034 Bei LFDEG > 0 EUR SV-Tage 0 unzulaessig";
            strArray[701] = "DBKV036 Bei laufendem Entgelt > 0 ist SV-Tage 00 unzulaessig";
            strArray[702] = "DBKV040 ZEITRAUM-BEGINN nicht numerisch";
            // DBKV080.RESERVE uses a period separator and, unlike most entries, states the allowed
            // value (Grundstellung) instead of the problem. DBKV080 at index 714 names a different
            // field under the same number.
            strArray[703] = "DBKV042 ZEITRAUM-BEGINN logisch falsch";
            strArray[704] = "DBKV044 ZEITRAUM-BEGINN bei GD 58 vor dem 01.01.2015";
            strArray[705] = "DBKV046 ED nach 31.12.2014, ZEITRAUM-BEGINN nicht nach 31.12.2014";
            // DBKV094 at index 718 comes before DBKV092 at 719 and its underscore form at 720, so
            // ascending order cannot be assumed in this block either.
            strArray[706] = "DBKV050 ZEITRAUM-ENDE nicht numerisch";
            strArray[707] = "DBKV052 ZEITRAUM-ENDE logisch falsch";
            strArray[708] = "DBKV054 ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN";
            strArray[709] = "DBKV056 ZRBG-KV und ZREN-KV nicht im gleichen Kalendermonat";
            strArray[710] = "DBKV060 LAUFENDES-ENTGELT nicht numerisch";
            strArray[711] = "DBKV062 LAUFENDES-ENTGELT ueberschreitet die BBG";
            strArray[712] = "DBKV064 LAUFENDES-ENTGELT ungleich Nullen ab 01.01.2015 unzulaessig";
            strArray[713] = "DBKV070 EINMALIGES-ENTGELT nicht numerisch";
            strArray[714] = "DBKV080 BBGRU-KUG nicht numerisch";
            strArray[715] = "DBKV080.RESERVE Zulaessig ist nur die Grundstellung (Leerzeichen).";
            strArray[716] = "DBKV082 BBGRU-KUG ungleich Nullen ab 01.01.2015 unzulaessig";
            strArray[717] = "DBKV090 KENNZ-GLEITZONE nicht numerisch";
            strArray[718] = "DBKV094 KENNZGLE-SV gleich 1 bei unzulaessiger Personengruppe";
            strArray[719] = "DBKV092 KENNZGLE-SV ungleich 0, 1 oder 2";
            strArray[720] = "DBKV092_KENNZGLE-SV ungleich 0 oder 1";
            strArray[721] = "DBKV096 KENNZGLE-SV ungleich 0 ab 01.01.2015 unzulaessig";
            strArray[722] = "DBKV100 EENW ungleich N oder J";
            strArray[723] = "DBKV102 RESERVE (Stelle 51) ist nicht Grundstellung";
            strArray[724] = "DBKV110 SONDERREGELUNG-PV ungleich N oder J";
            strArray[725] = "DBKV112 RESERVE (Stelle 52) ist nicht Grundstellung";
            strArray[726] = "DBKV120 ZRBG-KV in 2013 oder 2014, RJEG nicht numerisch";
            strArray[727] = "DBKV122 RJEG gleich Null bei KENNZGLE-SV gleich 1 unzulaessig";
            strArray[728] = "DBKV124 ZRBG-KV vor 01.01.2013, RJEG nicht Grundstellung";
            strArray[729] = "DBKV126 ZRBG-KV nach 31.12.2014, RJEG nicht Grundstellung";
            strArray[730] = "DBKV130 ZRBG-KV in 2013 oder 2014, BBGRU-ATG nicht numerisch";
            strArray[731] = "DBKV132 ZRBG-KV vor 01.01.2013, BBGRU-ATG nicht Grundstellung";
            strArray[732] = "DBKV134 ZRBG-KV nach 31.12.2014, BBGRU-ATG nicht Grundstellung";
            strArray[733] = "DBKV140 ZRBG-KV nach 31.12.2012, BYGR nicht numerisch";
            strArray[734] = "DBKV142 BEITRGAGSGRUPPE unzulaessiger Inhalt";
            strArray[735] = "DBKV144 ZRBG-KV vor 01.01.2013, BYGR nicht Grundstellung";
            strArray[736] = "DBKV150 KENNZ-RECHTSKREIS unzulaessiges Zeichen";
            strArray[737] = "DBKV152 ZRBG-KV vor 01.01.2013, KENNZRK nicht Grundstellung";
            strArray[738] = "DBKV160 LAUFENDES-ENTGELT KV/PV nicht numerisch";
            // DBKV162 and DBKV172, at indices 739 and 742, carry the same text under two codes.
            // DBKV290 has a space form and an underscore form that name different reserve ranges.
            strArray[739] = "DBKV162 LFDKV ueberschreitet Beitragsbemessungsgrenze";
            strArray[740] = "DBKV164 ZRBG-KV vor dem 01.01.2015, LFDKV nicht Grundstellung";
            strArray[741] = "DBKV170 LAUFENDES-ENTGELT RV nicht numerisch";
            strArray[742] = "DBKV172 LFDKV ueberschreitet Beitragsbemessungsgrenze";
            strArray[743] = "DBKV174 ZRBG-KV vor dem 01.01.2015, LFDRV nicht Grundstellung";
            strArray[744] = "DBKV180 LAUFENDES-ENTGELT AV nicht numerisch";
            strArray[745] = "DBKV182 LFDAV ueberschreitet Beitragsbemessungsgrenze";
            strArray[746] = "DBKV184 ZRBG-KV vor dem 01.01.2015, LFDAV nicht Grundstellung";
            strArray[747] = "DBKV290 RESERVE (Stellen 74 bis 82 im DBKV) ist nicht Grundstellung";
            strArray[748] = "DBKV290_RESERVE (Stellen 98 bis 150 im DBKV) ist nicht Grundstellung";
            strArray[749] = "DBKV910 Laenge DBKV falsch, Abbruch";
            // DSAE entries, indices 750 to 808. Many codes repeat DSME numbers with closely
            // matching wording (040 to 072, 082 to 089, 120 to 160, 360 to 365, 550 and 555), but
            // each is a separate entry. A text changed under DSME is not changed here.
            strArray[750] = "DSAE004 KENNUNG fuer diesen Absender (VFMM im VOSZ) unzulaessig";
            strArray[751] = "DSAE020 BBNRAB fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[752] = "DSAE022 BBNRAB bei sonst. Stellen unzulaessig i. V. m. VFMM im VOSZ";
            strArray[753] = "DSAE030 BBNREP fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[754] = "DSAE032 BBNREP unzul. bei Meldungen an RV oder RV an BA oder Kommunen";
            strArray[755] = "DSAE040 VERSIONS-NR nicht numerisch";
            strArray[756] = "DSAE042 VERSIONS-NR nicht zugelassen";
            strArray[757] = "DSAE050 DATUM-ERSTELLUNG nicht numerisch";
            strArray[758] = "DSAE052 DATUM-ERSTELLUNG logisch falsch";
            strArray[759] = "DSAE054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum";
            strArray[760] = "DSAE056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch";
            strArray[761] = "DSAE058 DATUM-ERSTELLUNG (Uhrzeit) groesser/gleich Verarbeitungszeitpkt";
            strArray[762] = "DSAE060 FEHLER-KZ nicht numerisch";
            strArray[763] = "DSAE062 FEHLER-KZ ungleich 0 - 2";
            strArray[764] = "DSAE070 FEHLER-ANZAHL nicht numerisch";
            strArray[765] = "DSAE072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0";
            strArray[766] = "DSAE082 VSNR enthaelt unzulaessige Zeichen";
            strArray[767] = "DSAE084 VSNR enthaelt unzulaessige Bereichsnummer";
            strArray[768] = "DSAE086 VSNR (Geburtsdatum) unzulaessig";
            strArray[769] = "DSAE088 VSNR (Pruefziffer) falsch";
            strArray[770] = "DSAE089 Die Verwendung der angegebenen VSNR ist unzulaessig";
            strArray[771] = "DSAE120 VSTR unzulaessige Zeichen";
            strArray[772] = "DSAE124 VSTR ungleich 0A, 0B, 0C oder 0G";
            strArray[773] = "DSAE132 VSTR ungleich 0B, BA, BB, BC oder BG von Datenstelle";
            strArray[774] = "DSAE142 BBNR-VU fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[775] = "DSAE157 BBNR-VU ungleich 98799972 bei Bundeswehrverwaltung";
            strArray[776] = "DSAE158 BBNR-VU fuer Meldungen von UE-Geld nicht 98503184 oder 98702232";
            strArray[777] = "DSAE159 BBNR-VU in den ersten 3 Stellen ungl. 996 bei priv. Pflegekasse";
            strArray[778] = "DSAE160 AZ-VU von BA, Kundennummer enthaelt unzulaessige Zeichen";
            strArray[779] = "DSAE360 KENNZ-UEBERGANG nicht Grundstellung, 1 - 9 oder A";
            strArray[780] = "DSAE362 KENNZ-UEBERGANG = 1 - 7, 9 oder A, Meldung nicht von BA an RV";
            strArray[781] = "DSAE365 KENNZ-UEBERGANG ungleich 8, Meldung nicht von einer Kommune";
            strArray[782] = "DSAE390 RESERVE (Stellen 113 - 170) ist nicht Grundstellung";
            strArray[783] = "DSAE400 MM-ANRECHNUNGSZEITEN ungleich N oder J";
            // DSAE930 and DSAE931 report missing DBAZ and DBEZ blocks, whose own messages begin at
            // indices 809 and 837.
            strArray[784] = "DSAE402 MM-ANRECHNUNGSZEITEN = J, MMEZ ungleich N";
            strArray[785] = "DSAE406 MM-ANRECHNUNGSZEITEN = J";
            strArray[786] = "DSAE410 MM-ENTGELTERSATZLEISTUNGSZEITEN ungleich N oder J";
            strArray[787] = "DSAE412 MM-ENTGELTERSATZLEISTUNGSZEITEN = N, MMAZ ungleich J";
            strArray[788] = "DSAE416 MM-ENTGELTERSATZLEISTUNGSZEITEN = N";
            strArray[789] = "DSAE420 RESERVE (Stellen 173 - 180) ist nicht Grundstellung";
            strArray[790] = "DSAE430 RESERVE (Stellen 182 - 186) ist nicht Grundstellung";
            strArray[791] = "DSAE440 RESERVE (Stellen 189 - 190) ist nicht Grundstellung";
            strArray[792] = "DSAE550 VERNRKP enthaelt unzulaessige Zeichen";
            strArray[793] = "DSAE555 VERNRKP ungl. Grundstellung unzulaessig, da Meldung nicht zur RV";
            strArray[794] = "DSAE910 Gesamtlaenge DSAE einschl. d. angehaengten Datenbausteine falsch";
            strArray[795] = "DSAE920 Datensatz enthaelt mehr als 8 Fehler, Pruefung abgebrochen";
            strArray[796] = "DSAE930 DBAZ fehlt oder an falscher Stelle";
            strArray[797] = "DSAE931 DBEZ fehlt oder an falscher Stelle";
            strArray[798] = "DSAEv01 KENNUNG ungleich DSME/DSAE";
            strArray[799] = "DSAEv05 VERFAHREN ungleich DEUEV";
            strArray[800] = "DSAEv10 BBNRAB keine zugelassene Betriebsnummer";
            strArray[801] = "DSAEv20 BBNREP nicht tatsaechlicher Empfaenger der Meldung";
            strArray[802] = "DSAEv30 ED (Mikrosekunden) sind generell auf Null";
            strArray[803] = "DSAEv35 FEHLER-KZ von Krankenkasse oder sonstiger Stelle ungleich 0";
            strArray[804] = "DSAEv42 FEHLER-KZ nicht von der Datenstelle zur LVA, aber 2";
            strArray[805] = "DSAEv50 FEHLER-KZ Groesser 0, FEAN ungleich 1 - 9";
            strArray[806] = "DSAEv52 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler";
            strArray[807] = "DSAEe58 BBNRVU nicht in Betriebsdatei der BA";
            strArray[808] = "DSAEv70 BBNRVU enthaelt keine zulaessige Betriebsnummer";
            // DBAZ entries, indices 809 to 836: storno, LEAT values per sender, ZEITRAUM-BEGINN
            // and ZEITRAUM-ENDE with age and date limits, then the length, e and v codes. DBAZ048
            // and DBAZ050 differ only in the number of months their text allows.
            strArray[809] = "DBAZ001 KENNUNG ungleich DBAZ";
            strArray[810] = "DBAZ010 KENNZ-STORNO unzulaessiges Zeichen";
            strArray[811] = "DBAZ020 LEAT nicht numerisch";
            strArray[812] = "DBAZ022 LEAT unzulaessiges Zeichen";
            strArray[813] = "DBAZ024 LEAT gleich 52 nur fuer weibliche Personen zulaessig";
            strArray[814] = "DBAZ026 LEAT ungleich 40 - 44 bei Meldungen der BA";
            strArray[815] = "DBAZ027 LEAT ungleich 41 oder 46 bei Meldungen der Kommunen";
            strArray[816] = "DBAZ028 LEAT ungleich 51, 52 und 54 bei Meldungen der KK";
            strArray[817] = "DBAZ030 ZEITRAUM-BEGINN nicht numerisch";
            strArray[818] = "DBAZ031 ZEITRAUM-BEGINN bei LEAT 45 vor 01.01.2009";
            strArray[819] = "DBAZ032 ZEITRAUM-BEGINN logisch falsch";
            strArray[820] = "DBAZ033 ZEITRAUM-BEGINN bei LEAT 42 vor dem 01.05.2003";
            strArray[821] = "DBAZ034 ZRBG vor Vollendung des 16./17. Lj. bei LEAT 44";
            strArray[822] = "DBAZ035 ZRBG vor dem 01.10.2000 bei LEAT 43";
            strArray[823] = "DBAZ036 ZRBG vor Vollendung des 58. Lj. bei LEAT 42";
            strArray[824] = "DBAZ037 ZRBG vor dem 14. Lebensjahr bei LEAT 43";
            strArray[825] = "DBAZ038 VSTR fuer Zeiten ab 01.01.2005 unzulaessig";
            strArray[826] = "DBAZ039 ZRBG vor Vollendung des 17. Lj. bei LEAT 54";
            strArray[827] = "DBAZ040 ZEITRAUM-ENDE nicht numerisch";
            strArray[828] = "DBAZ041 ZRBG vor dem 01.01.2011 bei LEAT 46 unzulaessig";
            strArray[829] = "DBAZ042 ZEITRAUM-ENDE logisch falsch";
            strArray[830] = "DBAZ044 ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN";
            strArray[831] = "DBAZ046 ZREN (Jahr) ungl. ZRBG (Jahr)";
            strArray[832] = "DBAZ048 ZEITRAUM-ENDE groesser Monat Verarbeitung plus 3 Kalendermonate";
            strArray[833] = "DBAZ050 ZEITRAUM-ENDE groesser Monat Verarbeitung plus 5 Kalendermonate";
            strArray[834] = "DBAZ910 Laenge DBAZ falsch, Abbruch";
            strArray[835] = "DBAZe10 Meldungen von Sperrzeiten vor dem 01.01.1992 unzulaessig";
            strArray[836] = "DBAZv20 ZRBG vor dem 01.01.1992 bei LEAT ungleich 54 (SB pruefe)";
            // DBEZ entries, indices 837 to 890. LEAT checks 021 to 029 each list the values
            // allowed for one kind of sender, and date checks at indices 849 to 870 tie the period
            // to LEAT values.
            strArray[837] = "DBEZ001 KENNUNG ungleich DBEZ";
            strArray[838] = "DBEZ010 KENNZ-STORNO unzulaessiges Zeichen";
            strArray[839] = "DBEZ020 LEAT unzulaessiges Zeichen";
            strArray[840] = "DBEZ021 LEAT ungleich 12 od. 13 bei Meldungen der PKV";
            strArray[841] = "DBEZ022 LEAT ungleich 00, 01, 04 und 07 bei Meldungen der Krankenkasse";
            strArray[842] = "DBEZ023 LEAT ungleich 02 oder 05 bei Meldungen der Bundeswehr";
            strArray[843] = "DBEZ024 LEAT ungleich 21-23,25,27-33,40-44 und 50 bei Meldungen der BA";
            strArray[844] = "DBEZ025 LEAT ungleich 43 und 44 bei Meldungen der Kommunen";
            strArray[845] = "DBEZ028 LEAT ungl. 26 bei Meld. der Sonderversorgungstraeger an DRAREMEX Bund";
            strArray[846] = "DBEZ029 LEAT ungl. 03, 06, 09 bei Meld. von Uebergangsgeld an DRAREMEX Bund";
            strArray[847] = "DBEZ030 ABGABEGRUND nicht numerisch";
            strArray[848] = "DBEZ032 ABGABEGRUND unzulaessiges Zeichen";
            strArray[849] = "DBEZ037 ZEITRAUM-BEGINN vor 01.01.2015 bei LEAT 12 oder 13";
            strArray[850] = "DBEZ038 ZEITRAUM-BEGINN vor dem 01.01.2009 bei LEAT = 46";
            strArray[851] = "DBEZ039 ZEITRAUM-BEGINN vor dem 01.03.2010 bei LEAT = 45";
            strArray[852] = "DBEZ040 ZEITRAUM-BEGINN nicht numerisch";
            strArray[853] = "DBEZ041 ZRBG kleiner 01.01.2007 ist b. Meldungen mit GDMQ 04 unzulaessig";
            strArray[854] = "DBEZ042 ZEITRAUM-BEGINN logisch falsch";
            strArray[855] = "DBEZ043 VSTR fuer Zeiten ab 01.01.2005 unzulaessig";
            strArray[856] = "DBEZ044 ZEITRAUM-BEGINN vor dem 01.05.1996 bei LEAT = 27 oder 28";
            strArray[857] = "DBEZ045 ZEITRAUM-BEGINN vor Vollendung des 15. Lebensj. bei LEAT 43/44";
            strArray[858] = "DBEZ046 ZEITRAUM-BEGINN vor dem 01.01.1998 bei LEAT = 30 bis 33 oder 42";
            strArray[859] = "DBEZ047 ZEITRAUM-BEGINN vor dem 01.01.2005 bei LEAT = 43 oder 44";
            strArray[860] = "DBEZ048 ZEITRAUM-BEGINN vor dem 01.01.2003 bei LEAT = 50";
            strArray[861] = "DBEZ049 ZEITRAUM-BEGINN vor Vollendung des 50. Lj bei LEAT = 50";
            strArray[862] = "DBEZ050 ZEITRAUM-ENDE nicht numerisch";
            strArray[863] = "DBEZ052 ZEITRAUM-ENDE logisch falsch";
            strArray[864] = "DBEZ054 ZEITRAUM-ENDE kleiner ZEITRAUM-BEGINN";
            strArray[865] = "DBEZ056 ZEITRAUM-ENDE (Jahr) ungleich ZEITRAUM-BEGINN (Jahr)";
            // DBEZ097 and DBEZ098 give two monthly limits for the same LEAT values. This table
            // holds both texts and does not choose between them.
            strArray[866] = "DBEZ058 ZEITRAUM-ENDE groesser Monat d. Verarbeitung + 1 Kalendermonat";
            strArray[867] = "DBEZ060 ZEITRAUM-ENDE groesser 31.03.2003 bei Anschlussunterhaltsgeld";
            strArray[868] = "DBEZ061 ZEITRAUM-ENDE groesser 31.12.2004 bei LEAT 23 oder 41";
            strArray[869] = "DBEZ062 ZEITRAUM-ENDE nach dem 31.08.2008 bei LEAT = 50";
            strArray[870] = "DBEZ064 ZEITRAUM-ENDE nach Vollendung des 65. Lebensj. bei LEAT 43/44";
            strArray[871] = "DBEZ082 WAEHRUNGS-KENNZ unzulaessig";
            strArray[872] = "DBEZ084 WAEHRUNGS-KENNZ gleich E fuer Zeiten vor dem 01.01.2002";
            strArray[873] = "DBEZ086 WAEHRUNGS-KENNZ gleich D fuer Zeiten nach dem 31.12.2001";
            strArray[874] = "DBEZ090 ENTGELT nicht numerisch";
            strArray[875] = "DBEZ094 ENTGELT gleich Grundstellung (Nullen) ab 1992 und nicht Alg II";
            strArray[876] = "DBEZ095 ENTGELT ungleich Grundstellung, WAEHRUNGS-KENNZ Grundstellung";
            strArray[877] = "DBEZ096 ENTGELT ueberschreitet die BBG";
            strArray[878] = "DBEZ097 ENTGELT ueberschreitet 400 Euro monatlich bei LEAT 43/44";
            strArray[879] = "DBEZ098 ENTGELT ueberschreitet 205 Euro monatlich bei LEAT 43/44";
            strArray[880] = "DBEZ100 BEITRAGSANTEIL nicht numerisch";
            strArray[881] = "DBEZ102 BEITRAGSANTEIL ungleich Grundstellung";
            strArray[882] = "DBEZ104 BEITRAGSANTEIL ueberschreitet den Grenzwert";
            strArray[883] = "DBEZ106 BEITRAGSANTEIL ungl.Grundstellung, WAEHRUNGS-KENNZ Grundstellung";
            strArray[884] = "DBEZ160 KENNZ-RECHTSKREIS unzulaessiges Zeichen";
            strArray[885] = "DBEZ164 KENNZ-RECHTSKREIS ungleich O bei LEAT 25 oder 26";
            strArray[886] = "DBEZ166 KENNZ-RECHTSKREIS ungleich W bei LEAT 23, 43 und 44";
            strArray[887] = "DBEZ180 KENNZ-WIEDEREINGLIEDERUNG unzulaessiges Zeichen";
            strArray[888] = "DBEZ910 Laenge DBEZ falsch, Abbruch";
            strArray[889] = "DBEZv20 ZEITRAUM-BEGINN liegt vor dem 01.01.1992, Sachbearbeitung pruefe";
            strArray[890] = "DBEZe90 KENNZRK = Ost aber Meldung fuer Zeiten vor dem 01.07.1990";
            // DSQU entries, indices 891 to 928, all in the v or e series. The MM-QUITTUNG flags at
            // indices 918 to 926 pair with presence messages for DBQD, DBQK and DBQV, whose blocks
            // follow at 929, 940 and 951.
            strArray[891] = "DSQUv01 KENNUNG ungleich DSQU";
            strArray[892] = "DSQUv02 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)";
            strArray[893] = "DSQUv04 RESERVE ungleich Grundstellung (Leerzeichen)";
            strArray[894] = "DSQUv06 BBNR-ABSENDER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[895] = "DSQUv07 BBNRAB keine gueltige Krankenkassenbetriebsnummer";
            strArray[896] = "DSQUv08 BBNRAB bei Meldungen der Rentenversicherung unzulaessig";
            strArray[897] = "DSQUv09 BBNRAB bei Meldungen der BA, dem BAWV oder dem BAZ unzulaessig";
            strArray[898] = "DSQUv10 BBNR-EMPFAENGER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[899] = "DSQUv11 BBNREP bei Meldungen der BA an d. Rentenversicherung unzulaessig";
            strArray[900] = "DSQUv12 BBNREP keine zulaessige Betriebsnummer";
            strArray[901] = "DSQUv13 BBNREP bei Meldungen an BA, an BWVA und an BAZ unzulaessig";
            strArray[902] = "DSQUv15 VERSIONS-NR nicht numerisch";
            strArray[903] = "DSQUv16 VERSIONS-NR nicht zugelassen";
            strArray[904] = "DSQUv18 DATUM-ERSTELLUNG nicht numerisch";
            strArray[905] = "DSQUv19 DATUM-ERSTELLUNG logisch falsch";
            strArray[906] = "DSQUv20 DATUM-ERSTELLUNG groesser Verarbeitungsdatum";
            strArray[907] = "DSQUv21 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch";
            strArray[908] = "DSQUv22 DATUM-ERSTELLUNG (Uhrzeit) groesser/gleich Verarbeitungszeitpkt";
            strArray[909] = "DSQUe23 DATUM-ERSTELLUNG (Mikrosekunden) generell auf Null";
            strArray[910] = "DSQUv25 FEHLER-KZ nicht numerisch";
            strArray[911] = "DSQUv26 FEHLER-KZ ungleich 0 und 1";
            strArray[912] = "DSQUv28 FEHLER-ANZAHL nicht numerisch";
            strArray[913] = "DSQUv29 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0";
            strArray[914] = "DSQUv30 FEHLER-KZ groesser 0, FEAN ungleich 1 - 9";
            strArray[915] = "DSQUv31 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler";
            strArray[916] = "DSQUv35 RESERVE ungleich Grundstellung (Leerzeichen)";
            strArray[917] = "DSQUv37 VERSION-KERNPRUEFUNG ungleich numerisch";
            strArray[918] = "DSQUv39 MM-QUITTUNG-DEUEV ungleich N oder J";
            strArray[919] = "DSQUv40 DBQU - Quittung-DEUEV fehlt oder an falscher Stelle";
            strArray[920] = "DSQUv41 MMQD bei Meldungen der BAWV oder BAZ ungleich J";
            strArray[921] = "DSQUv45 MM-QUITTUNG-KVDR ungleich N oder J";
            strArray[922] = "DSQUv46 DBQK - Quittung-KVDR fehlt oder an falscher Stelle";
            strArray[923] = "DSQUv47 MM-QUITTUNG-KVNR ungleich N oder J";
            strArray[924] = "DSQUv48 DBQV - Quittung-KVNR fehlt oder an falscher Stelle";
            strArray[925] = "DSQUv49 MMQD = N, MMQK und MMQV gleich N";
            strArray[926] = "DSQUv50 MMQK und/oder MMQV ungleich N bei Meldungen der BA/BAWV/BAZ";
            strArray[927] = "DSQUv51 RESERVE ungleich Grundstellung (Leerzeichen)";
            strArray[928] = "DSQUv55 Gesamtlaenge DSQU einschl. d. angehaengten Datenbausteine falsch";
            // DBQD, DBQK and DBQV, indices 929 to 961, share one layout: eleven codes each, v01 to
            // v21, with matching field texts. They differ only in the tag and in the VERFAHREN
            // value named by v05.
            strArray[929] = "DBQDv01 KENNUNG ungleich DBQD";
            strArray[930] = "DBQDv02 Laenge DBQD falsch";
            strArray[931] = "DBQDv05 VERFAHREN ungleich DEUEV";
            strArray[932] = "DBQDv07 DATUM-VERARBEITUNG nicht numerisch";
            strArray[933] = "DBQDv09 DATUM-ERSTELLUNG nicht numerisch";
            strArray[934] = "DBQDv11 DATEINUMMER nicht numerisch";
            strArray[935] = "DBQDv12 DATEINUMMER nicht lueckenlos aufsteigend";
            strArray[936] = "DBQDv15 ANZAHL-DATENSAETZE nicht numerisch";
            strArray[937] = "DBQDv17 ANZAHL-FEHLERFREIE-DATENSAETZE nicht numerisch";
            strArray[938] = "DBQDv19 ANZAHL-FEHLERHAFTE-DATENSAETZE nicht numerisch";
            strArray[939] = "DBQDv21 ANZAHL-ERSTELLTE-HINWEISE nicht numerisch";
            strArray[940] = "DBQKv01 KENNUNG ungleich DBQK";
            strArray[941] = "DBQKv02 Laenge DBQK falsch";
            strArray[942] = "DBQKv05 VERFAHREN ungleich KVDR";
            strArray[943] = "DBQKv07 DATUM-VERARBEITUNG nicht numerisch";
            strArray[944] = "DBQKv09 DATUM-ERSTELLUNG nicht numerisch";
            strArray[945] = "DBQKv11 DATEINUMMER nicht numerisch";
            strArray[946] = "DBQKv12 DATEINUMMER nicht lueckenlos aufsteigend";
            strArray[947] = "DBQKv15 ANZAHL-DATENSAETZE nicht numerisch";
            strArray[948] = "DBQKv17 ANZAHL-FEHLERFREIE-DATENSAETZE nicht numerisch";
            strArray[949] = "DBQKv19 ANZAHL-FEHLERHAFTE-DATENSAETZE nicht numerisch";
            strArray[950] = "DBQKv21 ANZAHL-ERSTELLTE-HINWEISE nicht numerisch";
            strArray[951] = "DBQVv01 KENNUNG ungleich DBQV";
            strArray[952] = "DBQVv02 Laenge DBQV falsch";
            strArray[953] = "DBQVv05 VERFAHREN ungleich KVNR";
            strArray[954] = "DBQVv07 DATUM-VERARBEITUNG nicht numerisch";
            strArray[955] = "DBQVv09 DATUM-ERSTELLUNG nicht numerisch";
            strArray[956] = "DBQVv11 DATEINUMMER nicht numerisch";
            strArray[957] = "DBQVv12 DATEINUMMER nicht lueckenlos aufsteigend";
            strArray[958] = "DBQVv15 ANZAHL-DATENSAETZE nicht numerisch";
            strArray[959] = "DBQVv17 ANZAHL-FEHLERFREIE-DATENSAETZE nicht numerisch";
            strArray[960] = "DBQVv19 ANZAHL-FEHLERHAFTE-DATENSAETZE nicht numerisch";
            strArray[961] = "DBQVv21 ANZAHL-ERSTELLTE-HINWEISE nicht numerisch";
            // DSBD entries, indices 962 to 1072. After the sender, receiver, version, date and
            // error-flag checks come BETRIEBSNUMMER, DATUM-EREIGNIS, GD, WUKL, the company name,
            // the address fields (PLZ, ORT, STRASSE, HNR, PLZPO), contact data, MM flags and the
            // presence of the attached DBKA, DBPA and DBTN blocks.
            strArray[962] = "DSBD004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)";
            strArray[963] = "DSBD020 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[964] = "DSBD022 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.4 Gem. Rundschreiben)";
            strArray[965] = "DSBD040 EMPFAENGERNUMMER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[966] = "DSBD042 EMPFAENGERNUMMER fehlerhaft (Ziffer 1.3.2.4 Gem. Rundschreiben)";
            strArray[967] = "DSBD060 VERSIONS-NR nicht numerisch";
            strArray[968] = "DSBD062 VERSIONS-NR nicht zugelassen";
            strArray[969] = "DSBD080 DATUM-ERSTELLUNG nicht numerisch";
            strArray[970] = "DSBD082 DATUM-ERSTELLUNG logisch falsch";
            strArray[971] = "DSBD084 DATUM-ERSTELLUNG groesser Verarbeitungsdatum";
            strArray[972] = "DSBD086 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch";
            strArray[973] = "DSBD100 FEHLER-KZ nicht numerisch";
            strArray[974] = "DSBD102 FEHLER-KZ ungleich 0 - 1";
            strArray[975] = "DSBD120 FEHLER-ANZAHL nicht numerisch";
            strArray[976] = "DSBD122 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0";
            strArray[977] = "DSBD140 BETRIEBSNUMMER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[978] = "DSBD150 DATUM-EREIGNIS logisch falsch oder ungleich Nullen";
            strArray[979] = "DSBD152 DATUM-EREIGNIS Nullen im Verfahren BTRAG unzulaessig";
            strArray[980] = "DSBD154 DATUM-EREIGNIS ungleich Grundstellung im Verfahren BTRKS";
            strArray[981] = "DSBD160 RESERVE (Stellen 79 - 89 im DSBD) ist nicht Grundstellung";
            strArray[982] = "DSBD180 BBNRAS fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[983] = "DSBD200 GD nicht numerisch";
            // DSBD200, DSBD204 and DSBD208 each have a space form and an underscore form, and
            // DSBD220, 222 and 224 carry identical text. For these, only the code tells the
            // entries apart.
            strArray[984] = "DSBD200_GD ungleich Grundstellung oder enthaelt Werte ungleich 01 bis 03";
            strArray[985] = "DSBD202 GD unzulaessig";
            strArray[986] = "DSBD204 GD 02 unzulaessig";
            strArray[987] = "DSBD204_GD ungleich 01 oder 02 unzulaessig";
            strArray[988] = "DSBD206 GD 01 oder 02 unzulaessig";
            strArray[989] = "DSBD208 GD ungleich 01 oder 02 unzulaessig";
            strArray[990] = "DSBD208_GD im Verfahren BTRKV unzulaessig";
            strArray[991] = "DSBD220 Unzulaessiger Eintrag im Feld WUKL";
            strArray[992] = "DSBD222 Unzulaessiger Eintrag im Feld WUKL";
            strArray[993] = "DSBD224 Unzulaessiger Eintrag im Feld WUKL";
            // DSBD240 appears with and without an underscore. The same missing company name is
            // worded once in plain words and once by the field name NAMEBB1.
            strArray[994] = "DSBD240 Firmenbezeichnung fehlt";
            strArray[995] = "DSBD240_NAMEBB1 fehlt";
            strArray[996] = "DSBD242 NAMEBB1 ungleich Leerzeichen an Stelle 1";
            strArray[997] = "DSBD300 PLZ nur 01000 bis 99999 zulaessig";
            strArray[998] = "DSBD320 ORT = Leerzeichen unzulaessig";
            strArray[999] = "DSBD322 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1000] = "DSBD324 ORT beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[1001] = "DSBD326 ORT erste Stelle kein Buchstabe";
            strArray[1002] = "DSBD328 ORT besteht nicht aus mindestens 2 Buchstaben";
            strArray[1003] = "DSBD330 ORT unzulaessige Zeichen";
            strArray[1004] = "DSBD332 ORT enthaelt Punkt, davor keinen Buchstaben";
            strArray[1005] = "DSBD334 ORT letzt.Zeichen ungl.Buchst./schliessende Klammer/Punkt";
            strArray[1006] = "DSBD358 STRBB Grundstellung (Leerzeichen) unzulaessig";
            strArray[1007] = "DSBD360 STR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1008] = "DSBD362 STRASSE beginnt mit min. 3 gleichen Buchstaben ungl III oder MMM";
            strArray[1009] = "DSBD364 STRASSE unzulaessiges Zeichen";
            strArray[1010] = "DSBD366 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe";
            strArray[1011] = "DSBD368 STRASSE beginnt nicht mit einem zulaessigen Zeichen";
            strArray[1012] = "DSBD370 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig";
            strArray[1013] = "DSBD372 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt";
            strArray[1014] = "DSBD374 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer";
            strArray[1015] = "DSBD376 STRASSE endet mit unzulaessigem Zeichen";
            strArray[1016] = "DSBD400 HNR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1017] = "DSBD402 HNR unzulaessiges Zeichen";
            strArray[1018] = "DSBD404 NR beginnt bzw. endet nicht mit Buchstaben oder Ziffer";
            strArray[1019] = "DSBD410 RESERVE (Stellen 288 - 297 im DSBD) ungleich Grundstellung";
            strArray[1020] = "DSBD420 PLZPO nur 01000 bis 99999 zulaessig";
            strArray[1021] = "DSBD430 RESERVE (Stellen 298 - 307 im DSBD) ungleich Grundstellung";
            // DSBD460 and its underscore form name different fields, and DSBD480_ is a reserve
            // check while DSBD480 checks BBNRME. An underscore form does not always restate its
            // base text.
            strArray[1022] = "DSBD460 RUHEND unzulaessiges Zeichen";
            strArray[1023] = "DSBD460_KENNZEND ungleich A, B oder Grundstellung";
            strArray[1024] = "DSBD462 KENNZEND A bei Verfahren ungleich BTRKS";
            strArray[1025] = "DSBD464 KENNZEND ungleich B bei GD 30";
            strArray[1026] = "DSBD480 BBNRME fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[1027] = "DSBD480_RESERVE (Stellen 309 - 323 im DSBD) ungleich Grundstellung";
            strArray[1028] = "DSBD500 ANR-AP unzulaessiges Zeichen";
            strArray[1029] = "DSBD510 NAME-AP gleich Grundstellung";
            strArray[1030] = "DSBD520 TEL-AP gleich Grundstellung";
            strArray[1031] = "DSBD522 TEL-AP unzulaessige Verwendung von Ziffern und Zeichen";
            strArray[1032] = "DSBD530 FAX-AP unzulaessige Verwendung";
            strArray[1033] = "DSBD580 EMAIL-AP unzulaessiges Zeichen";
            strArray[1034] = "DSBD582 EMAIL-AP unzulaessige Verwendung von @ oder (PARAGRAPH)";
            strArray[1035] = "DSBD600 KENNZNAME ungleich N oder J";
            strArray[1036] = "DSBD610 KENNZANSCHRIFT ungleich N oder J";
            strArray[1037] = "DSBD620 KENNZANSPRECH ungleich N oder J";
            strArray[1038] = "DSBD640 BBNRKK fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[1039] = "DSBD660 RESERVE (Stellen 520 - 534 im DSBD) ist nicht Grundstellung";
            // DSBD660 again has two unrelated forms. DSBD680 and DSBD680_ differ in the flag they
            // name, and DSBD930 and DSBD930_ in the attached block.
            strArray[1040] = "DSBD660_Feld PROD-ID ist im Verfahren BTRAG leer.";
            strArray[1041] = "DSBD665 Feld PROD-ID nicht Grundstellung";
            strArray[1042] = "DSBD670 Feld MOD-ID ist im Verfahren BTRAG leer.";
            strArray[1043] = "DSBD675 Feld MOD-ID nicht Grundstellung";
            strArray[1044] = "DSBD680 MMKA ungleich N oder J";
            strArray[1045] = "DSBD680_MMPA ungleich N oder J";
            strArray[1046] = "DSBD700 MMTN ungleich N oder J";
            strArray[1047] = "DSBD702 MMTN gleich J; VERFAHREN ungleich BTRKV oder BTRRV";
            strArray[1048] = "DSBD720 RESERVE (Stellen 537 - 541 im DSBD) ist nicht Grundstellung";
            strArray[1049] = "DSBD910 Gesamtlaenge DSBD einschliessl. der angeh. Datenbausteine falsch";
            strArray[1050] = "DSBD930 DBKA - Abweichende Anschrift fehlt oder an falscher Stelle";
            strArray[1051] = "DSBD930_DBPA - Abweichende Postanschrift fehlt oder an falscher Stelle";
            strArray[1052] = "DSBD932 DBTN - Teilnahmepflichten fehlt oder an falscher Stelle";
            strArray[1053] = "DSBDv01 KENNUNG ungleich DSBD";
            strArray[1054] = "DSBDv05 VERFAHREN ungleich BTRAG, BTRKS, BTRKV oder BTRRV";
            strArray[1055] = "DSBDv10 BBNR-ABSENDER ungleich BBNR-ABSENDER im Vorlaufsatz";
            strArray[1056] = "DSBDv11 BBNR-ABSENDER keine zugelassene BBNR";
            strArray[1057] = "DSBDv15 BBNR-EMPFAENGER keine zugelassene BBNR";
            strArray[1058] = "DSBDe25 FEHLER-KZ ungleich 0";
            strArray[1059] = "DSBDv30 FEHLER-KZ groesser 0, FEAN ungleich 1 - 9";
            strArray[1060] = "DSBDv31 FEHLER-ANZAHL ungleich Anzahl Datenbausteine DBFE-Fehler";
            // DSBDv35 and DSBDv40, at indices 1061 and 1062, share one text under two codes.
            strArray[1061] = "DSBDv35 BBNRBS keine zugelassene BBNR";
            strArray[1062] = "DSBDv40 BBNRBS keine zugelassene BBNR";
            strArray[1063] = "DSBDe50 ANSCHRIFT postalisch nicht korrekt";
            strArray[1064] = "DSBDe54 PLZ/WOHNORT nicht eindeutig zuzuordnen (mehrfach vorhanden)";
            strArray[1065] = "DSBDe56 STRASSE nicht eindeutig zuzuordnen";
            strArray[1066] = "DSBDe58 PLZ/WOHNORT nicht identifizierbar";
            strArray[1067] = "DSBDe60 STRASSE nicht identifizierbar";
            strArray[1068] = "DSBDe62 STRASSE gefunden, HAUS-NR nicht zuzuordnen";
            strArray[1069] = "DSBDe64 PLZ nicht zu ermitteln, da Strassenname mehrfach vorhanden";
            strArray[1070] = "DSBDv70 BBNRME fehlerhaft";
            strArray[1071] = "DSBDv82 PRODUKT-IDENTIFIER nicht zulaessig";
            strArray[1072] = "DSBDv84 MODIFIKATIONS-IDENTIFIER nicht zulaessig";
            // DBKA entries, indices 1073 to 1105. The ORT, STRASSE and HNR texts match DSBD almost
            // word for word, with codes 200 lower: DSBD322 corresponds to DBKA122, and DSBD404 to
            // DBKA204. DSBD358 has no DBKA counterpart.
            strArray[1073] = "DBKA020 KENNUNG ungleich DBKA";
            strArray[1074] = "DBKA040 Firmenbezeichnung fehlt";
            strArray[1075] = "DBKA100 PLZZU nur 01000 bis 99999 zulaessig";
            strArray[1076] = "DBKA120 ORT = Leerzeichen unzulaessig";
            strArray[1077] = "DBKA122 ORT enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1078] = "DBKA124 ORT beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[1079] = "DBKA126 ORT erste Stelle kein Buchstabe";
            strArray[1080] = "DBKA128 ORT besteht nicht aus mindestens 2 Buchstaben";
            strArray[1081] = "DBKA130 ORT unzulaessige Zeichen";
            strArray[1082] = "DBKA132 ORT enthaelt Punkt, davor keinen Buchstaben";
            strArray[1083] = "DBKA134 ORT letzt.Zeichen ungl.Buchst./schliessende Klammer/Punkt";
            strArray[1084] = "DBKA160 STR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1085] = "DBKA162 STRASSE beginnt mit min. 3 gleichen Buchstaben ungl III oder MMM";
            strArray[1086] = "DBKA164 STRASSE unzulaessiges Zeichen";
            strArray[1087] = "DBKA166 STRASSE nicht mindestens 2 Zeichen oder ein Grossbuchstabe";
            strArray[1088] = "DBKA168 STRASSE beginnt nicht mit einem zulaessigen Zeichen";
            strArray[1089] = "DBKA170 STRASSE beginnt mit einer Ziffer, Folgezeichen unzulaessig";
            strArray[1090] = "DBKA172 STRASSE enth. vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt";
            strArray[1091] = "DBKA174 STRASSE enthaelt Punkt, davor keinen Buchstaben oder Ziffer";
            strArray[1092] = "DBKA176 STRASSE endet mit unzulaessigem Zeichen";
            strArray[1093] = "DBKA200 HNR enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1094] = "DBKA202 HNR unzulaessiges Zeichen";
            strArray[1095] = "DBKA204 HNR beginnt bzw. endet nicht mit Buchstaben oder Ziffer";
            strArray[1096] = "DBKA220 PLZPO nur 01000 bis 99999 zulaessig";
            strArray[1097] = "DBKA260 RESERVE (Stellen 201 - 208 im DBKA) ist nicht Grundstellung";
            strArray[1098] = "DBKA910 Laenge DBKA falsch, Abbruch";
            strArray[1099] = "DBKAe05 ANSCHRIFT postalisch nicht korrekt";
            strArray[1100] = "DBKAe07 PLZ/WOHNORT nicht eindeutig zuzuordnen (mehrfach vorhanden)";
            strArray[1101] = "DBKAe08 STRASSE nicht eindeutig zuzuordnen";
            strArray[1102] = "DBKAe09 PLZ/WOHNORT nicht identifizierbar";
            strArray[1103] = "DBKAe10 STRASSE nicht identifizierbar";
            strArray[1104] = "DBKAe11 STRASSE gefunden, HAUS-NR nicht zuzuordnen";
            strArray[1105] = "DBKAe12 PLZ nicht zu ermitteln, da Strassenname mehrfach vorhanden";
            // DBPA entries, indices 1106 to 1139, check NAMEPA1, PLZPA inland and abroad, ORTPA,
            // STRPA, HNRPA, PLZPO, LDKZPA and KENNZLPA. The ORT, STR and HNR codes reuse DBKA's
            // numbers 120 to 204 under the DBPA tag.
            strArray[1106] = "DBPA020 KENNUNG ungleich DBPA";
            strArray[1107] = "DBPA030 NAMEPA1 gleich leer";
            strArray[1108] = "DBPA032 NAMEPA1 auf der ersten Stelle ist ein Leerzeichen unzulaessig";
            strArray[1109] = "DBPA060 PLZPA ungleich Grundstellung bei Ausland oder PLZ oder PLZPO";
            strArray[1110] = "DBPA062 PLZPA Inland ungleich 01000 bis 99999";
            // DBPA064 and DBPA068 carry the same short text, 'PLZPA Ausland', so only the code
            // separates them.
            strArray[1111] = "DBPA064 PLZPA Ausland";
            strArray[1112] = "DBPA066 PLZPA Ausland gleich Bindestriche mehrfach aufeinander";
            strArray[1113] = "DBPA068 PLZPA Ausland";
            strArray[1114] = "DBPA120 ORTPA = Leerzeichen unzulaessig";
            strArray[1115] = "DBPA122 ORTPA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1116] = "DBPA124 ORTPA beginnt mit mindestens 3 gleichen Buchstaben";
            strArray[1117] = "DBPA126 ORTPA erste Stelle kein Buchstabe";
            strArray[1118] = "DBPA128 ORTPA besteht nicht aus mindestens 2 Buchstaben";
            strArray[1119] = "DBPA130 ORTPA unzulaessige Zeichen";
            strArray[1120] = "DBPA132 ORTPA enthaelt Punkt, davor keinen Buchstaben";
            strArray[1121] = "DBPA134 ORTPA letzt. Zeichen ungl. Buchst./abschliessende Klammer/Punkt";
            strArray[1122] = "DBPA160 STRPA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1123] = "DBPA162 STRPA beginnt mit min. 3 gleichen Buchstaben ungl. III oder MMM";
            strArray[1124] = "DBPA164 STRPA unzulaessiges Zeichen";
            strArray[1125] = "DBPA166 STRPA nicht mindestens 2 Zeichen oder ein Grossbuchstabe";
            strArray[1126] = "DBPA168 STRPA beginnt nicht mit einem zulaessigen Zeichen";
            strArray[1127] = "DBPA170 STRPA beginnt mit einer Ziffer, Folgezeichen unzulaessig";
            strArray[1128] = "DBPA172 STRPA enth. Vor 1. Ziffer kein Grossbuchst., Leerz. oder Punkt";
            strArray[1129] = "DBPA174 STRPA enthaelt Punkt, davor keinen Buchstaben oder Ziffer";
            strArray[1130] = "DBPA176 STRPA endet mit unzulaessigem Zeichen";
            strArray[1131] = "DBPA200 HNRPA enthaelt mehrf. aufeinanderfolgende Sonder- und Leerzeichen";
            strArray[1132] = "DBPA202 HNRPA unzulaessiges Zeichen";
            strArray[1133] = "DBPA204 HNRPA beginnt bzw. endet nicht mit Buchstaben oder Ziffer";
            strArray[1134] = "DBPA210 PLZPO und PLZPA Leerzeichen unzulaessig";
            strArray[1135] = "DBPA220 PLZPO nur 01000 bis 99999 zulaessig";
            strArray[1136] = "DBPA230 LDKZPA enthaelt unzulaessige Zeichen";
            strArray[1137] = "DBPA240 KENNZLPA ungleich Grundstellung oder L";
            strArray[1138] = "DBPA260 RESERVE (Stellen 201-208 im DBPA) ist nicht Grundstellung";
            strArray[1139] = "DBPA910 Laenge DBPA falsch, Abbruch";
            // DBTN entries, indices 1140 to 1163. Three obligation flags (SOFOPFL, INSOLVUPFL and
            // U1PFL) each come with the same group of date checks for their ENT and GUELT fields.
            // The codes move per flag: 030, 040 and 060; then 100, 120 and 140; then 180, 200 and
            // 220.
            strArray[1140] = "DBTN020 KENNUNG ungleich DBTN";
            strArray[1141] = "DBTN030 SOFOPFL ungleich N oder J";
            strArray[1142] = "DBTN040 DATENTSO nicht numerisch";
            strArray[1143] = "DBTN042 DATENTSO logisch falsch";
            strArray[1144] = "DBTN044 DATENTSO groesser Verarbeitungsdatum";
            strArray[1145] = "DBTN060 GUELTSO nicht numerisch";
            strArray[1146] = "DBTN062 GUELTSO logisch falsch";
            strArray[1147] = "DBTN100 INSOLVUPFL ungleich N oder J";
            strArray[1148] = "DBTN120 DATENTIU nicht numerisch";
            strArray[1149] = "DBTN122 DATENTIU logisch falsch";
            strArray[1150] = "DBTN124 DATENTIU groesser Verarbeitungsdatum";
            strArray[1151] = "DBTN140 GUELTIU nicht numerisch";
            strArray[1152] = "DBTN142 GUELTIU logisch falsch";
            strArray[1153] = "DBTN180 U1PFL ungleich N oder J";
            strArray[1154] = "DBTN200 DATENTU1 nicht numerisch";
            strArray[1155] = "DBTN202 DATENTU1 logisch falsch";
            strArray[1156] = "DBTN204 DATENTU1 groesser Verarbeitungsdatum";
            strArray[1157] = "DBTN220 GUELTU1 nicht numerisch";
            strArray[1158] = "DBTN222 GUELTU1 logisch falsch";
            strArray[1159] = "DBTN260 RESERVE (Stellen 101 - 108 im DBTN) ist nicht Grundstellung";
            strArray[1160] = "DBTN910 Laenge DBTN falsch, Abbruch";
            strArray[1161] = "DBTNv05 BBNRENTSO keine zugelassene BBNR";
            strArray[1162] = "DBTNv10 BBNRENTIU keine zugelassene BBNR";
            strArray[1163] = "DBTNv15 BBNRENTU1 keine zugelassene BBNR";
            // DSKK entries, indices 1164 to 1228, in a different style. Many texts state what is
            // allowed ('Zulaessig sind nur numerische Zeichen') instead of naming the problem, and
            // allowed values are quoted with escaped single quotes.
            strArray[1164] = "DSKK004 Zulaessig sind im Feld VFMM im VOSZ nur die Werte \'KVDEU\', \'WLTKV\', \'KVTLW\', \'KSTKV\' und \'KVTKS\'.";
            strArray[1165] = "DSKK020 ABSENDER-NUMMER ungueltig.";
            strArray[1166] = "DSKK022 ABSENDER-NUMMER ungueltig.";
            strArray[1167] = "DSKK030 EMPFAENGER-NUMMER ungueltig.";
            strArray[1168] = "DSKK032 EMPFAENGER-NUMMER ungueltig.";
            strArray[1169] = "DSKK040 Zulaessig sind nur numerische Zeichen.";
            // Entries such as DSKK040_ at index 1170 hold only the code and its underscore.
            // Displaying them shows the bare code, because no message wording for these codes
            // exists in this table.
            strArray[1170] = "DSKK040_";
            strArray[1171] = "DSKK042 Zulaessig ist nur der Wert \'2\'.";
            strArray[1172] = "DSKK042_";
            strArray[1173] = "DSKK050 Zulaessig sind nur numerische Zeichen.";
            strArray[1174] = "DSKK051_";
            strArray[1175] = "DSKK052 DATUM-ERSTELLUNG logisch falsch.";
            strArray[1176] = "DSKK054 DATUM-ERSTELLUNG groesser Verarbeitungsdatum.";
            strArray[1177] = "DSKK056 DATUM-ERSTELLUNG logisch falsch (Uhrzeit).";
            strArray[1178] = "DSKK060 Zulaessig sind nur numerische Zeichen.";
            strArray[1179] = "DSKK061_";
            strArray[1180] = "DSKK062 Zulaessig ist \'0\' oder \'1\'.";
            strArray[1181] = "DSKK070 Zulaessig sind nur numerische Zeichen.";
            strArray[1182] = "DSKK071_";
            strArray[1183] = "DSKK072 Ist im Feld FEKZ der Wert \'0\' angegeben, ist im Feld FEAN nur der Wert\'0\' zulaessig.";
            strArray[1184] = "DSKK080 VSNR ungueltig.";
            strArray[1185] = "DSKK081_";
            strArray[1186] = "DSKK082 VSNR ist unvollstaendig oder enthaelt unzulaessige Zeichen.";
            strArray[1187] = "DSKK082_";
            strArray[1188] = "DSKK084 VSNR Bereichsnummer nicht zugelassen.";
            strArray[1189] = "DSKK086 VSNR Geburtsdatum logisch falsch.";
            strArray[1190] = "DSKK088 VSNR Pruefziffer falsch.";
            strArray[1191] = "DSKK090 Die Angabe einer Interimsversicherungsnummer ist unzulaessig.";
            strArray[1192] = "DSKK091_";
            strArray[1193] = "DSKK092_";
            // From DSKK100 at index 1194 on, many entries hold only the code and one trailing
            // space. All of DSKK from index 1208 to 1228 is of this kind. Each entry still takes
            // its slot, so later indices stay where they are.
            strArray[1194] = "DSKK100 ";
            strArray[1195] = "DSKK101_";
            strArray[1196] = "DSKK102 ";
            strArray[1197] = "DSKK102_";
            strArray[1198] = "DSKK130 BBNR-AG ungueltig.";
            strArray[1199] = "DSKK150 BBNR-AS ungueltig.";
            strArray[1200] = "DSKK160 Zulaessig sind nur numerische Zeichen.";
            strArray[1201] = "DSKK162 Zulaessig sind nur die Werte \'1\', \'2\' und \'3\'.";
            strArray[1202] = "DSKK162_";
            strArray[1203] = "DSKK180 Zulaessig ist nur \'N\' oder \'J\'.";
            strArray[1204] = "DSKK190 ";
            strArray[1205] = "DSKK200 ";
            strArray[1206] = "DSKK210 Zulaessig ist nur \'N\' oder \'J\'.";
            strArray[1207] = "DSKK220 Zulaessig ist nur \'J\'.";
            strArray[1208] = "DSKK230 ";
            strArray[1209] = "DSKK240 ";
            strArray[1210] = "DSKK242 ";
            strArray[1211] = "DSKK250 ";
            strArray[1212] = "DSKK910 ";
            strArray[1213] = "DSKK920 ";
            strArray[1214] = "DSKK925 ";
            strArray[1215] = "DSKK926 ";
            strArray[1216] = "DSKK927 ";
            strArray[1217] = "DSKK931 ";
            strArray[1218] = "DSKK932 ";
            strArray[1219] = "DSKK933 ";
            strArray[1220] = "DSKKv01 ";
            strArray[1221] = "DSKKv05 ";
            strArray[1222] = "DSKKv10 ";
            strArray[1223] = "DSKKv15 ";
            strArray[1224] = "DSKKv18 ";
            strArray[1225] = "DSKKv20 ";
            strArray[1226] = "DSKKv35 ";
            strArray[1227] = "DSKKv50 ";
            strArray[1228] = "DSKKv52 ";
            // DBMM entries, indices 1229 to 1243, mix full texts, quoted allowed values and
            // code-only entries with a trailing space or underscore.
            strArray[1229] = "DBMM001 Zulaessig ist \'DBMM\'.";
            strArray[1230] = "DBMM010 Zulaessig ist \'N\' oder \'J\'.";
            strArray[1231] = "DBMM020 ";
            strArray[1232] = "DBMM021 ";
            strArray[1233] = "DBMM021_";
            strArray[1234] = "DBMM030 Zulaessig sind nur numerische Zeichen.";
            strArray[1235] = "DBMM031 Zulaessig sind nur logisch richtige Datumsangaben.";
            strArray[1236] = "DBMM032 ZRBG vor dem 01.01.2015.";
            strArray[1237] = "DBMM032_";
            strArray[1238] = "DBMM040 Zulaessig sind nur numerische Zeichen.";
            strArray[1239] = "DBMM041 Zulaessig sind nur logisch richtige Datumsangaben.";
            strArray[1240] = "DBMM042 ";
            strArray[1241] = "DBMM043 ";
            strArray[1242] = "DBMM044 ZREN kleiner ZRBG.";
            strArray[1243] = "DBMM910 ";
            // DBMS, indices 1244 to 1256, holds only codes followed by a space. The codes and
            // their slots are in place, but the texts after them are blank.
            strArray[1244] = "DBMS001 ";
            strArray[1245] = "DBMS010 ";
            strArray[1246] = "DBMS020 ";
            strArray[1247] = "DBMS021 ";
            strArray[1248] = "DBMS030 ";
            strArray[1249] = "DBMS031 ";
            strArray[1250] = "DBMS032 ";
            strArray[1251] = "DBMS040 ";
            strArray[1252] = "DBMS041 ";
            strArray[1253] = "DBMS042 ";
            strArray[1254] = "DBMS043 ";
            strArray[1255] = "DBMS044 ";
            strArray[1256] = "DBMS910 ";
            // DBGZ, indices 1257 to 1291, likewise holds only codes with a trailing space, plus
            // one underscore form, DBGZ021_. It is the longest run of code-only entries in the
            // table.
            strArray[1257] = "DBGZ001 ";
            strArray[1258] = "DBGZ010 ";
            strArray[1259] = "DBGZ020 ";
            strArray[1260] = "DBGZ021 ";
            strArray[1261] = "DBGZ021_";
            strArray[1262] = "DBGZ030 ";
            strArray[1263] = "DBGZ031 ";
            strArray[1264] = "DBGZ032 ";
            strArray[1265] = "DBGZ040 ";
            strArray[1266] = "DBGZ041 ";
            strArray[1267] = "DBGZ050 ";
            strArray[1268] = "DBGZ051 ";
            strArray[1269] = "DBGZ052 ";
            strArray[1270] = "DBGZ053 ";
            strArray[1271] = "DBGZ055 ";
            strArray[1272] = "DBGZ056 ";
            strArray[1273] = "DBGZ060 ";
            strArray[1274] = "DBGZ061 ";
            strArray[1275] = "DBGZ062 ";
            strArray[1276] = "DBGZ070 ";
            strArray[1277] = "DBGZ072 ";
            strArray[1278] = "DBGZ073 ";
            strArray[1279] = "DBGZ074 ";
            strArray[1280] = "DBGZ075 ";
            strArray[1281] = "DBGZ080 ";
            strArray[1282] = "DBGZ090 ";
            strArray[1283] = "DBGZ100 ";
            strArray[1284] = "DBGZ110 ";
            strArray[1285] = "DBGZ120 ";
            strArray[1286] = "DBGZ130 ";
            strArray[1287] = "DBGZ140 ";
            strArray[1288] = "DBGZ150 ";
            strArray[1289] = "DBGZ160 ";
            strArray[1290] = "DBGZ170 ";
            strArray[1291] = "DBGZ910 ";
            // DBBG entries, indices 1292 to 1351. Every underscore entry here is code only. Base
            // entries such as DBBG081 and DBBG180 carry long sentences that quote record
            // positions. A base code is often followed by underscore codes with neighbouring
            // numbers, such as 100_, 101_ and 102_.
            strArray[1292] = "DBBG001 Zulaessig ist nur \'DBBG\'.";
            strArray[1293] = "DBBG010 Zulaessig ist nur \'N\' oder \'J\'.";
            strArray[1294] = "DBBG040 ";
            strArray[1295] = "DBBG050 Zulaessig sind nur numerische Zeichen";
            strArray[1296] = "DBBG050_";
            strArray[1297] = "DBBG051_";
            strArray[1298] = "DBBG060 Zulaessig sind nur numerische Zeichen";
            strArray[1299] = "DBBG060_";
            strArray[1300] = "DBBG061_";
            strArray[1301] = "DBBG070 Zulaessig sind nur numerische Zeichen";
            strArray[1302] = "DBBG070_";
            strArray[1303] = "DBBG071_";
            strArray[1304] = "DBBG080 Zulaessig sind nur numerische Zeichen";
            strArray[1305] = "DBBG080_";
            strArray[1306] = "DBBG081 Bei Meldungen mit GD \'02\' (Stellen 166-167 im DSKK) ist nur die Grundstellung zulaessig.";
            strArray[1307] = "DBBG081_";
            strArray[1308] = "DBBG082 Bei KENNZKVE \'N\' (Stelle 070-070) ist nur die Grundstellung zulaessig.";
            strArray[1309] = "DBBG082_";
            strArray[1310] = "DBBG090 Zulaessig sind nur numerische Zeichen";
            strArray[1311] = "DBBG090_";
            strArray[1312] = "DBBG091_";
            strArray[1313] = "DBBG092 Bei KENNZRVE \'N\' oder \'V\' (Stelle 071-071) ist die Grundstellung zulaessig.";
            strArray[1314] = "DBBG092_";
            strArray[1315] = "DBBG093 ";
            strArray[1316] = "DBBG094 ";
            strArray[1317] = "DBBG095 ";
            strArray[1318] = "DBBG100 Zulaessig sind nur numerische Zeichen";
            strArray[1319] = "DBBG100_";
            strArray[1320] = "DBBG101_";
            strArray[1321] = "DBBG102_";
            strArray[1322] = "DBBG110 Zulaessig sind nur numerische Zeichen";
            strArray[1323] = "DBBG110_";
            strArray[1324] = "DBBG112_";
            strArray[1325] = "DBBG114_";
            strArray[1326] = "DBBG120 Zulaessig sind nur numerische Zeichen";
            strArray[1327] = "DBBG120_";
            strArray[1328] = "DBBG122_";
            strArray[1329] = "DBBG123_";
            strArray[1330] = "DBBG124_";
            strArray[1331] = "DBBG125_";
            strArray[1332] = "DBBG130 Zulaessig ist \'W\' oder \'O\'.";
            strArray[1333] = "DBBG130_";
            strArray[1334] = "DBBG140 Zulaessig sind nur numerische Zeichen";
            strArray[1335] = "DBBG140_";
            strArray[1336] = "DBBG141_";
            strArray[1337] = "DBBG150 Zulaessig sind nur \'J\' oder \'N\'.";
            strArray[1338] = "DBBG150_";
            strArray[1339] = "DBBG160 Zulaessig sind nur \'J\', \'N\' oder \'V\'.";
            strArray[1340] = "DBBG160_";
            strArray[1341] = "DBBG170 Zulaessig sind nur \'J\', \'N\' oder \'V\'.";
            strArray[1342] = "DBBG170_";
            strArray[1343] = "DBBG180 Bei Meldungen mit GD \'02\' (Stellen 166-167 im DSKK) ist nur die Grundstellung zulaessig.";
            strArray[1344] = "DBBG180_";
            strArray[1345] = "DBBG181_";
            strArray[1346] = "DBBG190 Bei Meldungen mit GD \'02\' (Stellen 166-167 im DSKK) ist nur die Grundstellung zulaessig.";
            strArray[1347] = "DBBG190_";
            strArray[1348] = "DBBG191_";
            strArray[1349] = "DBBG200_";
            strArray[1350] = "DBBG201_";
            strArray[1351] = "DBBG910 ";
            // DSVV entries, indices 1352 to 1387. The series codes are interleaved by subject
            // rather than gathered at the end: v10 and v17 follow 024, and v58 sits between 110
            // and 120.
            strArray[1352] = "DSVV001 KENNUNG ungleich DSVV";
            strArray[1353] = "DSVV004 KENNUNG unzulaessig fuer diesen Absender (VFMM im VOSZ)";
            strArray[1354] = "DSVV010 VERFAHRENSMERKMAL ungleich DEUEV";
            strArray[1355] = "DSVV020 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[1356] = "DSVV024 ABSENDERNUMMER fehlerhaft (Ziffer 1.3.2.4 Gem. Rundschreiben)";
            strArray[1357] = "DSVVv10 ABSENDERNUMMER keine zugelassene Absendernummer";
            strArray[1358] = "DSVVv17 ABSENDERNUMMER keine zugelassene gesonderte Absendernummer";
            strArray[1359] = "DSVV030 EMPFAENGERNUMMER fehlerhaft (Ziffer 1.3.2.2 Gem. Rundschreiben)";
            strArray[1360] = "DSVV032 EMPFAENGERNUMMER in Verbindung mit VFMM aus VOSZ unzulaessig";
            strArray[1361] = "DSVV034 EMPFAENGERNUMMER fehlerhaft (Ziffer 1.3.2.4 Gem. Rundschreiben)";
            strArray[1362] = "DSVV040 VERNR nicht zugelassen";
            strArray[1363] = "DSVV050 ED Erstelldatum nicht logisch";
            strArray[1364] = "DSVV052 ED groesser als das Verarbeitungsdatum";
            strArray[1365] = "DSVV054 ED Uhrzeit nicht logisch";
            strArray[1366] = "DSVV060 FEKZ ungleich 0 und 1";
            strArray[1367] = "DSVV062 FEKZ bei VFMM = AGTRV oder ZSTRV ungleich 0";
            strArray[1368] = "DSVV070 FEAN bei FEKZ = 0 ungleich 0";
            strArray[1369] = "DSVV072 FEAN bei FEKZ = 1 ungleich 1 bis 9";
            strArray[1370] = "DSVV080 VSNR bei VFMM = AGTRV oder ZSTRV ungleich Grundstellung";
            strArray[1371] = "DSVV090 KENNZRM bei VFMM = AGTRV oder ZSTRV ungleich Grundstellung";
            strArray[1372] = "DSVV100 RESERVE ungleich Grundstellung";
            strArray[1373] = "DSVV110 BBNRVU ungueltig";
            strArray[1374] = "DSVVv58 Die im Feld BBNREP angegebene Betriebsnummer ist nicht in der Betriebsdatei der Bundesagentur fuer Arbeit enthalten.";
            strArray[1375] = "DSVV120 AZ-VU ungueltig";
            strArray[1376] = "DSVV130 DS-ID ungueltig";
            strArray[1377] = "DSVV140 RESERVE ungleich Grundstellung";
            strArray[1378] = "DSVV150 MMUEB ungleich 1,5 und Grundstellung (Leerzeichen)";
            strArray[1379] = "DSVV160 RESERVE ungleich Grundstellung";
            strArray[1380] = "DSVV200 MMNA ungleich J";
            strArray[1381] = "DSVV210 MMGB ungleich J";
            strArray[1382] = "DSVV220 MMAN ungleich J";
            strArray[1383] = "DSVV230 RESERVE ungleich Grundstellung";
            strArray[1384] = "DSVV910 Laenge DSVV falsch, Abbruch";
            strArray[1385] = "DSVV931 DBNA- Name fehlt oder an falscher Stelle";
            strArray[1386] = "DSVV932 DBGB- Geburtsangabe fehlt oder an falscher Stelle";
            strArray[1387] = "DSVV933 DBAN - Anschrift fehlt oder an falscher Stelle";
            // DBBF entries, indices 1388 to 1392: the tag, a digit range, a reserve, a check
            // against a listed set and the length.
            strArray[1388] = "DBBF001 KENNUNG muss DBBF sein";
            strArray[1389] = "DBBF010 Zulaessig ist nur \'1\' bis \'9\'";
            strArray[1390] = "DBBF020 Zulaessig ist nur die Grundstellung (Leerzeichen)";
            strArray[1391] = "DBBF030 Zulaessig sind nur Bestandsfehler gem. Anlage 2 der GG";
            strArray[1392] = "DBBF910 Laenge DBBF falsch, Abbruch";
            // DBBM entries, indices 1393 to 1427. Most fields carry an A prefix (AVSNR, APERSGR,
            // AGD, AZRBG and others), and their checks mirror DSME, DBME and DBKV checks on the
            // unprefixed fields. For example, DBBM026 and DSME088 both report a wrong check digit.
            strArray[1393] = "DBBM001 KENNUNG ungleich DBBM";
            strArray[1394] = "DBBM010 KENNZ-STORNO ungleich N oder J";
            strArray[1395] = "DBBM020 AVSNR unvollstaendig/ enthaelt unzulaessige Zeichen";
            strArray[1396] = "DBBM022 AVSNR unzulaessige Bereichsnummer";
            strArray[1397] = "DBBM024 AVSNR (Geburtsdatum) unzulaessig";
            strArray[1398] = "DBBM026 AVSNR - Pruefziffer falsch";
            strArray[1399] = "DBBM030 APERSGR unzulaessig (Anl. 2 des Gemeinsamen Rundschreibens)";
            strArray[1400] = "DBBM040 AGD unzulaessig (Anl. 1 des Gemeinsamen Rundschreibens)";
            strArray[1401] = "DBBM050 ASASC unzulaessig (Anl. 8 Gem. Rundschreiben)";
            strArray[1402] = "DBBM060 AKENNZGLE ungleich Grundstellung (Leerzeichen), 0, 1 oder 2";
            strArray[1403] = "DBBM062 AKENNZGLE gleich 1 oder 2 bei unzulaessiger Personengruppe";
            strArray[1404] = "DBBM070 AZRBG logisch falsch";
            strArray[1405] = "DBBM072 AZRBG vor dem 01.01.1973";
            strArray[1406] = "DBBM074 AZRBG ungleich Grundstellung bei Meldung ohne DBME";
            strArray[1407] = "DBBM080 AZREN ungleich Grundstellung bei Anmeldung";
            strArray[1408] = "DBBM082 AZREN Grundstellung bei ungleich Anmeldung";
            strArray[1409] = "DBBM084 AZREN ungleich Grundstellung bei Meldung ohne DBME";
            strArray[1410] = "DBBM090 AEG nicht numerisch oder Leerzeichen";
            strArray[1411] = "DBBM092 AEG enthaelt unzulaessigerweise keine Nullen";
            // DBBM092 has two forms: one rejects AEG when it is not zeros, the underscore form
            // when it is not spaces.
            strArray[1412] = "DBBM092_AEG enthaelt unzulaessigerweise keine Leerzeichen";
            strArray[1413] = "DBBM100 ABYGR enthaelt unzulaessigen Inhalt";
            strArray[1414] = "DBBM120 AKENNZRK enthaelt unzulaessiges Zeichen";
            strArray[1415] = "DBBM130 AKENNZMF enthaelt unzulaessiges Zeichen";
            strArray[1416] = "DBBM140 AZRBG-KV logisch falsch";
            strArray[1417] = "DBBM142 AZRBG-KV vor dem 01.01.2015";
            strArray[1418] = "DBBM144 AZRBG-KV ungleich Grundstellung bei Meldung ohne DBKV";
            strArray[1419] = "DBBM150 AZREN-KV logisch falsch";
            strArray[1420] = "DBBM152 AZREN-KV vor dem 01.01.2015";
            strArray[1421] = "DBBM154 AZREN-KV ungleich Grundstellung bei Meldung ohne DBKV";
            strArray[1422] = "DBBM160 AEZEG nicht numerisch oder Leerzeichen";
            strArray[1423] = "DBBM170 ALFDKV nicht numerisch oder Leerzeichen";
            strArray[1424] = "DBBM180 ALFDRV nicht numerisch oder Leerzeichen";
            strArray[1425] = "DBBM190 ALFDAV nicht numerisch oder Leerzeichen";
            strArray[1426] = "DBBM200 RESERVE (Stellen 112 bis 611 im DBBM) ist nicht Grundstellung";
            strArray[1427] = "DBBM910 Laenge DBBM falsch, Abbruch";
            // DBFE has two entries, and its length check 910 at index 1428 comes before its tag
            // check 001 at index 1429. This is the reverse of every other block here that has both
            // codes.
            strArray[1428] = "DBFE910 Gesamtlaenge DBFE falsch";
            strArray[1429] = "DBFE001 KENNUNG ungleich DBFE";
            // NCSZ entries, indices 1430 to 1442. Most texts compare a field with its value in the
            // VOSZ header ('ungleich Inhalt im VOSZ'); ANZAHL-SAETZE and version checks follow,
            // and v99 closes the block as VOSZv99 does at index 13.
            strArray[1430] = "NCSZv01 KENNUNG ungleich NCSZ";
            strArray[1431] = "NCSZv10 VERFAHRENSMERKMAL ungleich Inhalt im VOSZ";
            strArray[1432] = "NCSZv20 ABSENDERNUMMER ungleich Inhalt im VOSZ";
            strArray[1433] = "NCSZv30 EMPFAENGERNUMMER ungleich Inhalt im VOSZ";
            strArray[1434] = "NCSZv40 DATUM-ERSTELLUNG ungleich Inhalt im VOSZ";
            strArray[1435] = "NCSZv45 DATUM-ERSTELLUNG nicht numerisch";
            strArray[1436] = "NCSZv50 LFD-DATEI-NR ungleich Inhalt im VOSZ";
            strArray[1437] = "NCSZv55 LFD-DATEI-NR nicht numerisch";
            strArray[1438] = "NCSZv60 ANZAHL-SAETZE fehlerhaft";
            strArray[1439] = "NCSZv65 ANZAHL-SAETZE nicht numerisch";
            strArray[1440] = "NCSZv70 VERSIONS-NR nicht zugelassen";
            strArray[1441] = "NCSZv75 VERSIONS-NR nicht numerisch";
            // Index 1442 is the array size minus one, so every slot is written. A new message
            // needs the size at the top raised first.
            strArray[1442] = "NCSZv99 Laenge NCSZ falsch, Abbruch";
            // Stores the array in ErrorMessages only after all 1443 slots are written, as the
            // constructor's last step.
            DuaError.ErrorMessages = strArray;
		}
	}
}
