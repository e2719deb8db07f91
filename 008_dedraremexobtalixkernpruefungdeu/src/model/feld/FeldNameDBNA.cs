/*
 * Defines seven constants, each pairing a long label with a short label. They are built in the
 * java.lang.Enum style, so Java-side code sees an ordinary enum while .NET code gets static
 * properties and the mirrored __Enum. The static constructor creates every instance once from its
 * constant name, ordinal, long label and short label, then stores them in enumValues in ordinal
 * order. Callers read the labels through getName and getKurzName, list all constants through
 * values, and look one up by constant name through valueOf.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[System.Serializable]
	[IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBNA;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Enum)]
	[IKVM.Attributes.ImplementsAttribute(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName" })]
	public sealed class FeldNameDBNA : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
		
		// The constant fields are internal in C#, but their Modifiers attribute marks them public
		// static final enum for the Java-side view. .NET callers reach each one through the
		// uppercase property of the same name, which returns this same reference.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA kennung;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA familienname;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA vorname;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA vorsatzwort;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA namenszusatz;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA titel;
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		internal static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA kennzAendBer;
		
		// Long label returned by getName. It can differ from the constant name passed to the base
		// constructor, as KENNZ_AEND_BER shows.
		private string name;
		// Short label returned by getKurzName, e.g. "FMNA" for FAMILIENNAME and "TITEL" for TITEL,
		// where both labels are equal.
		private string kurzName;
		
		// Holds every instance in ordinal order. values returns a copy of it, so outside code
		// cannot reorder or overwrite this shared array.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
		private static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA[] enumValues;

		// The constructor is private, so the seven instances built in the static constructor are
		// the only ones. enumName and ordinal go to java.lang.Enum, which valueOf and ordinal()
		// depend on; name and kurzName are this type's own labels.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte) 159, (byte) 184, (byte) 106, (byte) 103, (byte) 104 })]
		private FeldNameDBNA(string enumName, int ordinal, string name, string kurzName)
			: base(enumName, ordinal)
		{
			this.name = name;
			this.kurzName = kurzName;
			// Keeps the new instance reachable until the constructor body has stored both labels.
			System.GC.KeepAlive(this);
		}

		// The ordinals 0 to 6 given here must match each instance's position in enumValues and the
		// value of the same-named __Enum member. Adding a constant means updating all three and
		// adding a property.
		[IKVM.Attributes.LineNumberTableAttribute(new byte[] { (byte) 159, (byte) 155, (byte) 218, (byte) 218, (byte) 218, (byte) 218, (byte) 218, (byte) 218, (byte) 250, (byte) 35 })]
		static FeldNameDBNA()
		{
            kennung = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA("KENNUNG", 0, "KENNUNG", "KE");
            familienname = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA("FAMILIENNAME", 1, "FAMILIENNAME", "FMNA");
            vorname = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA("VORNAME", 2, "VORNAME", "VONA");
            vorsatzwort = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA("VORSATZWORT", 3, "VORSATZWORT", "VOSA");
            namenszusatz = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA("NAMENSZUSATZ", 4, "NAMENSZUSATZ", "NAZU");
            titel = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA("TITEL", 5, "TITEL", "TITEL");
            // The constant name uses underscores while the long label uses hyphens.
            // valueOf("KENNZ_AEND_BER") finds this instance, and its getName() returns
            // "KENNZ-AEND-BER".
            kennzAendBer = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA("KENNZ_AEND_BER", 6, "KENNZ-AEND-BER", "KENNZAB");
            enumValues = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA[] { kennung, familienname, vorname, vorsatzwort, namenszusatz, titel, kennzAendBer };
		}

		public string getName()
		{
			return name;
		}

		public string getKurzName()
		{
			return kurzName;
		}

		// Allocates a new array of length 7 on each call and copies enumValues into it, so the
		// order is ordinal order and changes to the result do not reach later calls.
		[IKVM.Attributes.LineNumberTableAttribute((ushort) 1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA[] values()
		{
			de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA[] source = enumValues;
			int length = source.Length;
			de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA[] copy = new de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA[length];
			IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, copy, 0, length);
			return copy;
		}

		// Matches str against the constant names given to the base constructor, not against either
		// label. "VORNAME" returns vorname, but the short label "VONA" matches nothing, and
		// java.lang.Enum.valueOf throws IllegalArgumentException for a name with no constant.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTableAttribute((ushort) 1)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA valueOf(string str)
		{
			return (de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA) java.lang.Enum.valueOf((ikvm.@internal.ClassLiteral<de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA>.Value), str);
		}
		
		// The getter is hidden from Java, so this property serves .NET callers. It returns the
		// same reference as valueOf("KENNUNG"), so reference comparison works.
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA KENNUNG
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennung;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA FAMILIENNAME
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return familienname;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA VORNAME
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return vorname;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA VORSATZWORT
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return vorsatzwort;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA NAMENSZUSATZ
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return namenszusatz;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA TITEL
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return titel;
			}
		}
		
		[IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
		public static de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBNA KENNZ_AEND_BER
		{
			[IKVM.Attributes.HideFromJavaAttribute]
			get
			{
				return kennzAendBer;
			}
		}
		
		// Plain .NET mirror of the constants, hidden from Java. Each member's value equals the
		// ordinal of the same-named instance, e.g. (int)__Enum.TITEL is 5, as is TITEL.ordinal().
		[System.Serializable]
		[IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum
		{
			KENNUNG = 0,
			FAMILIENNAME = 1,
			VORNAME = 2,
			VORSATZWORT = 3,
			NAMENSZUSATZ = 4,
			TITEL = 5,
			KENNZ_AEND_BER = 6,
		}
	}
}
