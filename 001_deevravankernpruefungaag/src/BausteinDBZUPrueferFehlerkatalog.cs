/*
 * Holds the fixed error texts for the DBZU data block, one string constant per rule, with no logic
 * or state. Each text opens with "DBZU" and the three digits of its constant name, so F_001
 * carries the code DBZU001. Every constant appears twice with the same name and value, once on the
 * interface and once on the nested __Fields class, and the two lists must be changed together.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using j = global::java;

namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// All members are C# const values, and these are copied into each assembly compiled against
	/// them, so an edited text reaches a caller only after that caller is rebuilt. The interface
	/// declares no methods, so implementing it adds nothing but these names.
	/// </summary>
	public interface BausteinDBZUPrueferFehlerkatalog
	{
		/// <summary>
		/// F_001 is the only rule outside the field groups; it rejects a block whose KENNUNG is not
		/// DBZU.
		/// </summary>
		public const string F_001 = "DBZU001 KENNUNG ungleich DBZU";
		
		/// <summary>
		/// From F_010 to F_120, rules come in groups of ten per field. The round number says the
		/// field must be numeric, and the even numbers after it add rules, as F_010 (numeric) is
		/// followed by F_012 (only 0 or 1).
		/// </summary>
		public const string F_010 = "DBZU010 KENNZEICHEN VERARBEITUNG muss numerisch sein";
		
		public const string F_012 = "DBZU012 KENNZEICHEN VERARBEITUNG darf nur 0 oder 1 sein";
		
		public const string F_020 = "DBZU020 BEGINN DES ERSTATTUNGSZEITRAUMS muss numerisch sein";
		
		public const string F_022 = "DBZU022 BEGINN DES ERSTATTUNGSZEITRAUMS muss logisch richtig sein";
		
		public const string F_024 = "DBZU024 EZEIT-VOM darf nicht kleiner als BESCH-SEIT(DSER 191-198) sein";
		
		public const string F_026 = "DBZU026 EZEIT-VOM darf nicht kleiner als SFRIST-VOM (23-30) sein";
		
		/// <summary>
		/// F_024 names BESCH-SEIT from the DSER record, so this rule compares across the record and
		/// the block rather than within DBZU alone.
		/// </summary>
		public const string F_028 = "DBZU028 EZEIT-VOM darf nicht größer als DATUM-ERSTELLUNG + 31 Tage sein";
		
		public const string F_030 = "DBZU030 ENDE DES ERSTATTUNGSZEITRAUMS muss numerisch sein";
		
		public const string F_032 = "DBZU032 ENDE DES ERSTATTUNGSZEITRAUMS muss ein logisch richtig sein";
		
		public const string F_034 = "DBZU034 EZEIT-BIS darf nicht kleiner als EZEIT-VOM (6-13) sein";
		
		public const string F_036 = "DBZU036 EZEIT-BIS darf nicht größer als SFRIST-BIS (31-38) sein";
		
		/// <summary>
		/// The end of the period must lie between EZEIT-VOM and SFRIST-BIS and in the same calendar
		/// year as EZEIT-VOM (F_038), so a period starting in December cannot end in January.
		/// </summary>
		public const string F_038 = "DBZU038 JJJJ von EZEIT-BIS muss gleich JJJJ von EZEIT-VOM (6-13) sein";
		
		public const string F_040 = "DBZU040 ART DER ABRECHNUNG muss numerisch sein";
		
		public const string F_042 = "DBZU042 ART DER ABRECHNUNG darf nur 0 oder 1 sein";
		
		public const string F_050 = "DBZU050 BEGINN DER SCHUTZFRIST muss numerisch sein";
		
		public const string F_052 = "DBZU052 BEGINN DER SCHUTZFRIST muss logisch richtig sein";
		
		public const string F_060 = "DBZU060 ENDE DER SCHUTZFRIST muss numerisch sein";
		
		public const string F_062 = "DBZU062 ENDE DER SCHUTZFRIST muss logisch richtig sein";
		
		public const string F_064 = "DBZU064 SFRIST-BIS darf nicht kleiner als SFRIST-VOM sein (23-30) sein";
		
		public const string F_070 = "DBZU070 HÖHE DES MONATLICHEN BRUTTOENTGELTS muss numerisch sein";
		
		public const string F_072 = "DBZU072 HÖHE DES MONATLICHEN BRUTTOENTGELTS darf nur größer 0 sein";
		
		public const string F_080 = "DBZU080 KALENDERTÄGLICHES NETTOARBEITSENTGELT muss numerisch sein";
		
		public const string F_082 = "DBZU082 KALENDERTÄGLICHES NETTOARBEITSENTGELT darf nur größer 0 sein";
		
		public const string F_090 = "DBZU090 HÖHE DES MONATLICHEN NETTOARBEITSENTGELTS muss numerisch sein";
		
		public const string F_092 = "DBZU092 HÖHE DES MONATL.NETTOARBEITSENTGELTS darf nur größer 0 sein";
		
		/// <summary>
		/// F_094 and F_096 bound the monthly net amount from both sides: it may be at most BRUTMON
		/// and must be at least NETTO-TÄGLICH.
		/// </summary>
		public const string F_094 = "DBZU094 NETMON darf nicht größer als BRUTMON (39-47) sein";
		
		public const string F_096 = "DBZU096 NETMON muss größer/gleich NETTO-TÄGLICH sein";
		
		public const string F_100 = "DBZU100 ZUSCHUSS ZUM MUTTERSCHAFTSGELD muss numerisch sein";
		
		public const string F_102 = "DBZU102 ZUSCHUSS ZUM MUTTERSCHAFTSGELD darf nur größer 0 sein";
		
		/// <summary>
		/// F_110 is the one numeric check from F_010 to F_120 with no further rule after it.
		/// </summary>
		public const string F_110 = "DBZU110 KALENDERTGL.NETTOARBEITSENTG.anderer Beschäftig.muss numerisch sein";
		
		/// <summary>
		/// Texts with "darf nur größer 0 sein" reject zero too: only values above 0 pass.
		/// </summary>
		public const string F_120 = "DBZU120 MUTMASSLICHE-ENTBINDUNG muss numerisch sein";
		
		/// <summary>
		/// Unlike the other date texts, F_122 also accepts Grundstellung, which F_130 defines as
		/// spaces, so a blank expected delivery day is allowed; F_124 then sets a lower bound on
		/// any date that is given.
		/// </summary>
		public const string F_122 = "DBZU122 MUTM. ENTBINDUNGSTAG muss logisch richtig o. Grundstellung sein";
		
		public const string F_124 = "DBZU124 MUTMASSLICHER ENTBINDUNGSTAG vor dem 01.01.2001 ist unzulässig";
		
		public const string F_130 = "DBZU130 RESERVEFELD muss Grundstellung (Leerzeichen) sein";
		
		/// <summary>
		/// __Fields carries HideFromJava, so IKVM leaves it out of the Java view while .NET code
		/// reads the same texts as static fields; a value changed on only one side makes the two
		/// views disagree.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava] public static class __Fields
		{
			public const string F_001 = "DBZU001 KENNUNG ungleich DBZU";
			
			public const string F_010 = "DBZU010 KENNZEICHEN VERARBEITUNG muss numerisch sein";
			
			public const string F_012 = "DBZU012 KENNZEICHEN VERARBEITUNG darf nur 0 oder 1 sein";
			
			public const string F_020 = "DBZU020 BEGINN DES ERSTATTUNGSZEITRAUMS muss numerisch sein";
			
			public const string F_022 = "DBZU022 BEGINN DES ERSTATTUNGSZEITRAUMS muss logisch richtig sein";
			
			public const string F_024 = "DBZU024 EZEIT-VOM darf nicht kleiner als BESCH-SEIT(DSER 191-198) sein";
			
			public const string F_026 = "DBZU026 EZEIT-VOM darf nicht kleiner als SFRIST-VOM (23-30) sein";
			
			public const string F_028 = "DBZU028 EZEIT-VOM darf nicht größer als DATUM-ERSTELLUNG + 31 Tage sein";
			
			public const string F_030 = "DBZU030 ENDE DES ERSTATTUNGSZEITRAUMS muss numerisch sein";
			
			public const string F_032 = "DBZU032 ENDE DES ERSTATTUNGSZEITRAUMS muss ein logisch richtig sein";
			
			public const string F_034 = "DBZU034 EZEIT-BIS darf nicht kleiner als EZEIT-VOM (6-13) sein";
			
			public const string F_036 = "DBZU036 EZEIT-BIS darf nicht größer als SFRIST-BIS (31-38) sein";
			
			public const string F_038 = "DBZU038 JJJJ von EZEIT-BIS muss gleich JJJJ von EZEIT-VOM (6-13) sein";
			
			public const string F_040 = "DBZU040 ART DER ABRECHNUNG muss numerisch sein";
			
			public const string F_042 = "DBZU042 ART DER ABRECHNUNG darf nur 0 oder 1 sein";
			
			public const string F_050 = "DBZU050 BEGINN DER SCHUTZFRIST muss numerisch sein";
			
			public const string F_052 = "DBZU052 BEGINN DER SCHUTZFRIST muss logisch richtig sein";
			
			public const string F_060 = "DBZU060 ENDE DER SCHUTZFRIST muss numerisch sein";
			
			public const string F_062 = "DBZU062 ENDE DER SCHUTZFRIST muss logisch richtig sein";
			
			public const string F_064 = "DBZU064 SFRIST-BIS darf nicht kleiner als SFRIST-VOM sein (23-30) sein";
			
			public const string F_070 = "DBZU070 HÖHE DES MONATLICHEN BRUTTOENTGELTS muss numerisch sein";
			
			public const string F_072 = "DBZU072 HÖHE DES MONATLICHEN BRUTTOENTGELTS darf nur größer 0 sein";
			
			public const string F_080 = "DBZU080 KALENDERTÄGLICHES NETTOARBEITSENTGELT muss numerisch sein";
			
			public const string F_082 = "DBZU082 KALENDERTÄGLICHES NETTOARBEITSENTGELT darf nur größer 0 sein";
			
			public const string F_090 = "DBZU090 HÖHE DES MONATLICHEN NETTOARBEITSENTGELTS muss numerisch sein";
			
			public const string F_092 = "DBZU092 HÖHE DES MONATL.NETTOARBEITSENTGELTS darf nur größer 0 sein";
			
			public const string F_094 = "DBZU094 NETMON darf nicht größer als BRUTMON (39-47) sein";
			
			public const string F_096 = "DBZU096 NETMON muss größer/gleich NETTO-TÄGLICH sein";
			
			public const string F_100 = "DBZU100 ZUSCHUSS ZUM MUTTERSCHAFTSGELD muss numerisch sein";
			
			public const string F_102 = "DBZU102 ZUSCHUSS ZUM MUTTERSCHAFTSGELD darf nur größer 0 sein";
			
			public const string F_110 = "DBZU110 KALENDERTGL.NETTOARBEITSENTG.anderer Beschäftig.muss numerisch sein";
			
			public const string F_120 = "DBZU120 MUTMASSLICHE-ENTBINDUNG muss numerisch sein";
			
			public const string F_122 = "DBZU122 MUTM. ENTBINDUNGSTAG muss logisch richtig o. Grundstellung sein";
			
			public const string F_124 = "DBZU124 MUTMASSLICHER ENTBINDUNGSTAG vor dem 01.01.2001 ist unzulässig";
			
			public const string F_130 = "DBZU130 RESERVEFELD muss Grundstellung (Leerzeichen) sein";
		}
	}
}
