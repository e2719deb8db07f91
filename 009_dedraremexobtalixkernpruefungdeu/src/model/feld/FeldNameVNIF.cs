/*
 * Defines two field identifiers, KENNUNG and VERFAHREN, as single shared instances of a
 * java.lang.Enum subclass implementing FeldName. The static constructor builds both in ordinal
 * order and then stores them in valuesArray, which values() copies; the properties and valueOf()
 * return the same objects. Each instance carries a display name, equal here to its constant name,
 * and a short form. The nested __Enum repeats the ordinals 0 and 1.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameVNIF;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccEnum
		| global::IKVM.Attributes.Modifiers.AccFinal
		| global::IKVM.Attributes.Modifiers.AccPublic
		| global::IKVM.Attributes.Modifiers.Super)]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{
		@"de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName"})]
	[global::System.Serializable]
	public sealed class FeldNameVNIF : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF kennung;
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF verfahren;
		// Text returned by getName; for both constants it equals the constant name, so it is also
		// a valid valueOf argument.
		private string name;
		
		// Short form for getKurzName: "KE" for KENNUNG and "VF" for VERFAHREN.
		private string kurzName;
		
		// Both instances in ordinal order, handed out only as copies by values().
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPrivate
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccSynthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF[] valuesArray;
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeStatics()
		{
		}
		
		// Private, so only the static constructor creates instances; the ordinal must match the
		// index in valuesArray and the __Enum value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 172, 106, 103, 104})]
		private FeldNameVNIF(string constantName, int ordinal, string name, string kurzName)
			: base(constantName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			global::System.GC.KeepAlive(this);
		}
		
		// Runs once before the first static access; both constants are created before valuesArray
		// reads them, so the array holds no null.
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{
			159, 155, 218, 250, 55})]
		static FeldNameVNIF()
		{
			kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF("KENNUNG", 0, "KENNUNG", "KE");
			verfahren = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF("VERFAHREN", 1, "VERFAHREN", "VF");
			valuesArray = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF[]{kennung, verfahren};
		}
		
		// Returns the stored name, e.g. "VERFAHREN" for VERFAHREN.
		public string getName()
		{
			return name;
		}
		
		// Returns the short form fixed at construction.
		public string getKurzName()
		{
			return kurzName;
		}
		
		// Returns a new two-element array, KENNUNG at index 0 and VERFAHREN at index 1; changing
		// it does not affect valuesArray.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF[] copy = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF[valuesArray.Length];
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(valuesArray, 0, copy, 0, copy.Length);
			return copy;
		}
		
		// Resolves by constant name through java.lang.Enum.valueOf; "VERFAHREN" returns VERFAHREN,
		// other text throws IllegalArgumentException.
		[global::IKVM.Attributes.LineNumberTableAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF>.Value, str);
		}
		
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF KENNUNG
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennung;
			}
		}
		
		// Returns the shared ordinal-1 instance, the same object on every call.
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.AccPublic
			| global::IKVM.Attributes.Modifiers.AccStatic
			| global::IKVM.Attributes.Modifiers.AccFinal
			| global::IKVM.Attributes.Modifiers.AccEnum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameVNIF VERFAHREN
		{
			[global::IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return verfahren;
			}
		}
		
		// Integer mirror of the ordinals; VERFAHREN = 1 matches the ordinal given to verfahren in
		// the static constructor.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum : int
		{
			KENNUNG = 0,
			VERFAHREN = 1
		}
	}
}
