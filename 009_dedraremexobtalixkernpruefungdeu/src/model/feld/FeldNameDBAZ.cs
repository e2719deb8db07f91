/*
 * Defines a closed set of five field identifiers, each a single shared instance of a
 * java.lang.Enum subclass that also implements FeldName. The static constructor builds every
 * instance once, in ordinal order, and then records them in valuesArray. The public properties,
 * values() and valueOf() all hand out those same objects, so callers can compare constants by
 * reference. Each instance carries two strings fixed at construction, returned by getName and
 * getKurzName. The nested __Enum repeats the ordinals as plain integers and must stay in step with
 * the constructor calls.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBAZ;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccEnum
		| global::IKVM.Attributes.Modifiers.AccFinal
		| global::IKVM.Attributes.Modifiers.AccPublic
		| global::IKVM.Attributes.Modifiers.Super)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{
		@"de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]
	[global::System.Serializable]
	public sealed class FeldNameDBAZ : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		// Shared instance for ordinal 0, assigned only in the static constructor and read through
		// the KENNUNG property.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ kennung;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ kennzStorno;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ artDerZeit;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ zeitraumBeginn;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ zeitraumEnde;
		// Text returned by getName, stored apart from the constant name passed to the base class;
		// in this set both strings are equal, e.g. "ZEITRAUM_ENDE" for both.
		private string name;
		
		// Short form returned by getKurzName, e.g. "KENNZST" for KENNZ_STORNO; like name it is
		// assigned only in the private constructor.
		private string kurzName;
		
		// All five instances in ordinal order; values() copies it instead of returning it, so no
		// caller can overwrite an entry of this shared list.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPrivate
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccSynthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ[] valuesArray;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}
		
		// Private, so the five instances built in the static constructor are the only ones that
		// exist; the ordinal handed to the base must equal the instance's index in valuesArray and
		// its __Enum value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 176, 106, 103, 104})]
		private FeldNameDBAZ(string constantName, int ordinal, string name, string kurzName)
			: base(constantName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			global::System.GC.KeepAlive(this);
		}
		
		// Runs once, before any static member is first used. The constants must be created before
		// valuesArray is filled, because the array initializer reads the fields; moving that line
		// up would store null entries.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 155, 218, 218, 218, 218, 250, 43})]
		static FeldNameDBAZ()
		{
			kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ("KENNUNG", 0, "KENNUNG", "KE");
			kennzStorno = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ("KENNZ_STORNO", 1, "KENNZ_STORNO", "KENNZST");
			artDerZeit = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ("ART_DER_ZEIT", 2, "ART_DER_ZEIT", "LEAT");
			zeitraumBeginn = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ("ZEITRAUM_BEGINN", 3, "ZEITRAUM_BEGINN", "ZRBG");
			zeitraumEnde = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ("ZEITRAUM_ENDE", 4, "ZEITRAUM_ENDE", "ZREN");
			valuesArray = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ[]{kennung, kennzStorno, artDerZeit, zeitraumBeginn, zeitraumEnde};
		}
		
		// Returns the stored name, not the base constant name; in this set the two match, so the
		// getName() text of any constant is also accepted by valueOf.
		public string getName()
		{
			return name;
		}
		
		// Returns the short form, e.g. "ZRBG" for ZEITRAUM_BEGINN and "LEAT" for ART_DER_ZEIT.
		public string getKurzName()
		{
			return kurzName;
		}
		
		// Builds a new five-element array on each call, in ordinal order, so index i holds the
		// constant with ordinal i; changes to the result leave valuesArray untouched.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ[valuesArray.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(valuesArray, 0, copy, 0, copy.Length);
			return copy;
		}
		
		// Looks a constant up by its base constant name through java.lang.Enum.valueOf, so
		// "ART_DER_ZEIT" yields ART_DER_ZEIT; text matching no constant throws
		// IllegalArgumentException instead of returning null.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ>.Value, str);
		}
		
		// Read-only access to the kennung field; like the other four properties it returns the
		// shared instance, so the same object comes back on every call.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ KENNUNG
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennung;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ KENNZ_STORNO
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennzStorno;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ ART_DER_ZEIT
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return artDerZeit;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ ZEITRAUM_BEGINN
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return zeitraumBeginn;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBAZ ZEITRAUM_ENDE
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return zeitraumEnde;
			}
		}
		
		// Integer mirror of the ordinals, e.g. ZEITRAUM_BEGINN = 3 matches the ordinal given to
		// zeitraumBeginn; a new constant needs the same ordinal here, in the static constructor,
		// in valuesArray and as a property.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum : int
		{
			KENNUNG = 0,
			KENNZ_STORNO = 1,
			ART_DER_ZEIT = 2,
			ZEITRAUM_BEGINN = 3,
			ZEITRAUM_ENDE = 4
		}
	}
}
