/*
 * Holds a fixed set of 178 error-number constants as a Java-style enum on the IKVM runtime: each
 * constant is a java.lang.Enum instance that also implements the FehlerNummer interface. The
 * static constructor creates every constant once, with its name and an ordinal from 0 to 177, then
 * stores them all in the private werte array in that same order. The named properties and the
 * alias properties only hand out those shared instances and never create new ones. values() copies
 * werte; valueOf() and getValueOf() find a constant by the name it was created with; getNummer()
 * returns that name. The nested __Enum lists the same names in the same order as a .NET enum
 * hidden from Java, so its integer values equal the ordinals.
 */
using System;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// These attributes describe the type to the IKVM runtime as a public final Java enum that
	/// extends Enum&lt;FehlerNummerDSME&gt; and implements FehlerNummer. The C# base class and
	/// interface list state the same relationship for .NET.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDSME;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	public sealed class FehlerNummerDSME : java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FehlerNummerDSME DATENSATZ_ID_ZEICHEN_UNGUELTIG => DSME645;
		// Returns the very instance held by DSME933 (ordinal 168), so reference comparison and
		// equals() treat both names as one constant. getNummer() on it yields "DSME933". The alias
		// is not in werte, so values() still has 178 elements, and valueOf("DBAN_FEHLT") finds
		// nothing because only creation names are looked up.
		public static FehlerNummerDSME DBAN_FEHLT => DSME933;
		// Same instance as DSME931, ordinal 166; getNummer() gives "DSME931", not the alias name.
		public static FehlerNummerDSME DBNA_FEHLT => DSME931;
		// Same instance as DSME940, ordinal 175; no separate field or array slot exists for the
		// alias.
		public static FehlerNummerDSME DBSO_FEHLT => DSME940;
		// Same instance as DSME938, ordinal 173; switching on the Java constant sees DSME938.
		public static FehlerNummerDSME DBVR_FEHLT => DSME938;
		// Same instance as DSME910, ordinal 162. valueOf("DSME_LAENGE") still fails despite the
		// DSME prefix, because the stored name is "DSME910".
		public static FehlerNummerDSME DSME_LAENGE => DSME910;
		// Same instance as DSME500, ordinal 145; comparing it with DSME500 by reference gives
		// true.
		public static FehlerNummerDSME MMUE_WERT_UNGUELTIG => DSME500;
		// Same instance as DSME935, ordinal 170; getNummer() returns "DSME935".
		public static FehlerNummerDSME MMUV_BAUSTEIN_UNSTIMMIG => DSME935;
		// Same instance as DSME318, ordinal 114; it sorts between DSME316 and DSME320 under
		// compareTo.
		public static FehlerNummerDSME MMUV_MUSS_N => DSME318;
		// Same instance as DSME316, ordinal 113, one place before the constant behind MMUV_MUSS_N.
		public static FehlerNummerDSME MMUV_WERT_UNGUELTIG => DSME316;
		// Same instance as DSME937, ordinal 172; the mixed-case alias name is not matched by
		// valueOf either.
		public static FehlerNummerDSME MmsvBausteinFehlt => DSME937;
		// Same instance as DSME332, ordinal 123; getNummer() yields "DSME332".
		public static FehlerNummerDSME MmsvNichtN => DSME332;
		// Same instance as DSME330, ordinal 122, directly before the constant behind MmsvNichtN.
		public static FehlerNummerDSME MmsvUngueltig => DSME330;
		// Same instance as DSME132, ordinal 40; values()[40] is this object.
		public static FehlerNummerDSME VSTR_DSTBF_UNGUELTIG => DSME132;
		// Same instance as DSME124, ordinal 39, one after the constant behind
		// VSTR_SONDERFALL_UNGUELTIG.
		public static FehlerNummerDSME VSTR_SONDERFALL2_UNGUELTIG => DSME124;
		// Same instance as DSME122, ordinal 38; getNummer() returns "DSME122".
		public static FehlerNummerDSME VSTR_SONDERFALL_UNGUELTIG => DSME122;
		// Same instance as DSME120, ordinal 37; it is evaluated on each read, so it can never
		// point at a different object than DSME120.
		public static FehlerNummerDSME VSTR_WERT_UNGUELTIG => DSME120;

		// The constructor is private, so the static constructor is the only place instances are
		// created. base(d, i) gives the Java Enum base the name later returned by name() and
		// getNummer(), and the ordinal used by ordinal() and compareTo. Each call in the static
		// constructor passes a distinct name and the next ordinal in sequence.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(12)]
		private FehlerNummerDSME(string d, int i) : base(d, i)
		{
			GC.KeepAlive(this);
		}

		// Ordinal 0, so it sorts first under compareTo and heads both werte and values(). Its name
		// "DSMEV01" is the only one with a letter after the DSME prefix.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSMEV01
		{
			// HideFromJava keeps this getter out of the Java view of the class, where the backing
			// field itself carries the public static final enum modifiers. .NET code reads the
			// constant through the property instead.
			[HideFromJava]
			get
			{
				// Returns the field set by the static constructor. The runtime runs that
				// constructor before the first access to a static member, so the field is already
				// assigned when this line runs.
				return dsmeV01;
			}
		}

		// Ordinal 1. getNummer() returns "DSME004" with its leading zeros, and valueOf needs that
		// exact string.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME004
		{
			[HideFromJava]
			get
			{
				return dsme004;
			}
		}

		// Ordinal 2; values()[2] and __Enum.DSME010 (value 2) both refer to this position.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME010
		{
			[HideFromJava]
			get
			{
				return dsme010;
			}
		}

		// Ordinal 3; getNummer() yields "DSME020".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME020
		{
			[HideFromJava]
			get
			{
				return dsme020;
			}
		}

		// Ordinal 4, directly after DSME020 under compareTo.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME022
		{
			[HideFromJava]
			get
			{
				return dsme022;
			}
		}

		// Ordinal 5; values()[5] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME030
		{
			[HideFromJava]
			get
			{
				return dsme030;
			}
		}

		// Ordinal 6; the name given at creation is "DSME032".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME032
		{
			[HideFromJava]
			get
			{
				return dsme032;
			}
		}

		// Ordinal 7, sorting before DSME042 and after DSME032.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME040
		{
			[HideFromJava]
			get
			{
				return dsme040;
			}
		}

		// Ordinal 8; __Enum.DSME042 has the integer value 8.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME042
		{
			[HideFromJava]
			get
			{
				return dsme042;
			}
		}

		// Ordinal 9; getNummer() returns "DSME050".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME050
		{
			[HideFromJava]
			get
			{
				return dsme050;
			}
		}

		// Ordinal 10; values()[10] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME052
		{
			[HideFromJava]
			get
			{
				return dsme052;
			}
		}

		// Ordinal 11, between DSME052 and DSME056 under compareTo.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME054
		{
			[HideFromJava]
			get
			{
				return dsme054;
			}
		}

		// Ordinal 12; valueOf("DSME056") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME056
		{
			[HideFromJava]
			get
			{
				return dsme056;
			}
		}

		// Ordinal 13; __Enum.DSME058 has the value 13.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME058
		{
			[HideFromJava]
			get
			{
				return dsme058;
			}
		}

		// Ordinal 14; getNummer() yields "DSME060".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME060
		{
			[HideFromJava]
			get
			{
				return dsme060;
			}
		}

		// Ordinal 15, directly before DSME070.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME062
		{
			[HideFromJava]
			get
			{
				return dsme062;
			}
		}

		// Ordinal 16; values()[16] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME070
		{
			[HideFromJava]
			get
			{
				return dsme070;
			}
		}

		// Ordinal 17; the creation name is "DSME072".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME072
		{
			[HideFromJava]
			get
			{
				return dsme072;
			}
		}

		// Ordinal 18, after DSME072 and before DSME082.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME080
		{
			[HideFromJava]
			get
			{
				return dsme080;
			}
		}

		// Ordinal 19; __Enum.DSME082 has the value 19.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME082
		{
			[HideFromJava]
			get
			{
				return dsme082;
			}
		}

		// Ordinal 20; valueOf("DSME084") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME084
		{
			[HideFromJava]
			get
			{
				return dsme084;
			}
		}

		// Ordinal 21. Names DSME084 to DSME086 run consecutively here, and so do their ordinals,
		// 20 to 22.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME085
		{
			[HideFromJava]
			get
			{
				return dsme085;
			}
		}

		// Ordinal 22; getNummer() returns "DSME086".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME086
		{
			[HideFromJava]
			get
			{
				return dsme086;
			}
		}

		// Ordinal 23; values()[23] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME088
		{
			[HideFromJava]
			get
			{
				return dsme088;
			}
		}

		// Ordinal 24, directly after DSME088.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME089
		{
			[HideFromJava]
			get
			{
				return dsme089;
			}
		}

		// Ordinal 25; __Enum.DSME090 has the value 25.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME090
		{
			[HideFromJava]
			get
			{
				return dsme090;
			}
		}

		// Ordinal 26; the creation name is "DSME092".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME092
		{
			[HideFromJava]
			get
			{
				return dsme092;
			}
		}

		// Ordinal 27. The name jumps from 092 to 096, but the ordinal only goes up by one.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME096
		{
			[HideFromJava]
			get
			{
				return dsme096;
			}
		}

		// Ordinal 28, the last constant whose name starts with DSME0.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME099
		{
			[HideFromJava]
			get
			{
				return dsme099;
			}
		}

		// Ordinal 29; valueOf("DSME100") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME100
		{
			[HideFromJava]
			get
			{
				return dsme100;
			}
		}

		// Ordinal 30; values()[30] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME101
		{
			[HideFromJava]
			get
			{
				return dsme101;
			}
		}

		// Ordinal 31; getNummer() yields "DSME102".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME102
		{
			[HideFromJava]
			get
			{
				return dsme102;
			}
		}

		// Ordinal 32, between DSME102 and DSME106.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME104
		{
			[HideFromJava]
			get
			{
				return dsme104;
			}
		}

		// Ordinal 33; __Enum.DSME106 has the value 33.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME106
		{
			[HideFromJava]
			get
			{
				return dsme106;
			}
		}

		// Ordinal 34; the creation name is "DSME108".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME108
		{
			[HideFromJava]
			get
			{
				return dsme108;
			}
		}

		// Ordinal 35; values()[35] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME110
		{
			[HideFromJava]
			get
			{
				return dsme110;
			}
		}

		// Ordinal 36, directly before DSME120.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME112
		{
			[HideFromJava]
			get
			{
				return dsme112;
			}
		}

		// Ordinal 37; also reached through the alias VSTR_WERT_UNGUELTIG, which returns this same
		// object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME120
		{
			[HideFromJava]
			get
			{
				return dsme120;
			}
		}

		// Ordinal 38; the alias VSTR_SONDERFALL_UNGUELTIG returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME122
		{
			[HideFromJava]
			get
			{
				return dsme122;
			}
		}

		// Ordinal 39; the alias VSTR_SONDERFALL2_UNGUELTIG returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME124
		{
			[HideFromJava]
			get
			{
				return dsme124;
			}
		}

		// Ordinal 40; the alias VSTR_DSTBF_UNGUELTIG returns this same object, and getNummer()
		// gives "DSME132".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME132
		{
			[HideFromJava]
			get
			{
				return dsme132;
			}
		}

		// Ordinal 41; values()[41] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME140
		{
			[HideFromJava]
			get
			{
				return dsme140;
			}
		}

		// Ordinal 42; __Enum.DSME141 has the value 42.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME141
		{
			[HideFromJava]
			get
			{
				return dsme141;
			}
		}

		// Ordinal 43; getNummer() returns "DSME142".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME142
		{
			[HideFromJava]
			get
			{
				return dsme142;
			}
		}

		// Ordinal 44, between DSME142 and DSME144.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME143
		{
			[HideFromJava]
			get
			{
				return dsme143;
			}
		}

		// Ordinal 45; valueOf("DSME144") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME144
		{
			[HideFromJava]
			get
			{
				return dsme144;
			}
		}

		// Ordinal 46; the creation name is "DSME146".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME146
		{
			[HideFromJava]
			get
			{
				return dsme146;
			}
		}

		// Ordinal 47; values()[47] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME148
		{
			[HideFromJava]
			get
			{
				return dsme148;
			}
		}

		// Ordinal 48; __Enum.DSME150 has the value 48.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME150
		{
			[HideFromJava]
			get
			{
				return dsme150;
			}
		}

		// Ordinal 49, directly after DSME150.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME154
		{
			[HideFromJava]
			get
			{
				return dsme154;
			}
		}

		// Ordinal 50; getNummer() yields "DSME155".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME155
		{
			[HideFromJava]
			get
			{
				return dsme155;
			}
		}

		// Ordinal 51; values()[51] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME159
		{
			[HideFromJava]
			get
			{
				return dsme159;
			}
		}

		// Ordinal 52, between DSME159 and DSME161.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME160
		{
			[HideFromJava]
			get
			{
				return dsme160;
			}
		}

		// Ordinal 53; valueOf("DSME161") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME161
		{
			[HideFromJava]
			get
			{
				return dsme161;
			}
		}

		// Ordinal 54; __Enum.DSME168 has the value 54.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME168
		{
			[HideFromJava]
			get
			{
				return dsme168;
			}
		}

		// Ordinal 55; the creation name is "DSME169".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME169
		{
			[HideFromJava]
			get
			{
				return dsme169;
			}
		}

		// Ordinal 56; values()[56] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME170
		{
			[HideFromJava]
			get
			{
				return dsme170;
			}
		}

		// Ordinal 57, directly after DSME170.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME171
		{
			[HideFromJava]
			get
			{
				return dsme171;
			}
		}

		// Ordinal 58; getNummer() returns "DSME172".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME172
		{
			[HideFromJava]
			get
			{
				return dsme172;
			}
		}

		// Ordinal 59; __Enum.DSME174 has the value 59.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME174
		{
			[HideFromJava]
			get
			{
				return dsme174;
			}
		}

		// Ordinal 60; valueOf("DSME176") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME176
		{
			[HideFromJava]
			get
			{
				return dsme176;
			}
		}

		// Ordinal 61; values()[61] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME190
		{
			[HideFromJava]
			get
			{
				return dsme190;
			}
		}

		// Ordinal 62, directly before DSME200.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME195
		{
			[HideFromJava]
			get
			{
				return dsme195;
			}
		}

		// Ordinal 63; getNummer() yields "DSME200".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME200
		{
			[HideFromJava]
			get
			{
				return dsme200;
			}
		}

		// Ordinal 64; __Enum.DSME202 has the value 64.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME202
		{
			[HideFromJava]
			get
			{
				return dsme202;
			}
		}

		// Ordinal 65; the creation name is "DSME204".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME204
		{
			[HideFromJava]
			get
			{
				return dsme204;
			}
		}

		// Ordinal 66, between DSME204 and DSME208.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME205
		{
			[HideFromJava]
			get
			{
				return dsme205;
			}
		}

		// Ordinal 67; values()[67] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME208
		{
			[HideFromJava]
			get
			{
				return dsme208;
			}
		}

		// Ordinal 68; valueOf("DSME209") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME209
		{
			[HideFromJava]
			get
			{
				return dsme209;
			}
		}

		// Ordinal 69; getNummer() returns "DSME210".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME210
		{
			[HideFromJava]
			get
			{
				return dsme210;
			}
		}

		// Ordinal 70; __Enum.DSME212 has the value 70.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME212
		{
			[HideFromJava]
			get
			{
				return dsme212;
			}
		}

		// Ordinal 71, directly after DSME212.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME216
		{
			[HideFromJava]
			get
			{
				return dsme216;
			}
		}

		// Ordinal 72; values()[72] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME218
		{
			[HideFromJava]
			get
			{
				return dsme218;
			}
		}

		// Ordinal 73; the creation name is "DSME222".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME222
		{
			[HideFromJava]
			get
			{
				return dsme222;
			}
		}

		// Ordinal 74; getNummer() yields "DSME226".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME226
		{
			[HideFromJava]
			get
			{
				return dsme226;
			}
		}

		// Ordinal 75, between DSME226 and DSME229.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME228
		{
			[HideFromJava]
			get
			{
				return dsme228;
			}
		}

		// Ordinal 76; valueOf("DSME229") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME229
		{
			[HideFromJava]
			get
			{
				return dsme229;
			}
		}

		// Ordinal 77. It starts a run of consecutive names, DSME230 to DSME254, whose ordinals
		// rise in step from 77 to 101.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME230
		{
			[HideFromJava]
			get
			{
				return dsme230;
			}
		}

		// Ordinal 78; values()[78] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME231
		{
			[HideFromJava]
			get
			{
				return dsme231;
			}
		}

		// Ordinal 79; __Enum.DSME232 has the value 79.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME232
		{
			[HideFromJava]
			get
			{
				return dsme232;
			}
		}

		// Ordinal 80; getNummer() returns "DSME233".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME233
		{
			[HideFromJava]
			get
			{
				return dsme233;
			}
		}

		// Ordinal 81, between DSME233 and DSME235.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME234
		{
			[HideFromJava]
			get
			{
				return dsme234;
			}
		}

		// Ordinal 82; valueOf("DSME235") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME235
		{
			[HideFromJava]
			get
			{
				return dsme235;
			}
		}

		// Ordinal 83; values()[83] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME236
		{
			[HideFromJava]
			get
			{
				return dsme236;
			}
		}

		// Ordinal 84; the creation name is "DSME237".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME237
		{
			[HideFromJava]
			get
			{
				return dsme237;
			}
		}

		// Ordinal 85; __Enum.DSME238 has the value 85.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME238
		{
			[HideFromJava]
			get
			{
				return dsme238;
			}
		}

		// Ordinal 86; getNummer() yields "DSME239".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME239
		{
			[HideFromJava]
			get
			{
				return dsme239;
			}
		}

		// Ordinal 87, directly after DSME239.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME240
		{
			[HideFromJava]
			get
			{
				return dsme240;
			}
		}

		// Ordinal 88; values()[88] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME241
		{
			[HideFromJava]
			get
			{
				return dsme241;
			}
		}

		// Ordinal 89; valueOf("DSME242") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME242
		{
			[HideFromJava]
			get
			{
				return dsme242;
			}
		}

		// Ordinal 90; __Enum.DSME243 has the value 90.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME243
		{
			[HideFromJava]
			get
			{
				return dsme243;
			}
		}

		// Ordinal 91; the creation name is "DSME244".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME244
		{
			[HideFromJava]
			get
			{
				return dsme244;
			}
		}

		// Ordinal 92, between DSME244 and DSME246.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME245
		{
			[HideFromJava]
			get
			{
				return dsme245;
			}
		}

		// Ordinal 93; getNummer() returns "DSME246".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME246
		{
			[HideFromJava]
			get
			{
				return dsme246;
			}
		}

		// Ordinal 94; values()[94] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME247
		{
			[HideFromJava]
			get
			{
				return dsme247;
			}
		}

		// Ordinal 95; __Enum.DSME248 has the value 95.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME248
		{
			[HideFromJava]
			get
			{
				return dsme248;
			}
		}

		// Ordinal 96; valueOf("DSME249") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME249
		{
			[HideFromJava]
			get
			{
				return dsme249;
			}
		}

		// Ordinal 97, directly after DSME249.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME250
		{
			[HideFromJava]
			get
			{
				return dsme250;
			}
		}

		// Ordinal 98; getNummer() yields "DSME251".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME251
		{
			[HideFromJava]
			get
			{
				return dsme251;
			}
		}

		// Ordinal 99; values()[99] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME252
		{
			[HideFromJava]
			get
			{
				return dsme252;
			}
		}

		// Ordinal 100; __Enum.DSME253 has the value 100.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME253
		{
			[HideFromJava]
			get
			{
				return dsme253;
			}
		}

		// Ordinal 101, the end of the consecutive DSME230 to DSME254 run.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME254
		{
			[HideFromJava]
			get
			{
				return dsme254;
			}
		}

		// Ordinal 102; valueOf("DSME260") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME260
		{
			[HideFromJava]
			get
			{
				return dsme260;
			}
		}

		// Ordinal 103; values()[103] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME264
		{
			[HideFromJava]
			get
			{
				return dsme264;
			}
		}

		// Ordinal 104; the creation name is "DSME270".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME270
		{
			[HideFromJava]
			get
			{
				return dsme270;
			}
		}

		// Ordinal 105, between DSME270 and DSME280.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME274
		{
			[HideFromJava]
			get
			{
				return dsme274;
			}
		}

		// Ordinal 106; __Enum.DSME280 has the value 106.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME280
		{
			[HideFromJava]
			get
			{
				return dsme280;
			}
		}

		// Ordinal 107; getNummer() returns "DSME284".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME284
		{
			[HideFromJava]
			get
			{
				return dsme284;
			}
		}

		// Ordinal 108; values()[108] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME290
		{
			[HideFromJava]
			get
			{
				return dsme290;
			}
		}

		// Ordinal 109, directly before DSME300.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME294
		{
			[HideFromJava]
			get
			{
				return dsme294;
			}
		}

		// Ordinal 110; valueOf("DSME300") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME300
		{
			[HideFromJava]
			get
			{
				return dsme300;
			}
		}

		// Ordinal 111; __Enum.DSME302 has the value 111.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME302
		{
			[HideFromJava]
			get
			{
				return dsme302;
			}
		}

		// Ordinal 112; getNummer() yields "DSME304".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME304
		{
			[HideFromJava]
			get
			{
				return dsme304;
			}
		}

		// Ordinal 113; the alias MMUV_WERT_UNGUELTIG returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME316
		{
			[HideFromJava]
			get
			{
				return dsme316;
			}
		}

		// Ordinal 114; the alias MMUV_MUSS_N returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME318
		{
			[HideFromJava]
			get
			{
				return dsme318;
			}
		}

		// Ordinal 115; values()[115] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME320
		{
			[HideFromJava]
			get
			{
				return dsme320;
			}
		}

		// Ordinal 116; the creation name is "DSME322".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME322
		{
			[HideFromJava]
			get
			{
				return dsme322;
			}
		}

		// Ordinal 117, between DSME322 and DSME325.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME324
		{
			[HideFromJava]
			get
			{
				return dsme324;
			}
		}

		// Ordinal 118; __Enum.DSME325 has the value 118.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME325
		{
			[HideFromJava]
			get
			{
				return dsme325;
			}
		}

		// Ordinal 119; valueOf("DSME326") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME326
		{
			[HideFromJava]
			get
			{
				return dsme326;
			}
		}

		// Ordinal 120; getNummer() returns "DSME327".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME327
		{
			[HideFromJava]
			get
			{
				return dsme327;
			}
		}

		// Ordinal 121; values()[121] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME328
		{
			[HideFromJava]
			get
			{
				return dsme328;
			}
		}

		// Ordinal 122; the alias MmsvUngueltig returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME330
		{
			[HideFromJava]
			get
			{
				return dsme330;
			}
		}

		// Ordinal 123; the alias MmsvNichtN returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME332
		{
			[HideFromJava]
			get
			{
				return dsme332;
			}
		}

		// Ordinal 124; __Enum.DSME340 has the value 124.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME340
		{
			[HideFromJava]
			get
			{
				return dsme340;
			}
		}

		// Ordinal 125; the creation name is "DSME342".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME342
		{
			[HideFromJava]
			get
			{
				return dsme342;
			}
		}

		// Ordinal 126, between DSME342 and DSME350.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME344
		{
			[HideFromJava]
			get
			{
				return dsme344;
			}
		}

		// Ordinal 127; valueOf("DSME350") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME350
		{
			[HideFromJava]
			get
			{
				return dsme350;
			}
		}

		// Ordinal 128; values()[128] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME352
		{
			[HideFromJava]
			get
			{
				return dsme352;
			}
		}

		// Ordinal 129; getNummer() yields "DSME360".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME360
		{
			[HideFromJava]
			get
			{
				return dsme360;
			}
		}

		// Ordinal 130; __Enum.DSME361 has the value 130.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME361
		{
			[HideFromJava]
			get
			{
				return dsme361;
			}
		}

		// Ordinal 131, directly after DSME361.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME362
		{
			[HideFromJava]
			get
			{
				return dsme362;
			}
		}

		// Ordinal 132; the creation name is "DSME365".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME365
		{
			[HideFromJava]
			get
			{
				return dsme365;
			}
		}

		// Ordinal 133. It starts the consecutive names DSME380 to DSME388, with ordinals 133 to
		// 141.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME380
		{
			[HideFromJava]
			get
			{
				return dsme380;
			}
		}

		// Ordinal 134; values()[134] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME381
		{
			[HideFromJava]
			get
			{
				return dsme381;
			}
		}

		// Ordinal 135; valueOf("DSME382") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME382
		{
			[HideFromJava]
			get
			{
				return dsme382;
			}
		}

		// Ordinal 136; __Enum.DSME383 has the value 136.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME383
		{
			[HideFromJava]
			get
			{
				return dsme383;
			}
		}

		// Ordinal 137; getNummer() returns "DSME384".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME384
		{
			[HideFromJava]
			get
			{
				return dsme384;
			}
		}

		// Ordinal 138, between DSME384 and DSME386.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME385
		{
			[HideFromJava]
			get
			{
				return dsme385;
			}
		}

		// Ordinal 139; values()[139] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME386
		{
			[HideFromJava]
			get
			{
				return dsme386;
			}
		}

		// Ordinal 140; the creation name is "DSME387".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME387
		{
			[HideFromJava]
			get
			{
				return dsme387;
			}
		}

		// Ordinal 141, the last of the DSME380 to DSME388 run.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME388
		{
			[HideFromJava]
			get
			{
				return dsme388;
			}
		}

		// Ordinal 142; valueOf("DSME400") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME400
		{
			[HideFromJava]
			get
			{
				return dsme400;
			}
		}

		// Ordinal 143; __Enum.DSME401 has the value 143.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME401
		{
			[HideFromJava]
			get
			{
				return dsme401;
			}
		}

		// Ordinal 144; getNummer() yields "DSME402".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME402
		{
			[HideFromJava]
			get
			{
				return dsme402;
			}
		}

		// Ordinal 145, one above DSME402 although the names differ by 98. The alias
		// MMUE_WERT_UNGUELTIG returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME500
		{
			[HideFromJava]
			get
			{
				return dsme500;
			}
		}

		// Ordinal 146; values()[146] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME542
		{
			[HideFromJava]
			get
			{
				return dsme542;
			}
		}

		// Ordinal 147; the creation name is "DSME550".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME550
		{
			[HideFromJava]
			get
			{
				return dsme550;
			}
		}

		// Ordinal 148, between DSME550 and DSME560.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME555
		{
			[HideFromJava]
			get
			{
				return dsme555;
			}
		}

		// Ordinal 149; __Enum.DSME560 has the value 149.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME560
		{
			[HideFromJava]
			get
			{
				return dsme560;
			}
		}

		// Ordinal 150; valueOf("DSME610") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME610
		{
			[HideFromJava]
			get
			{
				return dsme610;
			}
		}

		// Ordinal 151; getNummer() returns "DSME620".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME620
		{
			[HideFromJava]
			get
			{
				return dsme620;
			}
		}

		// Ordinal 152; values()[152] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME622
		{
			[HideFromJava]
			get
			{
				return dsme622;
			}
		}

		// Ordinal 153, directly after DSME622.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME624
		{
			[HideFromJava]
			get
			{
				return dsme624;
			}
		}

		// Ordinal 154; the creation name is "DSME635".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME635
		{
			[HideFromJava]
			get
			{
				return dsme635;
			}
		}

		// Ordinal 155; __Enum.DSME640 has the value 155.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME640
		{
			[HideFromJava]
			get
			{
				return dsme640;
			}
		}

		// Ordinal 156; the alias DATENSATZ_ID_ZEICHEN_UNGUELTIG returns this same object, and
		// getNummer() gives "DSME645" for both.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME645
		{
			[HideFromJava]
			get
			{
				return dsme645;
			}
		}

		// Ordinal 157; values()[157] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME650
		{
			[HideFromJava]
			get
			{
				return dsme650;
			}
		}

		// Ordinal 158; valueOf("DSME655") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME655
		{
			[HideFromJava]
			get
			{
				return dsme655;
			}
		}

		// Ordinal 159, between DSME655 and DSME660.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME657
		{
			[HideFromJava]
			get
			{
				return dsme657;
			}
		}

		// Ordinal 160; getNummer() yields "DSME660".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME660
		{
			[HideFromJava]
			get
			{
				return dsme660;
			}
		}

		// Ordinal 161, the last constant below the DSME9 names.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME670
		{
			[HideFromJava]
			get
			{
				return dsme670;
			}
		}

		// Ordinal 162; the alias DSME_LAENGE returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME910
		{
			[HideFromJava]
			get
			{
				return dsme910;
			}
		}

		// Ordinal 163; values()[163] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME920
		{
			[HideFromJava]
			get
			{
				return dsme920;
			}
		}

		// Ordinal 164; __Enum.DSME922 has the value 164.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME922
		{
			[HideFromJava]
			get
			{
				return dsme922;
			}
		}

		// Ordinal 165. It starts the consecutive names DSME930 to DSME942, with ordinals 165 to
		// 177.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME930
		{
			[HideFromJava]
			get
			{
				return dsme930;
			}
		}

		// Ordinal 166; the alias DBNA_FEHLT returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME931
		{
			[HideFromJava]
			get
			{
				return dsme931;
			}
		}

		// Ordinal 167; valueOf("DSME932") returns this object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME932
		{
			[HideFromJava]
			get
			{
				return dsme932;
			}
		}

		// Ordinal 168; the alias DBAN_FEHLT returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME933
		{
			[HideFromJava]
			get
			{
				return dsme933;
			}
		}

		// Ordinal 169; getNummer() returns "DSME934".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME934
		{
			[HideFromJava]
			get
			{
				return dsme934;
			}
		}

		// Ordinal 170; the alias MMUV_BAUSTEIN_UNSTIMMIG returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME935
		{
			[HideFromJava]
			get
			{
				return dsme935;
			}
		}

		// Ordinal 171; values()[171] is this instance.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME936
		{
			[HideFromJava]
			get
			{
				return dsme936;
			}
		}

		// Ordinal 172; the alias MmsvBausteinFehlt returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME937
		{
			[HideFromJava]
			get
			{
				return dsme937;
			}
		}

		// Ordinal 173; the alias DBVR_FEHLT returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME938
		{
			[HideFromJava]
			get
			{
				return dsme938;
			}
		}

		// Ordinal 174; __Enum.DSME939 has the value 174.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME939
		{
			[HideFromJava]
			get
			{
				return dsme939;
			}
		}

		// Ordinal 175; the alias DBSO_FEHLT returns this same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME940
		{
			[HideFromJava]
			get
			{
				return dsme940;
			}
		}

		// Ordinal 176; the creation name is "DSME941".
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME941
		{
			[HideFromJava]
			get
			{
				return dsme941;
			}
		}

		// Ordinal 177, the highest, so it sorts last under compareTo and ends werte and values().
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FehlerNummerDSME DSME942
		{
			[HideFromJava]
			get
			{
				return dsme942;
			}
		}

		// Backing field for DSMEV01. It is internal in C#, while the Modifiers attribute shows it
		// to Java as a public static final enum constant. Only the static constructor assigns it,
		// and werte[0] holds the same reference.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsmeV01;
		// The fields follow the same order as the properties and the static constructor, two lines
		// per constant; dsme004 holds ordinal 1.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme004;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme010;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme020;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme022;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme030;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme032;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme040;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme042;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme050;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme052;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme054;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme056;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme058;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme060;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme062;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme070;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme072;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme080;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme082;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme084;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme085;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme086;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme088;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme089;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme090;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme092;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme096;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme099;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme100;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme101;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme102;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme104;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme106;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme108;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme110;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme112;
		// Field behind DSME120 and its alias VSTR_WERT_UNGUELTIG, both of which read this single
		// reference.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme120;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme122;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme124;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme132;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme140;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme141;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme142;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme143;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme144;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme146;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme148;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme150;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme154;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme155;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme159;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme160;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme161;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme168;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme169;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme170;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme171;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme172;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme174;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme176;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme190;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme195;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme200;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme202;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme204;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme205;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme208;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme209;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme210;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme212;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme216;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme218;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme222;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme226;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme228;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme229;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme230;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme231;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme232;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme233;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme234;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme235;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme236;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme237;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme238;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme239;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme240;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme241;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme242;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme243;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme244;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme245;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme246;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme247;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme248;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme249;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme250;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme251;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme252;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme253;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme254;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme260;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme264;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme270;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme274;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme280;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme284;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme290;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme294;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme300;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme302;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme304;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme316;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme318;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme320;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme322;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme324;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme325;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme326;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme327;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme328;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme330;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme332;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme340;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme342;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme344;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme350;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme352;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme360;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme361;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme362;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme365;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme380;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme381;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme382;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme383;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme384;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme385;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme386;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme387;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme388;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme400;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme401;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme402;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme500;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme542;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme550;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme555;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme560;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme610;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme620;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme622;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme624;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme635;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme640;
		// Field behind DSME645 and its alias DATENSATZ_ID_ZEICHEN_UNGUELTIG; werte[156] holds the
		// same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme645;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme650;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme655;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme657;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme660;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme670;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme910;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme920;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme922;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme930;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme931;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme932;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme933;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme934;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme935;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme936;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme937;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme938;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme939;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme940;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme941;
		// Last field, holding ordinal 177; werte[177] refers to the same object.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FehlerNummerDSME dsme942;

		// Holds all 178 constants, with each index equal to the ordinal. It is private, and
		// callers only get copies of it through values().
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FehlerNummerDSME[] werte;

		// Finds a constant by the exact name given to its constructor: "DSME645" returns the
		// object behind both DSME645 and DATENSATZ_ID_ZEICHEN_UNGUELTIG. Alias names such as
		// "DBAN_FEHLT" and other spellings such as "dsme645" do not match. Under the Java Enum
		// contract a name with no constant throws IllegalArgumentException, and a null name throws
		// NullPointerException.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(1)]
		public static FehlerNummerDSME valueOf(string str)
		{
			// ClassLiteral supplies the java.lang.Class of this type, which Enum.valueOf uses to
			// pick the constant table. The returned Enum is cast back to this type.
			return (FehlerNummerDSME)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FehlerNummerDSME>.Value, str);
		}

		// Returns a new 178-element array on each call, copied from werte. A caller that sorts or
		// overwrites entries changes only its own copy. Element i has ordinal i, so values()[156]
		// is DSME645.
		[LineNumberTable(1)]
		public static FehlerNummerDSME[] values()
		{
			FehlerNummerDSME[] source = FehlerNummerDSME.werte;
			// The copy starts at index 0 of both werte and the new array.
			int start = 0;
			int length;
			FehlerNummerDSME[] array;
			// Sizes the new array to werte.Length, which is 178, and copies every element in one
			// call. length is assigned inside the expression, so the same count drives both the
			// allocation and the copy.
			IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, start, array = new FehlerNummerDSME[length = source.Length], 0, length);
			return array;
		}

		// Runs once, before the first use of any static member, and is the only place that assigns
		// the constant fields and werte.
		[LineNumberTable(new byte[]
		{
			159,
			159,
			240,
			73,
			240,
			71,
			240,
			69,
			240,
			75,
			240,
			69,
			240,
			79,
			240,
			69,
			240,
			70,
			240,
			69,
			241,
			69,
			241,
			69,
			241,
			69,
			241,
			74,
			241,
			69,
			241,
			69,
			241,
			69,
			241,
			70,
			241,
			78,
			241,
			71,
			241,
			72,
			241,
			70,
			241,
			70,
			241,
			86,
			241,
			72,
			241,
			73,
			241,
			71,
			241,
			72,
			241,
			70,
			241,
			71,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			71,
			241,
			74,
			241,
			71,
			241,
			71,
			241,
			71,
			241,
			70,
			241,
			71,
			241,
			71,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			70,
			241,
			73,
			241,
			72,
			241,
			70,
			241,
			72,
			241,
			78,
			241,
			71,
			241,
			71,
			241,
			71,
			241,
			70,
			241,
			71,
			241,
			71,
			241,
			69,
			241,
			70,
			241,
			72,
			241,
			69,
			241,
			71,
			241,
			71,
			241,
			72,
			241,
			70,
			241,
			71,
			241,
			72,
			241,
			72,
			241,
			70,
			241,
			70,
			241,
			72,
			241,
			69,
			241,
			72,
			241,
			71,
			241,
			70,
			241,
			78,
			241,
			72,
			241,
			72,
			241,
			71,
			241,
			71,
			241,
			73,
			241,
			70,
			241,
			76,
			241,
			70,
			241,
			71,
			241,
			72,
			241,
			75,
			241,
			72,
			241,
			71,
			241,
			71,
			241,
			74,
			241,
			74,
			241,
			72,
			241,
			70,
			241,
			74,
			241,
			71,
			241,
			69,
			241,
			70,
			241,
			69,
			241,
			70,
			241,
			69,
			241,
			70,
			241,
			69,
			241,
			70,
			241,
			69,
			241,
			74,
			241,
			71,
			241,
			69,
			241,
			78,
			241,
			69,
			241,
			74,
			241,
			71,
			241,
			71,
			241,
			70,
			241,
			72,
			241,
			72,
			241,
			69,
			241,
			75,
			241,
			69,
			241,
			71,
			241,
			70,
			241,
			69,
			241,
			70,
			244,
			69,
			244,
			72,
			244,
			72,
			244,
			72,
			244,
			70,
			244,
			74,
			244,
			71,
			244,
			69,
			244,
			70,
			244,
			70,
			244,
			74,
			244,
			69,
			244,
			70,
			244,
			69,
			244,
			72,
			244,
			71,
			244,
			69,
			244,
			70,
			244,
			69,
			244,
			70,
			244,
			69,
			244,
			69,
			244,
			70,
			244,
			69,
			244,
			69,
			244,
			69,
			244,
			69,
			244,
			69,
			244,
			69,
			244,
			69,
			244,
			69,
			244,
			69,
			244,
			69,
			244,
			82,
			244,
			69,
			244,
			69,
			244,
			70,
			244,
			69,
			244,
			70,
			244,
			69,
			244,
			70,
			244,
			70,
			244,
			71,
			244,
			70,
			244,
			70,
			244,
			70,
			244,
			70,
			244,
			70,
			244,
			69,
			244,
			155,
			45
		})]
		static FehlerNummerDSME()
		{
			// Creation order fixes each ordinal: DSMEV01 gets 0, and each following line passes
			// the next integer, up to 177 for DSME942. Inserting a constant after DSME122 (38)
			// would move DSME124 from 39 to 40 and every later ordinal up by one, which also
			// shifts its index in werte and its value in __Enum.
			FehlerNummerDSME.dsmeV01 = new FehlerNummerDSME("DSMEV01", 0);
			// The first argument is the name that name(), getNummer() and valueOf() work with;
			// here "DSME004" gets ordinal 1.
			FehlerNummerDSME.dsme004 = new FehlerNummerDSME("DSME004", 1);
			FehlerNummerDSME.dsme010 = new FehlerNummerDSME("DSME010", 2);
			FehlerNummerDSME.dsme020 = new FehlerNummerDSME("DSME020", 3);
			FehlerNummerDSME.dsme022 = new FehlerNummerDSME("DSME022", 4);
			FehlerNummerDSME.dsme030 = new FehlerNummerDSME("DSME030", 5);
			FehlerNummerDSME.dsme032 = new FehlerNummerDSME("DSME032", 6);
			FehlerNummerDSME.dsme040 = new FehlerNummerDSME("DSME040", 7);
			FehlerNummerDSME.dsme042 = new FehlerNummerDSME("DSME042", 8);
			FehlerNummerDSME.dsme050 = new FehlerNummerDSME("DSME050", 9);
			FehlerNummerDSME.dsme052 = new FehlerNummerDSME("DSME052", 10);
			FehlerNummerDSME.dsme054 = new FehlerNummerDSME("DSME054", 11);
			FehlerNummerDSME.dsme056 = new FehlerNummerDSME("DSME056", 12);
			FehlerNummerDSME.dsme058 = new FehlerNummerDSME("DSME058", 13);
			FehlerNummerDSME.dsme060 = new FehlerNummerDSME("DSME060", 14);
			FehlerNummerDSME.dsme062 = new FehlerNummerDSME("DSME062", 15);
			FehlerNummerDSME.dsme070 = new FehlerNummerDSME("DSME070", 16);
			FehlerNummerDSME.dsme072 = new FehlerNummerDSME("DSME072", 17);
			FehlerNummerDSME.dsme080 = new FehlerNummerDSME("DSME080", 18);
			FehlerNummerDSME.dsme082 = new FehlerNummerDSME("DSME082", 19);
			FehlerNummerDSME.dsme084 = new FehlerNummerDSME("DSME084", 20);
			FehlerNummerDSME.dsme085 = new FehlerNummerDSME("DSME085", 21);
			FehlerNummerDSME.dsme086 = new FehlerNummerDSME("DSME086", 22);
			FehlerNummerDSME.dsme088 = new FehlerNummerDSME("DSME088", 23);
			FehlerNummerDSME.dsme089 = new FehlerNummerDSME("DSME089", 24);
			FehlerNummerDSME.dsme090 = new FehlerNummerDSME("DSME090", 25);
			FehlerNummerDSME.dsme092 = new FehlerNummerDSME("DSME092", 26);
			FehlerNummerDSME.dsme096 = new FehlerNummerDSME("DSME096", 27);
			FehlerNummerDSME.dsme099 = new FehlerNummerDSME("DSME099", 28);
			FehlerNummerDSME.dsme100 = new FehlerNummerDSME("DSME100", 29);
			FehlerNummerDSME.dsme101 = new FehlerNummerDSME("DSME101", 30);
			FehlerNummerDSME.dsme102 = new FehlerNummerDSME("DSME102", 31);
			FehlerNummerDSME.dsme104 = new FehlerNummerDSME("DSME104", 32);
			FehlerNummerDSME.dsme106 = new FehlerNummerDSME("DSME106", 33);
			FehlerNummerDSME.dsme108 = new FehlerNummerDSME("DSME108", 34);
			FehlerNummerDSME.dsme110 = new FehlerNummerDSME("DSME110", 35);
			FehlerNummerDSME.dsme112 = new FehlerNummerDSME("DSME112", 36);
			// DSME120 gets ordinal 37; VSTR_WERT_UNGUELTIG later returns this object.
			FehlerNummerDSME.dsme120 = new FehlerNummerDSME("DSME120", 37);
			FehlerNummerDSME.dsme122 = new FehlerNummerDSME("DSME122", 38);
			FehlerNummerDSME.dsme124 = new FehlerNummerDSME("DSME124", 39);
			FehlerNummerDSME.dsme132 = new FehlerNummerDSME("DSME132", 40);
			FehlerNummerDSME.dsme140 = new FehlerNummerDSME("DSME140", 41);
			FehlerNummerDSME.dsme141 = new FehlerNummerDSME("DSME141", 42);
			FehlerNummerDSME.dsme142 = new FehlerNummerDSME("DSME142", 43);
			FehlerNummerDSME.dsme143 = new FehlerNummerDSME("DSME143", 44);
			FehlerNummerDSME.dsme144 = new FehlerNummerDSME("DSME144", 45);
			FehlerNummerDSME.dsme146 = new FehlerNummerDSME("DSME146", 46);
			FehlerNummerDSME.dsme148 = new FehlerNummerDSME("DSME148", 47);
			FehlerNummerDSME.dsme150 = new FehlerNummerDSME("DSME150", 48);
			FehlerNummerDSME.dsme154 = new FehlerNummerDSME("DSME154", 49);
			FehlerNummerDSME.dsme155 = new FehlerNummerDSME("DSME155", 50);
			FehlerNummerDSME.dsme159 = new FehlerNummerDSME("DSME159", 51);
			FehlerNummerDSME.dsme160 = new FehlerNummerDSME("DSME160", 52);
			FehlerNummerDSME.dsme161 = new FehlerNummerDSME("DSME161", 53);
			FehlerNummerDSME.dsme168 = new FehlerNummerDSME("DSME168", 54);
			FehlerNummerDSME.dsme169 = new FehlerNummerDSME("DSME169", 55);
			FehlerNummerDSME.dsme170 = new FehlerNummerDSME("DSME170", 56);
			FehlerNummerDSME.dsme171 = new FehlerNummerDSME("DSME171", 57);
			FehlerNummerDSME.dsme172 = new FehlerNummerDSME("DSME172", 58);
			FehlerNummerDSME.dsme174 = new FehlerNummerDSME("DSME174", 59);
			FehlerNummerDSME.dsme176 = new FehlerNummerDSME("DSME176", 60);
			FehlerNummerDSME.dsme190 = new FehlerNummerDSME("DSME190", 61);
			FehlerNummerDSME.dsme195 = new FehlerNummerDSME("DSME195", 62);
			FehlerNummerDSME.dsme200 = new FehlerNummerDSME("DSME200", 63);
			FehlerNummerDSME.dsme202 = new FehlerNummerDSME("DSME202", 64);
			FehlerNummerDSME.dsme204 = new FehlerNummerDSME("DSME204", 65);
			FehlerNummerDSME.dsme205 = new FehlerNummerDSME("DSME205", 66);
			FehlerNummerDSME.dsme208 = new FehlerNummerDSME("DSME208", 67);
			FehlerNummerDSME.dsme209 = new FehlerNummerDSME("DSME209", 68);
			FehlerNummerDSME.dsme210 = new FehlerNummerDSME("DSME210", 69);
			FehlerNummerDSME.dsme212 = new FehlerNummerDSME("DSME212", 70);
			FehlerNummerDSME.dsme216 = new FehlerNummerDSME("DSME216", 71);
			FehlerNummerDSME.dsme218 = new FehlerNummerDSME("DSME218", 72);
			FehlerNummerDSME.dsme222 = new FehlerNummerDSME("DSME222", 73);
			FehlerNummerDSME.dsme226 = new FehlerNummerDSME("DSME226", 74);
			FehlerNummerDSME.dsme228 = new FehlerNummerDSME("DSME228", 75);
			FehlerNummerDSME.dsme229 = new FehlerNummerDSME("DSME229", 76);
			FehlerNummerDSME.dsme230 = new FehlerNummerDSME("DSME230", 77);
			FehlerNummerDSME.dsme231 = new FehlerNummerDSME("DSME231", 78);
			FehlerNummerDSME.dsme232 = new FehlerNummerDSME("DSME232", 79);
			FehlerNummerDSME.dsme233 = new FehlerNummerDSME("DSME233", 80);
			FehlerNummerDSME.dsme234 = new FehlerNummerDSME("DSME234", 81);
			FehlerNummerDSME.dsme235 = new FehlerNummerDSME("DSME235", 82);
			FehlerNummerDSME.dsme236 = new FehlerNummerDSME("DSME236", 83);
			FehlerNummerDSME.dsme237 = new FehlerNummerDSME("DSME237", 84);
			FehlerNummerDSME.dsme238 = new FehlerNummerDSME("DSME238", 85);
			FehlerNummerDSME.dsme239 = new FehlerNummerDSME("DSME239", 86);
			FehlerNummerDSME.dsme240 = new FehlerNummerDSME("DSME240", 87);
			FehlerNummerDSME.dsme241 = new FehlerNummerDSME("DSME241", 88);
			FehlerNummerDSME.dsme242 = new FehlerNummerDSME("DSME242", 89);
			FehlerNummerDSME.dsme243 = new FehlerNummerDSME("DSME243", 90);
			FehlerNummerDSME.dsme244 = new FehlerNummerDSME("DSME244", 91);
			FehlerNummerDSME.dsme245 = new FehlerNummerDSME("DSME245", 92);
			FehlerNummerDSME.dsme246 = new FehlerNummerDSME("DSME246", 93);
			FehlerNummerDSME.dsme247 = new FehlerNummerDSME("DSME247", 94);
			FehlerNummerDSME.dsme248 = new FehlerNummerDSME("DSME248", 95);
			FehlerNummerDSME.dsme249 = new FehlerNummerDSME("DSME249", 96);
			FehlerNummerDSME.dsme250 = new FehlerNummerDSME("DSME250", 97);
			FehlerNummerDSME.dsme251 = new FehlerNummerDSME("DSME251", 98);
			FehlerNummerDSME.dsme252 = new FehlerNummerDSME("DSME252", 99);
			FehlerNummerDSME.dsme253 = new FehlerNummerDSME("DSME253", 100);
			FehlerNummerDSME.dsme254 = new FehlerNummerDSME("DSME254", 101);
			FehlerNummerDSME.dsme260 = new FehlerNummerDSME("DSME260", 102);
			FehlerNummerDSME.dsme264 = new FehlerNummerDSME("DSME264", 103);
			FehlerNummerDSME.dsme270 = new FehlerNummerDSME("DSME270", 104);
			FehlerNummerDSME.dsme274 = new FehlerNummerDSME("DSME274", 105);
			FehlerNummerDSME.dsme280 = new FehlerNummerDSME("DSME280", 106);
			FehlerNummerDSME.dsme284 = new FehlerNummerDSME("DSME284", 107);
			FehlerNummerDSME.dsme290 = new FehlerNummerDSME("DSME290", 108);
			FehlerNummerDSME.dsme294 = new FehlerNummerDSME("DSME294", 109);
			FehlerNummerDSME.dsme300 = new FehlerNummerDSME("DSME300", 110);
			FehlerNummerDSME.dsme302 = new FehlerNummerDSME("DSME302", 111);
			FehlerNummerDSME.dsme304 = new FehlerNummerDSME("DSME304", 112);
			FehlerNummerDSME.dsme316 = new FehlerNummerDSME("DSME316", 113);
			FehlerNummerDSME.dsme318 = new FehlerNummerDSME("DSME318", 114);
			FehlerNummerDSME.dsme320 = new FehlerNummerDSME("DSME320", 115);
			FehlerNummerDSME.dsme322 = new FehlerNummerDSME("DSME322", 116);
			FehlerNummerDSME.dsme324 = new FehlerNummerDSME("DSME324", 117);
			FehlerNummerDSME.dsme325 = new FehlerNummerDSME("DSME325", 118);
			FehlerNummerDSME.dsme326 = new FehlerNummerDSME("DSME326", 119);
			FehlerNummerDSME.dsme327 = new FehlerNummerDSME("DSME327", 120);
			FehlerNummerDSME.dsme328 = new FehlerNummerDSME("DSME328", 121);
			FehlerNummerDSME.dsme330 = new FehlerNummerDSME("DSME330", 122);
			FehlerNummerDSME.dsme332 = new FehlerNummerDSME("DSME332", 123);
			FehlerNummerDSME.dsme340 = new FehlerNummerDSME("DSME340", 124);
			FehlerNummerDSME.dsme342 = new FehlerNummerDSME("DSME342", 125);
			FehlerNummerDSME.dsme344 = new FehlerNummerDSME("DSME344", 126);
			FehlerNummerDSME.dsme350 = new FehlerNummerDSME("DSME350", 127);
			FehlerNummerDSME.dsme352 = new FehlerNummerDSME("DSME352", 128);
			FehlerNummerDSME.dsme360 = new FehlerNummerDSME("DSME360", 129);
			FehlerNummerDSME.dsme361 = new FehlerNummerDSME("DSME361", 130);
			FehlerNummerDSME.dsme362 = new FehlerNummerDSME("DSME362", 131);
			FehlerNummerDSME.dsme365 = new FehlerNummerDSME("DSME365", 132);
			FehlerNummerDSME.dsme380 = new FehlerNummerDSME("DSME380", 133);
			FehlerNummerDSME.dsme381 = new FehlerNummerDSME("DSME381", 134);
			FehlerNummerDSME.dsme382 = new FehlerNummerDSME("DSME382", 135);
			FehlerNummerDSME.dsme383 = new FehlerNummerDSME("DSME383", 136);
			FehlerNummerDSME.dsme384 = new FehlerNummerDSME("DSME384", 137);
			FehlerNummerDSME.dsme385 = new FehlerNummerDSME("DSME385", 138);
			FehlerNummerDSME.dsme386 = new FehlerNummerDSME("DSME386", 139);
			FehlerNummerDSME.dsme387 = new FehlerNummerDSME("DSME387", 140);
			FehlerNummerDSME.dsme388 = new FehlerNummerDSME("DSME388", 141);
			FehlerNummerDSME.dsme400 = new FehlerNummerDSME("DSME400", 142);
			FehlerNummerDSME.dsme401 = new FehlerNummerDSME("DSME401", 143);
			FehlerNummerDSME.dsme402 = new FehlerNummerDSME("DSME402", 144);
			// DSME500 gets ordinal 145, directly after DSME402 at 144: ordinals count constants,
			// not the digits in their names.
			FehlerNummerDSME.dsme500 = new FehlerNummerDSME("DSME500", 145);
			FehlerNummerDSME.dsme542 = new FehlerNummerDSME("DSME542", 146);
			FehlerNummerDSME.dsme550 = new FehlerNummerDSME("DSME550", 147);
			FehlerNummerDSME.dsme555 = new FehlerNummerDSME("DSME555", 148);
			FehlerNummerDSME.dsme560 = new FehlerNummerDSME("DSME560", 149);
			FehlerNummerDSME.dsme610 = new FehlerNummerDSME("DSME610", 150);
			FehlerNummerDSME.dsme620 = new FehlerNummerDSME("DSME620", 151);
			FehlerNummerDSME.dsme622 = new FehlerNummerDSME("DSME622", 152);
			FehlerNummerDSME.dsme624 = new FehlerNummerDSME("DSME624", 153);
			FehlerNummerDSME.dsme635 = new FehlerNummerDSME("DSME635", 154);
			FehlerNummerDSME.dsme640 = new FehlerNummerDSME("DSME640", 155);
			// DSME645 gets ordinal 156; the alias DATENSATZ_ID_ZEICHEN_UNGUELTIG returns the
			// object built here.
			FehlerNummerDSME.dsme645 = new FehlerNummerDSME("DSME645", 156);
			FehlerNummerDSME.dsme650 = new FehlerNummerDSME("DSME650", 157);
			FehlerNummerDSME.dsme655 = new FehlerNummerDSME("DSME655", 158);
			FehlerNummerDSME.dsme657 = new FehlerNummerDSME("DSME657", 159);
			FehlerNummerDSME.dsme660 = new FehlerNummerDSME("DSME660", 160);
			FehlerNummerDSME.dsme670 = new FehlerNummerDSME("DSME670", 161);
			// Names jump from DSME670 to DSME910 while ordinals continue from 161 to 162.
			FehlerNummerDSME.dsme910 = new FehlerNummerDSME("DSME910", 162);
			FehlerNummerDSME.dsme920 = new FehlerNummerDSME("DSME920", 163);
			FehlerNummerDSME.dsme922 = new FehlerNummerDSME("DSME922", 164);
			FehlerNummerDSME.dsme930 = new FehlerNummerDSME("DSME930", 165);
			FehlerNummerDSME.dsme931 = new FehlerNummerDSME("DSME931", 166);
			FehlerNummerDSME.dsme932 = new FehlerNummerDSME("DSME932", 167);
			FehlerNummerDSME.dsme933 = new FehlerNummerDSME("DSME933", 168);
			FehlerNummerDSME.dsme934 = new FehlerNummerDSME("DSME934", 169);
			FehlerNummerDSME.dsme935 = new FehlerNummerDSME("DSME935", 170);
			FehlerNummerDSME.dsme936 = new FehlerNummerDSME("DSME936", 171);
			FehlerNummerDSME.dsme937 = new FehlerNummerDSME("DSME937", 172);
			FehlerNummerDSME.dsme938 = new FehlerNummerDSME("DSME938", 173);
			FehlerNummerDSME.dsme939 = new FehlerNummerDSME("DSME939", 174);
			FehlerNummerDSME.dsme940 = new FehlerNummerDSME("DSME940", 175);
			FehlerNummerDSME.dsme941 = new FehlerNummerDSME("DSME941", 176);
			// The last constant takes ordinal 177, so there are 178 constants in all, matching the
			// length of werte.
			FehlerNummerDSME.dsme942 = new FehlerNummerDSME("DSME942", 177);
			// Built only after every field is assigned, because the initializer reads those
			// fields; placed earlier, it would capture null entries. Its order matches ordinals 0
			// to 177, so werte[i].ordinal() equals i.
			FehlerNummerDSME.werte = new FehlerNummerDSME[]
			{
				FehlerNummerDSME.dsmeV01,
				FehlerNummerDSME.dsme004,
				FehlerNummerDSME.dsme010,
				FehlerNummerDSME.dsme020,
				FehlerNummerDSME.dsme022,
				FehlerNummerDSME.dsme030,
				FehlerNummerDSME.dsme032,
				FehlerNummerDSME.dsme040,
				FehlerNummerDSME.dsme042,
				FehlerNummerDSME.dsme050,
				FehlerNummerDSME.dsme052,
				FehlerNummerDSME.dsme054,
				FehlerNummerDSME.dsme056,
				FehlerNummerDSME.dsme058,
				FehlerNummerDSME.dsme060,
				FehlerNummerDSME.dsme062,
				FehlerNummerDSME.dsme070,
				FehlerNummerDSME.dsme072,
				FehlerNummerDSME.dsme080,
				FehlerNummerDSME.dsme082,
				FehlerNummerDSME.dsme084,
				FehlerNummerDSME.dsme085,
				FehlerNummerDSME.dsme086,
				FehlerNummerDSME.dsme088,
				FehlerNummerDSME.dsme089,
				FehlerNummerDSME.dsme090,
				FehlerNummerDSME.dsme092,
				FehlerNummerDSME.dsme096,
				FehlerNummerDSME.dsme099,
				FehlerNummerDSME.dsme100,
				FehlerNummerDSME.dsme101,
				FehlerNummerDSME.dsme102,
				FehlerNummerDSME.dsme104,
				FehlerNummerDSME.dsme106,
				FehlerNummerDSME.dsme108,
				FehlerNummerDSME.dsme110,
				FehlerNummerDSME.dsme112,
				FehlerNummerDSME.dsme120,
				FehlerNummerDSME.dsme122,
				FehlerNummerDSME.dsme124,
				FehlerNummerDSME.dsme132,
				FehlerNummerDSME.dsme140,
				FehlerNummerDSME.dsme141,
				FehlerNummerDSME.dsme142,
				FehlerNummerDSME.dsme143,
				FehlerNummerDSME.dsme144,
				FehlerNummerDSME.dsme146,
				FehlerNummerDSME.dsme148,
				FehlerNummerDSME.dsme150,
				FehlerNummerDSME.dsme154,
				FehlerNummerDSME.dsme155,
				FehlerNummerDSME.dsme159,
				FehlerNummerDSME.dsme160,
				FehlerNummerDSME.dsme161,
				FehlerNummerDSME.dsme168,
				FehlerNummerDSME.dsme169,
				FehlerNummerDSME.dsme170,
				FehlerNummerDSME.dsme171,
				FehlerNummerDSME.dsme172,
				FehlerNummerDSME.dsme174,
				FehlerNummerDSME.dsme176,
				FehlerNummerDSME.dsme190,
				FehlerNummerDSME.dsme195,
				FehlerNummerDSME.dsme200,
				FehlerNummerDSME.dsme202,
				FehlerNummerDSME.dsme204,
				FehlerNummerDSME.dsme205,
				FehlerNummerDSME.dsme208,
				FehlerNummerDSME.dsme209,
				FehlerNummerDSME.dsme210,
				FehlerNummerDSME.dsme212,
				FehlerNummerDSME.dsme216,
				FehlerNummerDSME.dsme218,
				FehlerNummerDSME.dsme222,
				FehlerNummerDSME.dsme226,
				FehlerNummerDSME.dsme228,
				FehlerNummerDSME.dsme229,
				FehlerNummerDSME.dsme230,
				FehlerNummerDSME.dsme231,
				FehlerNummerDSME.dsme232,
				FehlerNummerDSME.dsme233,
				FehlerNummerDSME.dsme234,
				FehlerNummerDSME.dsme235,
				FehlerNummerDSME.dsme236,
				FehlerNummerDSME.dsme237,
				FehlerNummerDSME.dsme238,
				FehlerNummerDSME.dsme239,
				FehlerNummerDSME.dsme240,
				FehlerNummerDSME.dsme241,
				FehlerNummerDSME.dsme242,
				FehlerNummerDSME.dsme243,
				FehlerNummerDSME.dsme244,
				FehlerNummerDSME.dsme245,
				FehlerNummerDSME.dsme246,
				FehlerNummerDSME.dsme247,
				FehlerNummerDSME.dsme248,
				FehlerNummerDSME.dsme249,
				FehlerNummerDSME.dsme250,
				FehlerNummerDSME.dsme251,
				FehlerNummerDSME.dsme252,
				FehlerNummerDSME.dsme253,
				FehlerNummerDSME.dsme254,
				FehlerNummerDSME.dsme260,
				FehlerNummerDSME.dsme264,
				FehlerNummerDSME.dsme270,
				FehlerNummerDSME.dsme274,
				FehlerNummerDSME.dsme280,
				FehlerNummerDSME.dsme284,
				FehlerNummerDSME.dsme290,
				FehlerNummerDSME.dsme294,
				FehlerNummerDSME.dsme300,
				FehlerNummerDSME.dsme302,
				FehlerNummerDSME.dsme304,
				FehlerNummerDSME.dsme316,
				FehlerNummerDSME.dsme318,
				FehlerNummerDSME.dsme320,
				FehlerNummerDSME.dsme322,
				FehlerNummerDSME.dsme324,
				FehlerNummerDSME.dsme325,
				FehlerNummerDSME.dsme326,
				FehlerNummerDSME.dsme327,
				FehlerNummerDSME.dsme328,
				FehlerNummerDSME.dsme330,
				FehlerNummerDSME.dsme332,
				FehlerNummerDSME.dsme340,
				FehlerNummerDSME.dsme342,
				FehlerNummerDSME.dsme344,
				FehlerNummerDSME.dsme350,
				FehlerNummerDSME.dsme352,
				FehlerNummerDSME.dsme360,
				FehlerNummerDSME.dsme361,
				FehlerNummerDSME.dsme362,
				FehlerNummerDSME.dsme365,
				FehlerNummerDSME.dsme380,
				FehlerNummerDSME.dsme381,
				FehlerNummerDSME.dsme382,
				FehlerNummerDSME.dsme383,
				FehlerNummerDSME.dsme384,
				FehlerNummerDSME.dsme385,
				FehlerNummerDSME.dsme386,
				FehlerNummerDSME.dsme387,
				FehlerNummerDSME.dsme388,
				FehlerNummerDSME.dsme400,
				FehlerNummerDSME.dsme401,
				FehlerNummerDSME.dsme402,
				FehlerNummerDSME.dsme500,
				FehlerNummerDSME.dsme542,
				FehlerNummerDSME.dsme550,
				FehlerNummerDSME.dsme555,
				FehlerNummerDSME.dsme560,
				FehlerNummerDSME.dsme610,
				FehlerNummerDSME.dsme620,
				FehlerNummerDSME.dsme622,
				FehlerNummerDSME.dsme624,
				FehlerNummerDSME.dsme635,
				FehlerNummerDSME.dsme640,
				FehlerNummerDSME.dsme645,
				FehlerNummerDSME.dsme650,
				FehlerNummerDSME.dsme655,
				FehlerNummerDSME.dsme657,
				FehlerNummerDSME.dsme660,
				FehlerNummerDSME.dsme670,
				FehlerNummerDSME.dsme910,
				FehlerNummerDSME.dsme920,
				FehlerNummerDSME.dsme922,
				FehlerNummerDSME.dsme930,
				FehlerNummerDSME.dsme931,
				FehlerNummerDSME.dsme932,
				FehlerNummerDSME.dsme933,
				FehlerNummerDSME.dsme934,
				FehlerNummerDSME.dsme935,
				FehlerNummerDSME.dsme936,
				FehlerNummerDSME.dsme937,
				FehlerNummerDSME.dsme938,
				FehlerNummerDSME.dsme939,
				FehlerNummerDSME.dsme940,
				FehlerNummerDSME.dsme941,
				FehlerNummerDSME.dsme942
			};
		}

		// Implements FehlerNummer by returning the Enum name fixed at creation. DSME645 and its
		// alias DATENSATZ_ID_ZEICHEN_UNGUELTIG both return "DSME645", since the alias is the same
		// instance.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(1251)]
		public string getNummer()
		{
			// name() gives the string passed to the constructor, never the name of an alias
			// property.
			return base.name();
		}

		// Instance method that ignores this and delegates to the static valueOf, so code holding
		// any constant through the FehlerNummer interface can resolve another number of this type.
		// For any constant x, x.getValueOf(x.getNummer()) returns x itself, and an unknown name
		// fails as it does in valueOf.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(1256)]
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			// The result is typed as the interface, so a caller that needs FehlerNummerDSME casts
			// it back.
			return FehlerNummerDSME.valueOf(fehlerNummer);
		}

		// A .NET enum that mirrors the Java constants and is hidden from Java. Its members have no
		// explicit values, so C# numbers them 0 to 177 in declaration order, matching the
		// ordinals: __Enum.DSME645 is 156.
		[Serializable, HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Value 0, the same as the ordinal of DSMEV01. The values match the ordinals only
			/// while this list keeps the static constructor's order.
			/// </summary>
			DSMEV01,
			DSME004,
			DSME010,
			DSME020,
			DSME022,
			DSME030,
			DSME032,
			DSME040,
			DSME042,
			DSME050,
			DSME052,
			DSME054,
			DSME056,
			DSME058,
			DSME060,
			DSME062,
			DSME070,
			DSME072,
			DSME080,
			DSME082,
			DSME084,
			DSME085,
			DSME086,
			DSME088,
			DSME089,
			DSME090,
			DSME092,
			DSME096,
			DSME099,
			DSME100,
			DSME101,
			DSME102,
			DSME104,
			DSME106,
			DSME108,
			DSME110,
			DSME112,
			DSME120,
			DSME122,
			DSME124,
			DSME132,
			DSME140,
			DSME141,
			DSME142,
			DSME143,
			DSME144,
			DSME146,
			DSME148,
			DSME150,
			DSME154,
			DSME155,
			DSME159,
			DSME160,
			DSME161,
			DSME168,
			DSME169,
			DSME170,
			DSME171,
			DSME172,
			DSME174,
			DSME176,
			DSME190,
			DSME195,
			DSME200,
			DSME202,
			DSME204,
			DSME205,
			DSME208,
			DSME209,
			DSME210,
			DSME212,
			DSME216,
			DSME218,
			DSME222,
			DSME226,
			DSME228,
			DSME229,
			DSME230,
			DSME231,
			DSME232,
			DSME233,
			DSME234,
			DSME235,
			DSME236,
			DSME237,
			DSME238,
			DSME239,
			DSME240,
			DSME241,
			DSME242,
			DSME243,
			DSME244,
			DSME245,
			DSME246,
			DSME247,
			DSME248,
			DSME249,
			DSME250,
			DSME251,
			DSME252,
			DSME253,
			DSME254,
			DSME260,
			DSME264,
			DSME270,
			DSME274,
			DSME280,
			DSME284,
			DSME290,
			DSME294,
			DSME300,
			DSME302,
			DSME304,
			DSME316,
			DSME318,
			DSME320,
			DSME322,
			DSME324,
			DSME325,
			DSME326,
			DSME327,
			DSME328,
			DSME330,
			DSME332,
			DSME340,
			DSME342,
			DSME344,
			DSME350,
			DSME352,
			DSME360,
			DSME361,
			DSME362,
			DSME365,
			DSME380,
			DSME381,
			DSME382,
			DSME383,
			DSME384,
			DSME385,
			DSME386,
			DSME387,
			DSME388,
			DSME400,
			DSME401,
			DSME402,
			/// <summary>
			/// Value 145, the same as the ordinal passed for DSME500.
			/// </summary>
			DSME500,
			DSME542,
			DSME550,
			DSME555,
			DSME560,
			DSME610,
			DSME620,
			DSME622,
			DSME624,
			DSME635,
			DSME640,
			/// <summary>
			/// Value 156, the same as the ordinal of DSME645 and of its alias.
			/// </summary>
			DSME645,
			DSME650,
			DSME655,
			DSME657,
			DSME660,
			DSME670,
			/// <summary>
			/// Value 162, matching DSME910 even though the names skip from 670 to 910.
			/// </summary>
			DSME910,
			DSME920,
			DSME922,
			DSME930,
			DSME931,
			DSME932,
			DSME933,
			DSME934,
			DSME935,
			DSME936,
			DSME937,
			DSME938,
			DSME939,
			DSME940,
			DSME941,
			/// <summary>
			/// Value 177, the last member, equal to werte.Length minus one.
			/// </summary>
			DSME942
		}
	}
}
