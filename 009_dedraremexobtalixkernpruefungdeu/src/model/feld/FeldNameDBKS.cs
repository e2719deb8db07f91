/*
 * Defines eight field identifiers as single shared instances of a java.lang.Enum subclass
 * implementing FeldName. The static constructor creates them in ordinal order from 0 to 7 and then
 * lists them in valuesArray; the properties, values() and valueOf() give out the same objects.
 * Each instance carries a display name and a short form, and the display name may contain hyphens
 * or spaces that the constant name lacks. KENNZEICHEN_KS returns the very instance behind
 * KENNZ_KNV_SEE, so both compare equal by reference, yet valueOf accepts only "KENNZ_KNV_SEE". The
 * nested __Enum repeats the ordinals.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBKS;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccEnum
		| global::IKVM.Attributes.Modifiers.AccFinal
		| global::IKVM.Attributes.Modifiers.AccPublic
		| global::IKVM.Attributes.Modifiers.Super)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{
		@"de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]
	[global::System.Serializable]
	public sealed class FeldNameDBKS : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FeldNameDBKS KENNZEICHEN_KS => KENNZ_KNV_SEE;

		// Ordinal 0 with short form "KE"; assigned only in the static constructor.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS kennung;
		
		// Ordinal 1; read both through KENNZ_KNV_SEE and through KENNZEICHEN_KS, which return this
		// same object.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS kennzKnvSee;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS berufsgruppen;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS versicherungsarten;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS fahrzeuggruppen;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS patente;
		
		// Ordinal 6; its display name "ANTRAG AUF RV-BEFREIUNG" contains spaces and a hyphen, so
		// it differs from its constant name "ANTRAG_AUF_RV_BEFREIUNG".
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS antragAufRvBefreiung;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS garvaren;
		// Text returned by getName; equal to the constant name except for kennzKnvSee
		// ("KENNZ-KNV-SEE") and antragAufRvBefreiung ("ANTRAG AUF RV-BEFREIUNG").
		private string name;
		
		// Short form for getKurzName, e.g. "BGR" for BERUFSGRUPPEN; for GARVAREN it equals the
		// name.
		private string kurzName;
		
		// All eight instances in ordinal order; copied by values() so the shared list cannot be
		// altered from outside.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPrivate
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccSynthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS[] valuesArray;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}
		
		// Private, so the eight instances built in the static constructor are the only ones; each
		// ordinal must equal its index in valuesArray and its __Enum value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			8, 106, 103, 104})]
		private FeldNameDBKS(string constantName, int ordinal, string name, string kurzName)
			: base(constantName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			global::System.GC.KeepAlive(this);
		}
		
		// Runs once, before any static member is first used. The eight constants are created
		// before valuesArray reads them; building the array first would store null entries.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 158, 250, 69, 250, 69, 250, 69, 250, 69, 
			250, 69, 250, 70, 250, 70, 250, 22})]
		static FeldNameDBKS()
		{
			kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS("KENNUNG", 0, "KENNUNG", "KE");
			kennzKnvSee = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS("KENNZ_KNV_SEE", 1, "KENNZ-KNV-SEE", "KENNZKS");
			berufsgruppen = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS("BERUFSGRUPPEN", 2, "BERUFSGRUPPEN", "BGR");
			versicherungsarten = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS("VERSICHERUNGSARTEN", 3, "VERSICHERUNGSARTEN", "VA");
			fahrzeuggruppen = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS("FAHRZEUGGRUPPEN", 4, "FAHRZEUGGRUPPEN", "FGR");
			patente = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS("PATENTE", 5, "PATENTE", "PAT");
			antragAufRvBefreiung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS("ANTRAG_AUF_RV_BEFREIUNG", 6, "ANTRAG AUF RV-BEFREIUNG", "AQRVB");
			garvaren = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS("GARVAREN", 7, "GARVAREN", "GARVAREN");
			valuesArray = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS[]{kennung, kennzKnvSee, berufsgruppen, versicherungsarten, fahrzeuggruppen, patente, antragAufRvBefreiung, garvaren};
		}
		
		// Returns the stored name, not the constant name; for KENNZ_KNV_SEE it gives
		// "KENNZ-KNV-SEE", which valueOf would reject.
		public string getName()
		{
			return name;
		}
		
		// Returns the short form, e.g. "AQRVB" for ANTRAG_AUF_RV_BEFREIUNG and "PAT" for PATENTE.
		public string getKurzName()
		{
			return kurzName;
		}
		
		// Returns a new eight-element array in ordinal order on every call; the alias
		// KENNZEICHEN_KS adds no entry, so KENNZ_KNV_SEE appears once, at index 1.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS[valuesArray.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(valuesArray, 0, copy, 0, copy.Length);
			return copy;
		}
		
		// Looks up by base constant name through java.lang.Enum.valueOf: "PATENTE" returns
		// PATENTE, while "KENNZEICHEN_KS" or "ANTRAG AUF RV-BEFREIUNG" match no constant and throw
		// IllegalArgumentException.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS>.Value, str);
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS KENNUNG
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennung;
			}
		}
		
		// Returns the shared ordinal-1 instance, the same object that KENNZEICHEN_KS returns.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS KENNZ_KNV_SEE
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennzKnvSee;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS BERUFSGRUPPEN
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return berufsgruppen;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS VERSICHERUNGSARTEN
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return versicherungsarten;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS FAHRZEUGGRUPPEN
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return fahrzeuggruppen;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS PATENTE
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return patente;
			}
		}
		
		// Returns the shared ordinal-6 instance; code that selects it by text must pass
		// "ANTRAG_AUF_RV_BEFREIUNG" to valueOf, not its getName value.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS ANTRAG_AUF_RV_BEFREIUNG
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return antragAufRvBefreiung;
			}
		}
		
		// Last constant, ordinal 7, and the last element of valuesArray.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKS GARVAREN
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return garvaren;
			}
		}
		
		// Integer mirror of the ordinals, e.g. PATENTE = 5 matches the ordinal given to patente;
		// it has no entry for KENNZEICHEN_KS, which is not a constant of its own.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum : int
		{
			KENNUNG = 0,
			KENNZ_KNV_SEE = 1,
			BERUFSGRUPPEN = 2,
			VERSICHERUNGSARTEN = 3,
			FAHRZEUGGRUPPEN = 4,
			PATENTE = 5,
			ANTRAG_AUF_RV_BEFREIUNG = 6,
			GARVAREN = 7
		}
	}
}
