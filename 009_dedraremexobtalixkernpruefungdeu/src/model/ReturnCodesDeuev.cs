/*
 * Defines nine return codes as a java.lang.Enum subclass implementing ReturnCodes, and each code
 * carries a four-character code string and a German description. The static constructor creates
 * every instance once, in ordinal order, and fills allValues. The properties return those
 * instances, and getCode and getText read their two fields. values() copies allValues, and valueOf
 * finds a constant by its name. Four extra properties return existing instances under other names,
 * and the nested __Enum repeats the ordinals as a plain .NET enum.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.model
{
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/ReturnCodesDeuev;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/aufruf/ReturnCodes;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.aufruf.ReturnCodes" })]
	public sealed class ReturnCodesDeuev : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.aufruf.ReturnCodes
	{
        // Names the callers use for these constants: the names other builds gave them.
        public static ReturnCodesDeuev DATENSATZKENNUNG_UNGUELTIG => FEHLER_DATENSATZ_KENNUNG;
        // Each alias returns the very same instance as its target, so reference comparisons and
        // ordinals agree. No constant carries an alias as its name, so the aliases are absent from
        // values() and valueOf("FEHLERKENNZEICHEN_UNGUELTIG") does not find
        // FEHLER_FEHLERKENNZEICHEN.
        public static ReturnCodesDeuev FEHLERKENNZEICHEN_UNGUELTIG => FEHLER_FEHLERKENNZEICHEN;
        // KEIN_FEHLER yields ERFOLG_OHNEFEHLER, whose code is "0000".
        public static ReturnCodesDeuev KEIN_FEHLER => ERFOLG_OHNEFEHLER;
        // VERFAHRENSMERKMAL_UNGUELTIG yields FEHLER_VERFAHRENSMERKMAL, code "1001".
        public static ReturnCodesDeuev VERFAHRENSMERKMAL_UNGUELTIG => FEHLER_VERFAHRENSMERKMAL;

		// Each of these nine fields is set once by the static constructor and returned by its
		// matching property, e.g. erfolgOhneFehler through ERFOLG_OHNEFEHLER.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev erfolgOhneFehler;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev erfolgMitFehler;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev fehlerVerfahrensmerkmal;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev fehlerDatensatzKennung;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev keineVerwendung;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev fehlerFehlerkennzeichen;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev fehlerHinweiseDatensatz;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev hinweis;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		internal static ReturnCodesDeuev technischerFehler;
		// Kept as a string so that leading zeros survive: as a number, "0000" would become plain
		// 0. It is assigned only in the constructor.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string code;
		// German description that belongs with code, also assigned only in the constructor.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string text;
		// The nine constants in ordinal order, copied by values().
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static ReturnCodesDeuev[] allValues;
		// Has no body; calling it only makes the static constructor run first, because C# runs an
		// explicit static constructor before any static member is used.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void TriggerStaticInit()
		{
		}
		
		// Returns the four-character code, e.g. "1002" for FEHLER_DATENSATZ_KENNUNG.
		public string getCode()
		{
			return code;
		}

		// Returns the description, e.g. "Hinweis" for HINWEIS.
		public string getText()
		{
			return text;
		}
		
		// Private, so only code in this class creates instances; name and ordinal go to
		// java.lang.Enum, while code and text are stored here.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 41, 106, 103, 104 })]
		private ReturnCodesDeuev(string name, int ordinal, string code, string text) : base(name, ordinal)
		{
			this.code = code;
			this.text = text;
			// Keeps this instance reachable by the garbage collector until the constructor has
			// finished.
			GC.KeepAlive(this);
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 156, 102, 101, 239, 69, 250, 69, 250, 69, 250, 69, 250, 69, 102, 101, 239, 69, 250, 69, 250, 69, 250, 15 })]
		static ReturnCodesDeuev()
		{
			// Ordinals run from 0 to 8 in this order, and nameof makes each name equal its
			// property name. As the texts describe, the codes group by first digit: "0000" means
			// checked without errors, 1xxx means errors found or the record was not checked,
			// "2000" is a hint and "9000" is a technical error.
			erfolgOhneFehler = new ReturnCodesDeuev(nameof(ReturnCodesDeuev.ERFOLG_OHNEFEHLER), 0, "0000", "Pruefung konnte durchgefuehrt werden und es wurden keine Fehler im Datensatz festgestellt");
			erfolgMitFehler = new ReturnCodesDeuev(nameof(ReturnCodesDeuev.ERFOLG_MITFEHLER), 1, "1000", "Pruefung konnte durchgefuehrt werden und es wurden Fehler im Datensatz festgestellt");
			fehlerVerfahrensmerkmal = new ReturnCodesDeuev(nameof(ReturnCodesDeuev.FEHLER_VERFAHRENSMERKMAL), 2, "1001", "Verfahrensmerkmal entspricht nicht dem erlaubten Wert.");
			fehlerDatensatzKennung = new ReturnCodesDeuev(nameof(ReturnCodesDeuev.FEHLER_DATENSATZ_KENNUNG), 3, "1002", "ungueltige Datensatzkennung (nicht DSKO, DSBD, DSME, DSAE)");
			keineVerwendung = new ReturnCodesDeuev(nameof(ReturnCodesDeuev.KEINE_VERWENDUNG), 4, "1003", "Datensatz nicht geprueft (?), soll nicht verwendet werden");
			fehlerFehlerkennzeichen = new ReturnCodesDeuev(nameof(ReturnCodesDeuev.FEHLER_FEHLERKENNZEICHEN), 5, "1100", "Dem Programm wurde ein bereits als fehlerhaft gekennzeichneter Datensatz uebergeben (Fehlerkennzeichen ungleich 0), es konnte keine Pruefung durchgefuehrt werden.");
			fehlerHinweiseDatensatz = new ReturnCodesDeuev(nameof(ReturnCodesDeuev.FEHLER_HINWEISE_DATENSATZ), 6, "1200", "Im Datensatz wurden sowohl Fehler als auch Hinweise festgestellt.");
            hinweis = new ReturnCodesDeuev(nameof(HINWEIS), 7, "2000", "Hinweis");
            technischerFehler = new ReturnCodesDeuev(nameof(TECHNISCHER_FEHLER), 8, "9000", "Technischer Fehler");
            // Assembled only after all nine fields are set, and in the same order, so
            // allValues[i].ordinal() equals i.
            allValues = new ReturnCodesDeuev[]
			{
				erfolgOhneFehler,
				erfolgMitFehler,
				fehlerVerfahrensmerkmal,
				fehlerDatensatzKennung,
				keineVerwendung,
				fehlerFehlerkennzeichen,
				fehlerHinweiseDatensatz,
				hinweis,
				technischerFehler
			};
		}
		
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static ReturnCodesDeuev[] values()
		{
			// Returns a fresh nine-element copy on each call, so changes a caller makes to it
			// never reach allValues.
			ReturnCodesDeuev[] result = new ReturnCodesDeuev[allValues.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(allValues, 0, result, 0, result.Length);
			return result;
		}
		
		// Matches str against constant names exactly, so "HINWEIS" gives HINWEIS, but the alias
		// "KEIN_FEHLER" matches no name and java.lang.Enum.valueOf throws.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static ReturnCodesDeuev valueOf(string str)
		{
			return (ReturnCodesDeuev) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<ReturnCodesDeuev>.Value, str);
		}
		
		// These properties are read-only views of the fields set in the static constructor, so
		// every call returns the same instance.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev ERFOLG_OHNEFEHLER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return erfolgOhneFehler;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev ERFOLG_MITFEHLER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return erfolgMitFehler;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev FEHLER_VERFAHRENSMERKMAL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return fehlerVerfahrensmerkmal;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev FEHLER_DATENSATZ_KENNUNG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return fehlerDatensatzKennung;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev KEINE_VERWENDUNG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return keineVerwendung;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev FEHLER_FEHLERKENNZEICHEN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return fehlerFehlerkennzeichen;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev FEHLER_HINWEISE_DATENSATZ
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return fehlerHinweiseDatensatz;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev HINWEIS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return hinweis;
			}
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		public static ReturnCodesDeuev TECHNISCHER_FEHLER
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return technischerFehler;
			}
		}

		// Its int values repeat the ordinals 0 to 8 but are not linked to the instances in code,
		// so adding or reordering a constant means changing both; the four aliases have no entry
		// here.
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			ERFOLG_OHNEFEHLER = 0,
			ERFOLG_MITFEHLER = 1,
			FEHLER_VERFAHRENSMERKMAL = 2,
			FEHLER_DATENSATZ_KENNUNG = 3,
			KEINE_VERWENDUNG = 4,
			FEHLER_FEHLERKENNZEICHEN = 5,
			FEHLER_HINWEISE_DATENSATZ = 6,
			HINWEIS = 7,
			TECHNISCHER_FEHLER = 8,
		}
	}
}
