/*
 * Defines seven field identifiers as single shared instances of a java.lang.Enum subclass that
 * implements FeldName. The static constructor creates them in ordinal order from 0 to 6 and then
 * lists them in valuesArray, which values() copies; the properties and valueOf() return the same
 * objects. Each instance carries a display name and a short form. The display names of the GB_
 * constants use hyphens where the constant names use underscores, so a lookup by getName text and
 * one by constant name are not interchangeable. The nested __Enum repeats the ordinals and must
 * match the constructor arguments.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBGB;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccEnum
		| global::IKVM.Attributes.Modifiers.AccFinal
		| global::IKVM.Attributes.Modifiers.AccPublic
		| global::IKVM.Attributes.Modifiers.Super)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{
		@"de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]
	[global::System.Serializable]
	public sealed class FeldNameDBGB : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		// Ordinal 0 with short form "KE", the same short form that KENNUNG has in FeldNameDBAZ,
		// FeldNameDBEU, FeldNameDBKS and FeldNameVNIF.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB kennung;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB gbName;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB gbVorsatzwort;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB gbNamenszusatz;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB geburtsdatum;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB geschlecht;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB gbOrt;
		// Text for getName. For four constants it differs from the constant name, e.g.
		// "GB-NAMENSZUSATZ" for GB_NAMENSZUSATZ, while KENNUNG, GEBURTSDATUM and GESCHLECHT keep
		// identical strings.
		private string name;
		
		// Short form for getKurzName; lengths range from two characters ("GE") to six ("GBVOSA"),
		// so callers cannot assume a fixed width.
		private string kurzName;
		
		// All seven instances in ordinal order; it is never returned directly, so its contents
		// stay as the static constructor set them.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPrivate
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccSynthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB[] valuesArray;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}
		
		// Private, so the seven instances in the static constructor are the only ones; each
		// ordinal must equal the instance's position in valuesArray and its __Enum value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 183, 106, 103, 104})]
		private FeldNameDBGB(string constantName, int ordinal, string name, string kurzName)
			: base(constantName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			global::System.GC.KeepAlive(this);
		}
		
		// Runs once, before the first use of any static member. All seven fields are assigned
		// before the array initializer reads them; filling valuesArray earlier would leave null
		// entries.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 154, 218, 218, 218, 218, 218, 218, 250, 36})]
		static FeldNameDBGB()
		{
			kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB("KENNUNG", 0, "KENNUNG", "KE");
			gbName = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB("GB_NAME", 1, "GB-NAME", "GBNA");
			gbVorsatzwort = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB("GB_VORSATZWORT", 2, "GB-VORSATZWORT", "GBVOSA");
			gbNamenszusatz = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB("GB_NAMENSZUSATZ", 3, "GB-NAMENSZUSATZ", "GBNAZU");
			geburtsdatum = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB("GEBURTSDATUM", 4, "GEBURTSDATUM", "GBDT");
			geschlecht = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB("GESCHLECHT", 5, "GESCHLECHT", "GE");
			gbOrt = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB("GB_ORT", 6, "GB-ORT", "GBOT");
			valuesArray = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB[]{kennung, gbName, gbVorsatzwort, gbNamenszusatz, geburtsdatum, geschlecht, gbOrt};
		}
		
		// Returns the stored display name, e.g. "GB-VORSATZWORT" for GB_VORSATZWORT, where the
		// base constant name is "GB_VORSATZWORT".
		public string getName()
		{
			return name;
		}
		
		// Returns the short form, e.g. "GBDT" for GEBURTSDATUM and "GBOT" for GB_ORT.
		public string getKurzName()
		{
			return kurzName;
		}
		
		// Copies the shared array into a new seven-element array, so index i holds the constant
		// with ordinal i and changes to the copy do not reach valuesArray.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB[valuesArray.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(valuesArray, 0, copy, 0, copy.Length);
			return copy;
		}
		
		// Resolves by base constant name through java.lang.Enum.valueOf: valueOf("GB_ORT") returns
		// GB_ORT, while valueOf("GB-ORT"), the getName text, throws IllegalArgumentException.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB>.Value, str);
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB KENNUNG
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
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB GB_NAME
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return gbName;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB GB_VORSATZWORT
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return gbVorsatzwort;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB GB_NAMENSZUSATZ
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return gbNamenszusatz;
			}
		}
		
		// Returns the shared instance whose name and constant name are both "GEBURTSDATUM", so its
		// getName text also works with valueOf.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB GEBURTSDATUM
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return geburtsdatum;
			}
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB GESCHLECHT
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return geschlecht;
			}
		}
		
		// Last constant, ordinal 6; it is also the last element of valuesArray and of the array
		// from values().
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBGB GB_ORT
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return gbOrt;
			}
		}
		
		// Integer mirror of the ordinals, e.g. GESCHLECHT = 5 matches the ordinal given to
		// geschlecht; a new constant needs the same ordinal here, in the static constructor, in
		// valuesArray and as a property.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum : int
		{
			KENNUNG = 0,
			GB_NAME = 1,
			GB_VORSATZWORT = 2,
			GB_NAMENSZUSATZ = 3,
			GEBURTSDATUM = 4,
			GESCHLECHT = 5,
			GB_ORT = 6
		}
	}
}
