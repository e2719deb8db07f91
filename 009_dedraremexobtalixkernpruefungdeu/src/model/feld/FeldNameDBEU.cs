/*
 * Defines three field identifiers as single shared instances of a java.lang.Enum subclass
 * implementing FeldName, built once by the static constructor and handed out through the
 * properties, values() and valueOf(). Each instance holds a display name and a short form. Unlike
 * the constant names, a display name may use a hyphen, so GB_LAND reports "GB-LAND" from getName.
 * The nested __Enum repeats the ordinals 0 to 2 and has to match the constructor calls.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBEU;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccEnum
		| global::IKVM.Attributes.Modifiers.AccFinal
		| global::IKVM.Attributes.Modifiers.AccPublic
		| global::IKVM.Attributes.Modifiers.Super)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{
		@"de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]
	[global::System.Serializable]
	public sealed class FeldNameDBEU : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU kennung;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU gbLand;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU euVsnr;
		// Text returned by getName; it can differ from the base constant name, as for gbLand,
		// where the constant is "GB_LAND" and this field holds "GB-LAND".
		private string name;
		
		// Short form for getKurzName; for EUVSNR it equals the name, for GB_LAND it is "GBLD".
		private string kurzName;
		
		// The three instances in ordinal order, kept private and handed out only as copies by
		// values().
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPrivate
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccSynthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU[] valuesArray;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}
		
		// Private, so only the static constructor creates instances; the ordinal passed on must
		// match the index in valuesArray and the __Enum value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 168, 106, 103, 104})]
		private FeldNameDBEU(string constantName, int ordinal, string name, string kurzName)
			: base(constantName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			global::System.GC.KeepAlive(this);
		}
		
		// Creates the constants in ordinal order and only then fills valuesArray, which reads the
		// fields and would otherwise hold null entries.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 155, 218, 218, 250, 51})]
		static FeldNameDBEU()
		{
			kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU("KENNUNG", 0, "KENNUNG", "KE");
			gbLand = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU("GB_LAND", 1, "GB-LAND", "GBLD");
			euVsnr = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU("EUVSNR", 2, "EUVSNR", "EUVSNR");
			valuesArray = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU[]{kennung, gbLand, euVsnr};
		}
		
		// Returns the stored name, which is not always a valid argument for valueOf:
		// valueOf("GB-LAND") fails while valueOf("GB_LAND") succeeds.
		public string getName()
		{
			return name;
		}
		
		public string getKurzName()
		{
			return kurzName;
		}
		
		// Returns a fresh three-element copy in ordinal order, so callers may change it without
		// affecting the shared array.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU[valuesArray.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(valuesArray, 0, copy, 0, copy.Length);
			return copy;
		}
		
		// Matches against the base constant names through java.lang.Enum.valueOf and throws
		// IllegalArgumentException when none matches; the hyphenated getName text is not
		// recognised.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU>.Value, str);
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU KENNUNG
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennung;
			}
		}
		
		// Returns the shared GB_LAND instance; reference equality holds because no other instance
		// is ever constructed.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU GB_LAND
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return gbLand;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBEU EUVSNR
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return euVsnr;
			}
		}
		
		// Integer mirror of the ordinals; GB_LAND = 1 matches the ordinal given to gbLand in the
		// static constructor.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum : int
		{
			KENNUNG = 0,
			GB_LAND = 1,
			EUVSNR = 2
		}
	}
}
