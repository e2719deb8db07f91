/*
 * Defines four field-name constants as a Java-style enum implementing FeldName, each with an enum
 * name, an ordinal, a hyphenated long name and a short name. The static constructor creates them
 * in ordinal order and then fills allValues, which values() copies out. valueOf() resolves a
 * constant by enum name through java.lang.Enum. C# code uses the static properties or the three
 * aliases, and __Enum mirrors the ordinals.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	[Serializable]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/feld/FeldNameDBVR;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName" })]
	public sealed class FeldNameDBVR : java.lang.Enum, de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName
	{
        // Names the callers use for these constants: the names other builds gave them.
        public static FeldNameDBVR BRNR => BEREICHS_NR_VA;
        // GDMQ returns the ABGABEGRUND instance and equals its short name, just as BRNR and VSNRZH
        // equal the short names of their constants.
        public static FeldNameDBVR GDMQ => ABGABEGRUND;
        // None of the aliases are in allValues or __Enum, so valueOf("VSNRZH") finds no constant.
        public static FeldNameDBVR VSNRZH => VSNR_VERGABE;

		// One field per constant, set in the static constructor and returned by its property.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR kennung;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR abgabegrund;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR bereichsNrVa;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR vsnrVergabe;
		// Long name, e.g. BEREICHS-NR-VA for the enum name BEREICHS_NR_VA.
		private string name;
		// Short name, e.g. GDMQ for ABGABEGRUND.
		private string kurzName;
		// Constants in ordinal order, copied by values() rather than handed out.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR[] allValues;
		// The body is empty, but calling it still runs the explicit static constructor first,
		// which creates all four constants.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void initClass()
		{
		}
		
		// Only the static constructor calls this; d and i are the Java enum name and ordinal, s is
		// the long name and @as the short name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 172, 106, 103, 104 })]
		private FeldNameDBVR(string d, int i, string s, string @as) : base(d, i)
		{
			this.name = s;
			this.kurzName = @as;
			System.GC.KeepAlive(this);
		}
		
		// allValues is built after all four assignments, so it holds no nulls.
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 155, 218, 218, 218, 250, 47 })]
		static FeldNameDBVR()
		{
			kennung = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR("KENNUNG", 0, "KENNUNG", "KE");
			abgabegrund = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR("ABGABEGRUND", 1, "ABGABEGRUND", "GDMQ");
			// Example: ordinal 2, long name BEREICHS-NR-VA, short name BRNR; ordinals must match
			// the index in allValues and the __Enum value.
			bereichsNrVa = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR("BEREICHS_NR_VA", 2, "BEREICHS-NR-VA", "BRNR");
			vsnrVergabe = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR("VSNR_VERGABE", 3, "VSNR-VERGABE", "VSNRZH");
			allValues = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR[]
				{
					kennung, abgabegrund, bereichsNrVa, vsnrVergabe
				};
		}
		
		// Returns the hyphenated long name, e.g. VSNR-VERGABE.
		public string getName()
		{
			return this.name;
		}
		
		// Returns the short name, e.g. KE for KENNUNG.
		public string getKurzName()
		{
			return this.kurzName;
		}
		
		// Returns a new four-element array copied from allValues starting at index 0, so it lists
		// the constants in ordinal order and caller edits stay local.
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR[] values()
		{
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR[] @as = global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.allValues;
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR[] d = @as;
			int bn = 0;
			int i;
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR[] cs = new global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR[i = d.Length];
			global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR[] s = cs;
			global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(@as, bn, cs, 0, i);
			return s;
		}

		// Accepts only enum names such as "VSNR_VERGABE"; "VSNR-VERGABE" or "VSNRZH" makes
		// java.lang.Enum.valueOf throw IllegalArgumentException.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(1)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR valueOf(string str)
		{
			return (global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR>.Value, str);
		}
		
		// Ordinal 0, short name KE; HideFromJava keeps the getter out of the Java view.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR KENNUNG
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.kennung;
			}
		}

		// Ordinal 1, short name GDMQ, also returned by the GDMQ alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR ABGABEGRUND
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.abgabegrund;
			}
		}

		// Ordinal 2, also returned by the BRNR alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR BEREICHS_NR_VA
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.bereichsNrVa;
			}
		}

		// Ordinal 3, short name VSNRZH, also returned by the VSNRZH alias.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR VSNR_VERGABE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBVR.vsnrVergabe;
			}
		}

		// CLR enum repeating each constant's ordinal; it is kept in step with the constants only
		// by hand.
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Values 0 to 3 match the ordinals in the static constructor.
			/// </summary>
			KENNUNG = 0,
			ABGABEGRUND = 1,
			BEREICHS_NR_VA = 2,
			VSNR_VERGABE = 3,
		}
	}
}
