/*
 * Holds the fixed error texts for the DSER record, one string constant per rule, each opening with
 * "DSER" and the three digits of its constant name. Several texts name data blocks or fields
 * outside DSER, so they describe checks that span the record and its attached blocks. For
 * instance, F_201 demands a DBZU block, and that block's own texts sit in the DBZU catalog. Every
 * constant is repeated under the nested __Fields class, and the two lists must stay equal.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using j = global::java;

namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Numbering goes in tens per field, but here the variants count up by one (F_050 to F_053)
	/// rather than in even steps. Some fields use only the round number, as F_020 and F_030 do.
	/// </summary>
	public interface SatzDSERPrueferFehlerkatalog
	{
		/// <summary>
		/// F_010 lists the only four VFMM values it accepts within VOSZ; any other value fails this
		/// rule.
		/// </summary>
		public const string F_010 = "DSER010 VOSZ es nur AGAAG / KVAAG /WLTKV / KVTWL als VFMM erlaubt";
		
		public const string F_020 = "DSER020 ABSN ist unvollständig oder nicht plausibel";
		
		public const string F_030 = "DSER030 EPNR ist unvollständig oder nicht plausibel";
		
		/// <summary>
		/// F_040 names no field, unlike its neighbours, so only its code identifies it.
		/// </summary>
		public const string F_040 = "DSER040 Zulässig sind nur numerische Zeichen";
		
		/// <summary>
		/// Only the version 05 passes F_041.
		/// </summary>
		public const string F_041 = "DSER041 VERSIONSNUMMER muss = 05 sein";
		
		public const string F_050 = "DSER050 ERSTELLUNGSDATUM muss numerisch sein";
		
		public const string F_051 = "DSER051 ERSTELLUNGSDATUM muss logisch richtig sein";
		
		public const string F_052 = "DSER052 ERSTELLUNGSDATUM darf nicht größer als VERARB.-DATUM sein";
		
		/// <summary>
		/// F_053 checks the time part of the creation date, separately from the calendar date that
		/// F_051 checks.
		/// </summary>
		public const string F_053 = "DSER053 ERSTELLUNGSDATUM muss eine logisch richtige Uhrzeit haben";
		
		public const string F_060 = "DSER060 FEHLER-KENNZEICHEN muss numerisch sein";
		
		public const string F_061 = "DSER061 FEHLER-KENNZEICHEN es sind nur 0 oder 1 zugelassen";
		
		public const string F_070 = "DSER070 FEHLER-ANZAHL muss numerisch sein";
		
		/// <summary>
		/// F_071 ties two fields together: if FEHLER-KENNZEICHEN is 0, FEHLER-ANZAHL must also be
		/// 0. With an indicator of 1, the text puts no limit on the count.
		/// </summary>
		public const string F_071 = "DSER071 FEHLER-KENNZEICHEN = 0 dann muss auch FEHLER-ANZAHL = 0 sein";
		
		/// <summary>
		/// The insurance number runs through six rules: character set (F_080), completeness, area
		/// number, the embedded birth date, the check digit, and a ban on interim numbers (F_085).
		/// </summary>
		public const string F_080 = "DSER080 VERSICHERUNGSNUMMER muss alphanumerisch sein";
		
		public const string F_081 = "DSER081 VERSICHERUNGSNUMMER ist unvollständig oder nicht plausibel";
		
		public const string F_082 = "DSER082 VERSICHERUNGSNUMMER enthält eine unzulässige Bereichsnummer";
		
		public const string F_083 = "DSER083 GEB.-DAT. in VERSICHERUNGS-NR ist unlogisch bzw. ist unzulässig";
		
		public const string F_084 = "DSER084 VERSICHERUNGSNUMMER enthält eine falsche Prüfziffer";
		
		public const string F_085 = "DSER085 Interimsversicherungsnummer in VERSICHERUNGS-NR unzulässig";
		
		public const string F_090 = "DSER090 GEBURTSDATUM muss numerisch sein";
		
		/// <summary>
		/// F_091 lets an unknown birth date be written with a zero day, or a zero day and month, as
		/// in 00MMJJJJ. F_093 and F_094 bound the date by VERARB.-DATUM: it may not be later, and
		/// it may not lie more than 150 years before.
		/// </summary>
		public const string F_091 = "DSER091 GEB.-DATUM =00MMJJJJ oder =0000JJJJ ist erlaubt, wenn unbekannt";
		
		public const string F_093 = "DSER093 VERARB.DAT minus GEBURTSDATUM darf nicht > 150 Jahre sein";
		
		public const string F_094 = "DSER094 GEBURTSDATUM darf nicht größer als VERARB.-DATUM sein";
		
		public const string F_100 = "DSER100 BBNR-VU muss vollständig und plausibel sein";
		
		public const string F_110 = "DSER110 BBNR-KK muss vollständig und plausibel sein";
		
		/// <summary>
		/// F_111 and F_112 add two limits to BBNR-KK beyond plausibility: it may not be the
		/// DATENANNAHMESTELLE, and it must equal EPNR.
		/// </summary>
		public const string F_111 = "DSER111 BBNR-KK darf nicht die DATENANNAHMESTELLE sein";
		
		public const string F_112 = "DSER112 BBNR-KK und EPNR müssen gleich sein";
		
		public const string F_120 = "DSER120 BBNR-AS mit BBNR muss vollständig und plausibel sein";
		
		public const string F_130 = "DSER130 GRUND DER ABGABE muss numerisch sein";
		
		/// <summary>
		/// GRUND DER ABGABE takes only 01, 02 or 03, and later rules depend on it. F_182, F_192 and
		/// F_202 each bind one value to one flag, and F_161 requires GESCHLECHT W for 02 and 03.
		/// </summary>
		public const string F_131 = "DSER131 GRUND DER ABGABE muss 01 / 02 / 03 sein";
		
		/// <summary>
		/// F_132 covers invalid combinations of data blocks taken as a whole, apart from the
		/// flag-by-flag rules below.
		/// </summary>
		public const string F_132 = "DSER132 KOMBINATION Datenbausteine ungültig (siehe Anlage 3)";
		
		public const string F_140 = "DSER140 BESCH-SEIT muss numerisch sein";
		
		public const string F_141 = "DSER141 BESCH-SEIT muss logisch richtig sein";
		
		public const string F_142 = "DSER142 BESCH-SEIT darf nicht größer als das VERARB-DATUM sein";
		
		public const string F_150 = "DSER150 ART-VERS muss numerisch sein";
		
		/// <summary>
		/// F_151 allows ART-VERS values 0 to 3, and F_152 adds that the value 3 restricts which
		/// BBNRKK is valid.
		/// </summary>
		public const string F_151 = "DSER151 ART-VERS nur 0,1, 2 oder 3 zulässig";
		
		public const string F_152 = "DSER152 Da FELD ARTVERS = 3 falsche BBNRKK";
		
		public const string F_160 = "DSER160 GESCHLECHT muss M / W sein";
		
		public const string F_161 = "DSER161 Bei Abgabe 02 und 03 muss Angabe W sein";
		
		public const string F_170 = "DSER170 RESERVEFELD muss Grundstellung (Leerzeichen) sein";
		
		/// <summary>
		/// MMDBAU, MMDBBT and MMDBZU follow the same three steps. The flag must be J or N (x0), and
		/// a J requires the named block (x1). The x2 text then ties the flag's J to one
		/// ABGABE-GRUND: 01 for MMDBAU, 02 for MMDBBT and 03 for MMDBZU.
		/// </summary>
		public const string F_180 = "DSER180 MMDBAU muss J / N sein";
		
		public const string F_181 = "DSER181 MMDBAU = J, dann muss Datenbaustein DBAU vorhanden sein";
		
		public const string F_182 = "DSER182 Bei ABGABE-GRUND 01 ist nur ein J zulässig";
		
		public const string F_190 = "DSER190 MMDBBT muss J / N sein";
		
		public const string F_191 = "DSER191 MMDBBT = J, dann muss Datenbaustein DBBT vorhanden sein";
		
		public const string F_192 = "DSER192 Bei ABGABE-GRUND 02 ist nur ein J zulässig";
		
		public const string F_200 = "DSER200 MMDBZU muss J / N sein";
		
		public const string F_201 = "DSER201 MMDBZU = J, dann muss Datenbaustein DBZU vorhanden sein";
		
		public const string F_202 = "DSER202 Bei ABGABE-GRUND 03 ist nur ein J zulässig";
		
		/// <summary>
		/// MMDBBV and MMDBNA differ from the flags above: their texts allow only J, never N, and
		/// each J needs the matching block.
		/// </summary>
		public const string F_210 = "DSER210 MMDBBV muss J sein";
		
		public const string F_211 = "DSER211 MMDBBV = J, dann muss Datenbaustein DBBV vorhanden sein";
		
		public const string F_220 = "DSER220 MMDBNA muss J sein";
		
		public const string F_221 = "DSER221 MMDBNA = J, dann muss Datenbaustein DBNA vorhanden sein";
		
		/// <summary>
		/// MMDBAA is tied to cancellation. It must be J or N, and a J needs a DBAA block. The
		/// expected value flips with the case: J when the report is not a cancellation (F_233) and
		/// N when it is (F_234).
		/// </summary>
		public const string F_230 = "DSER230 MMDBAA muss J oder N sein";
		
		public const string F_232 = "DSER232 MMDBAA = J, dann muss Datenbaustein DBAA vorhanden sein";
		
		public const string F_233 = "DSER233 Keine Stornierung; MMDBAA muss J sein";
		
		public const string F_234 = "DSER234 Stornierung; MMDBAA muss N sein";
		
		/// <summary>
		/// F_240 and F_260 check the character set of free text fields rather than a value range.
		/// </summary>
		public const string F_240 = "DSER240 Feld Aktenzeichen – Verursacher enthält ungültige Zeichen";
		
		public const string F_250 = "DSER250 ABRECHNUNGS-PROGRAMM muss numerisch sein";
		
		public const string F_251 = "DSER251 ABRECHNUNGS-PROGRAMM es sind nur 1 oder 2 zugelassen";
		
		public const string F_260 = "DSER260 Feld Datensatz-ID enthält ungültige Zeichen";
		
		/// <summary>
		/// F_278 and F_290 share the same text, as do F_170 and F_280. Only the number in the code
		/// tells each pair apart, so a search by text alone finds two constants.
		/// </summary>
		public const string F_278 = "DSER278 Bei Meldungen ungleich Stornierungen nur Leerzeichen zulässig";
		
		public const string F_280 = "DSER280 RESERVEFELD muss Grundstellung (Leerzeichen) sein";
		
		public const string F_290 = "DSER290 Bei Meldungen ungleich Stornierungen nur Leerzeichen zulässig";
		
		/// <summary>
		/// F_910 checks the length of the whole DSER record together with its attached blocks, so
		/// the expected total depends on which blocks are attached.
		/// </summary>
		public const string F_910 = "DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch";
		
		/// <summary>
		/// These are the same texts again, as static fields of a class hidden from Java by
		/// HideFromJava. When adding or changing a rule, edit this list and the interface together.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava] public static class __Fields
		{
			public const string F_010 = "DSER010 VOSZ es nur AGAAG / KVAAG /WLTKV / KVTWL als VFMM erlaubt";
			
			public const string F_020 = "DSER020 ABSN ist unvollständig oder nicht plausibel";
			
			public const string F_030 = "DSER030 EPNR ist unvollständig oder nicht plausibel";
			
			public const string F_040 = "DSER040 Zulässig sind nur numerische Zeichen";
			
			public const string F_041 = "DSER041 VERSIONSNUMMER muss = 05 sein";
			
			public const string F_050 = "DSER050 ERSTELLUNGSDATUM muss numerisch sein";
			
			public const string F_051 = "DSER051 ERSTELLUNGSDATUM muss logisch richtig sein";
			
			public const string F_052 = "DSER052 ERSTELLUNGSDATUM darf nicht größer als VERARB.-DATUM sein";
			
			public const string F_053 = "DSER053 ERSTELLUNGSDATUM muss eine logisch richtige Uhrzeit haben";
			
			public const string F_060 = "DSER060 FEHLER-KENNZEICHEN muss numerisch sein";
			
			public const string F_061 = "DSER061 FEHLER-KENNZEICHEN es sind nur 0 oder 1 zugelassen";
			
			public const string F_070 = "DSER070 FEHLER-ANZAHL muss numerisch sein";
			
			public const string F_071 = "DSER071 FEHLER-KENNZEICHEN = 0 dann muss auch FEHLER-ANZAHL = 0 sein";
			
			public const string F_080 = "DSER080 VERSICHERUNGSNUMMER muss alphanumerisch sein";
			
			public const string F_081 = "DSER081 VERSICHERUNGSNUMMER ist unvollständig oder nicht plausibel";
			
			public const string F_082 = "DSER082 VERSICHERUNGSNUMMER enthält eine unzulässige Bereichsnummer";
			
			public const string F_083 = "DSER083 GEB.-DAT. in VERSICHERUNGS-NR ist unlogisch bzw. ist unzulässig";
			
			public const string F_084 = "DSER084 VERSICHERUNGSNUMMER enthält eine falsche Prüfziffer";
			
			public const string F_085 = "DSER085 Interimsversicherungsnummer in VERSICHERUNGS-NR unzulässig";
			
			public const string F_090 = "DSER090 GEBURTSDATUM muss numerisch sein";
			
			public const string F_091 = "DSER091 GEB.-DATUM =00MMJJJJ oder =0000JJJJ ist erlaubt, wenn unbekannt";
			
			public const string F_093 = "DSER093 VERARB.DAT minus GEBURTSDATUM darf nicht > 150 Jahre sein";
			
			public const string F_094 = "DSER094 GEBURTSDATUM darf nicht größer als VERARB.-DATUM sein";
			
			public const string F_100 = "DSER100 BBNR-VU muss vollständig und plausibel sein";
			
			public const string F_110 = "DSER110 BBNR-KK muss vollständig und plausibel sein";
			
			public const string F_111 = "DSER111 BBNR-KK darf nicht die DATENANNAHMESTELLE sein";
			
			public const string F_112 = "DSER112 BBNR-KK und EPNR müssen gleich sein";
			
			public const string F_120 = "DSER120 BBNR-AS mit BBNR muss vollständig und plausibel sein";
			
			public const string F_130 = "DSER130 GRUND DER ABGABE muss numerisch sein";
			
			public const string F_131 = "DSER131 GRUND DER ABGABE muss 01 / 02 / 03 sein";
			
			public const string F_132 = "DSER132 KOMBINATION Datenbausteine ungültig (siehe Anlage 3)";
			
			public const string F_140 = "DSER140 BESCH-SEIT muss numerisch sein";
			
			public const string F_141 = "DSER141 BESCH-SEIT muss logisch richtig sein";
			
			public const string F_142 = "DSER142 BESCH-SEIT darf nicht größer als das VERARB-DATUM sein";
			
			public const string F_150 = "DSER150 ART-VERS muss numerisch sein";
			
			public const string F_151 = "DSER151 ART-VERS nur 0,1, 2 oder 3 zulässig";
			
			public const string F_152 = "DSER152 Da FELD ARTVERS = 3 falsche BBNRKK";
			
			public const string F_160 = "DSER160 GESCHLECHT muss M / W sein";
			
			public const string F_161 = "DSER161 Bei Abgabe 02 und 03 muss Angabe W sein";
			
			public const string F_170 = "DSER170 RESERVEFELD muss Grundstellung (Leerzeichen) sein";
			
			public const string F_180 = "DSER180 MMDBAU muss J / N sein";
			
			public const string F_181 = "DSER181 MMDBAU = J, dann muss Datenbaustein DBAU vorhanden sein";
			
			public const string F_182 = "DSER182 Bei ABGABE-GRUND 01 ist nur ein J zulässig";
			
			public const string F_190 = "DSER190 MMDBBT muss J / N sein";
			
			public const string F_191 = "DSER191 MMDBBT = J, dann muss Datenbaustein DBBT vorhanden sein";
			
			public const string F_192 = "DSER192 Bei ABGABE-GRUND 02 ist nur ein J zulässig";
			
			public const string F_200 = "DSER200 MMDBZU muss J / N sein";
			
			public const string F_201 = "DSER201 MMDBZU = J, dann muss Datenbaustein DBZU vorhanden sein";
			
			public const string F_202 = "DSER202 Bei ABGABE-GRUND 03 ist nur ein J zulässig";
			
			public const string F_210 = "DSER210 MMDBBV muss J sein";
			
			public const string F_211 = "DSER211 MMDBBV = J, dann muss Datenbaustein DBBV vorhanden sein";
			
			public const string F_220 = "DSER220 MMDBNA muss J sein";
			
			public const string F_221 = "DSER221 MMDBNA = J, dann muss Datenbaustein DBNA vorhanden sein";
			
			public const string F_230 = "DSER230 MMDBAA muss J oder N sein";
			
			public const string F_232 = "DSER232 MMDBAA = J, dann muss Datenbaustein DBAA vorhanden sein";
			
			public const string F_233 = "DSER233 Keine Stornierung; MMDBAA muss J sein";
			
			public const string F_234 = "DSER234 Stornierung; MMDBAA muss N sein";
			
			public const string F_240 = "DSER240 Feld Aktenzeichen – Verursacher enthält ungültige Zeichen";
			
			public const string F_250 = "DSER250 ABRECHNUNGS-PROGRAMM muss numerisch sein";
			
			public const string F_251 = "DSER251 ABRECHNUNGS-PROGRAMM es sind nur 1 oder 2 zugelassen";
			
			public const string F_260 = "DSER260 Feld Datensatz-ID enthält ungültige Zeichen";
			
			public const string F_278 = "DSER278 Bei Meldungen ungleich Stornierungen nur Leerzeichen zulässig";
			
			public const string F_280 = "DSER280 RESERVEFELD muss Grundstellung (Leerzeichen) sein";
			
			public const string F_290 = "DSER290 Bei Meldungen ungleich Stornierungen nur Leerzeichen zulässig";
			
			public const string F_910 = "DSER910 Gesamtlänge DSER einschließl. der angeh. Datenbausteine falsch";
		}
	}
}
