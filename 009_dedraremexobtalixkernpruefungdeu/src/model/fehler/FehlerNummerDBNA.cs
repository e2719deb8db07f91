/*
 * Defines a closed set of 41 error-number constants, DBNA001 through DBNA092 with gaps, as a
 * Java-style enum that also implements the FehlerNummer interface. The static constructor creates
 * each instance once, using its number text as the name and its position as the ordinal, then
 * records all of them in allValues. values() hands out a copy of that list. valueOf looks up a
 * constant by text, getValueOf offers the same lookup through the interface, and getNummer turns a
 * constant back into its text. The descriptive aliases and the numbered DBNA properties read the
 * same static fields, and the nested __Enum repeats the names in the same order.
 */
using System;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	/// <summary>
	/// The constructor is private, so the only instances are the 41 built in the static
	/// constructor. Constants can therefore be compared by reference, and VORNAME_FEHLT == DBNA028
	/// holds.
	/// </summary>
	[Serializable]
	public sealed class FehlerNummerDBNA : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FehlerNummerDBNA NAMENSZUSATZ_KEIN_BUCHSTABE_AM_ANFANG => DBNA066;
		public static FehlerNummerDBNA NAMENSZUSATZ_MEHRFACH_GLEICHES_SONDERZEICHEN => DBNA060;
		public static FehlerNummerDBNA NAMENSZUSATZ_NICHT_ALPHA => DBNA064;
		public static FehlerNummerDBNA NAMENSZUSATZ_NICHT_IN_WERTELISTE => DBNA070;
		public static FehlerNummerDBNA NAMENSZUSATZ_NICHT_ZWEI_BUCHSTABEN_SILGE => DBNA068;
		/// <summary>
		/// The TITEL aliases cover DBNA080 to DBNA089. Each constant in that range has exactly one
		/// alias, and no two aliases in this file share a target.
		/// </summary>
		public static FehlerNummerDBNA TITEL_BEGINNT_NICHT_MIT_BUCHSTABE => DBNA086;
		public static FehlerNummerDBNA TITEL_DREI_GLEICHE_ANFANGSBUCHSTABEN => DBNA081;
		public static FehlerNummerDBNA TITEL_ENDET_NICHT_MIT_BUCHSTABE_ODER_ZEICHEN => DBNA089;
		public static FehlerNummerDBNA TITEL_LEERZEICHEN_AM_BINDESTRICH => DBNA082;
		public static FehlerNummerDBNA TITEL_MEHRFACH_GLEICHES_SONDER_ODER_LEERZEICHEN => DBNA080;
		public static FehlerNummerDBNA TITEL_PUNKT_OHNE_BUCHSTABEN => DBNA088;
		public static FehlerNummerDBNA TITEL_UNZULAESSIGE_ZEICHEN => DBNA084;
		/// <summary>
		/// The VORNAME aliases map onto all eleven constants from DBNA028 to DBNA039. For example,
		/// VORNAME_FEHLT resolves to the instance whose getNummer() returns "DBNA028".
		/// </summary>
		public static FehlerNummerDBNA VORNAME_ANSCHLIESSEND_KEIN_BUCHSTABE => DBNA036;
		public static FehlerNummerDBNA VORNAME_FEHLT => DBNA028;
		public static FehlerNummerDBNA VORNAME_FEHLT_AUCH_ZURECHT_NICHT_VORHANDEN => DBNA035;
		public static FehlerNummerDBNA VORNAME_FEHLT_OHNE_ANGABE_GRUND => DBNA029;
		public static FehlerNummerDBNA VORNAME_FEHLT_ZURECHT_NICHT_VORHANDEN_NACHNAME_VORHANDEN => DBNA039;
		public static FehlerNummerDBNA VORNAME_LANG_GENUG_WIEDERHOLUNG => DBNA031;
		public static FehlerNummerDBNA VORNAME_MEHRFACH_GLEICHES_SONDERZEICHEN => DBNA030;
		public static FehlerNummerDBNA VORNAME_NACH_BINDESTRICH_NICHT_LEER => DBNA032;
		public static FehlerNummerDBNA VORNAME_NICHT_ALPHA => DBNA034;
		public static FehlerNummerDBNA VORNAME_TEILWEISE_LEER => DBNA038;
		public static FehlerNummerDBNA VORNAME_ZURECHT_NICHT_VORHANDEN_UNGUELTIG => DBNA037;
		/// <summary>
		/// The VORSATZWORT aliases take DBNA040 to DBNA050. Of the 41 constants, 28 have an alias.
		/// DBNA001 to DBNA022, DBNA090 and DBNA092 are reachable only through their numbered
		/// properties, the fields, values() or valueOf.
		/// </summary>
		public static FehlerNummerDBNA VORSATZWORT_BEGINNT_NICHT_MIT_BUCHSTABE => DBNA046;
		public static FehlerNummerDBNA VORSATZWORT_MEHRFACH_GLEICHES_SONDER_ODER_LEERZEICHEN => DBNA040;
		public static FehlerNummerDBNA VORSATZWORT_NICHT_IN_LISTE => DBNA050;
		public static FehlerNummerDBNA VORSATZWORT_PUNKT_OHNE_BUCHSTABEN => DBNA048;
		public static FehlerNummerDBNA VORSATZWORT_UNZULAESSIGE_ZEICHEN => DBNA044;

		/// <summary>
		/// These are the backing fields, one per constant, assigned in the static constructor. The
		/// DBNA properties, the aliases and values() all hand out these same objects.
		/// </summary>
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna001;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna005;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna010;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna011;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna012;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna014;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna015;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna018;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna020;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna021;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna022;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna028;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna029;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna030;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna031;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna032;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna034;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna035;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna036;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna037;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna038;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna039;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna040;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna044;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna046;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna048;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna050;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna060;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna064;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna066;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna068;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna070;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna080;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna081;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna082;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna084;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna086;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna088;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna089;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna090;
		internal static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA dbna092;
		/// <summary>
		/// The master list is kept in ordinal order: index i holds the constant created with
		/// ordinal i, so index 11 holds dbna028. It is private and never returned directly, so
		/// outside code cannot change its contents.
		/// </summary>
		private static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA[] allValues;

		/// <summary>
		/// Runs before the first use of any static member, so every property, alias and values()
		/// sees fully built constants. The fields must be assigned before allValues is built from
		/// them; otherwise the array would capture nulls.
		/// </summary>
		static FehlerNummerDBNA()
		{
			// Each name string is exactly the constant's number, which getNummer returns and
			// valueOf matches. The second argument is the ordinal, counting up by one from 0 in
			// listing order.
			dbna001 = new FehlerNummerDBNA("DBNA001", 0);
			dbna005 = new FehlerNummerDBNA("DBNA005", 1);
			dbna010 = new FehlerNummerDBNA("DBNA010", 2);
			dbna011 = new FehlerNummerDBNA("DBNA011", 3);
			dbna012 = new FehlerNummerDBNA("DBNA012", 4);
			dbna014 = new FehlerNummerDBNA("DBNA014", 5);
			dbna015 = new FehlerNummerDBNA("DBNA015", 6);
			dbna018 = new FehlerNummerDBNA("DBNA018", 7);
			dbna020 = new FehlerNummerDBNA("DBNA020", 8);
			dbna021 = new FehlerNummerDBNA("DBNA021", 9);
			dbna022 = new FehlerNummerDBNA("DBNA022", 10);
			// Ordinals are positions, not the numbers in the names. DBNA028 gets ordinal 11
			// because it is the twelfth constant, so the gap from 023 to 027 leaves no hole in the
			// ordinals.
			dbna028 = new FehlerNummerDBNA("DBNA028", 11);
			dbna029 = new FehlerNummerDBNA("DBNA029", 12);
			dbna030 = new FehlerNummerDBNA("DBNA030", 13);
			dbna031 = new FehlerNummerDBNA("DBNA031", 14);
			dbna032 = new FehlerNummerDBNA("DBNA032", 15);
			dbna034 = new FehlerNummerDBNA("DBNA034", 16);
			dbna035 = new FehlerNummerDBNA("DBNA035", 17);
			dbna036 = new FehlerNummerDBNA("DBNA036", 18);
			dbna037 = new FehlerNummerDBNA("DBNA037", 19);
			dbna038 = new FehlerNummerDBNA("DBNA038", 20);
			dbna039 = new FehlerNummerDBNA("DBNA039", 21);
			dbna040 = new FehlerNummerDBNA("DBNA040", 22);
			dbna044 = new FehlerNummerDBNA("DBNA044", 23);
			dbna046 = new FehlerNummerDBNA("DBNA046", 24);
			dbna048 = new FehlerNummerDBNA("DBNA048", 25);
			dbna050 = new FehlerNummerDBNA("DBNA050", 26);
			dbna060 = new FehlerNummerDBNA("DBNA060", 27);
			dbna064 = new FehlerNummerDBNA("DBNA064", 28);
			dbna066 = new FehlerNummerDBNA("DBNA066", 29);
			dbna068 = new FehlerNummerDBNA("DBNA068", 30);
			dbna070 = new FehlerNummerDBNA("DBNA070", 31);
			dbna080 = new FehlerNummerDBNA("DBNA080", 32);
			dbna081 = new FehlerNummerDBNA("DBNA081", 33);
			dbna082 = new FehlerNummerDBNA("DBNA082", 34);
			dbna084 = new FehlerNummerDBNA("DBNA084", 35);
			dbna086 = new FehlerNummerDBNA("DBNA086", 36);
			dbna088 = new FehlerNummerDBNA("DBNA088", 37);
			dbna089 = new FehlerNummerDBNA("DBNA089", 38);
			// DBNA092 comes last with ordinal 40, giving 41 constants. Adding a constant needs a
			// field, a line here with the next ordinal, an entry in allValues at that index, a
			// property and a matching __Enum member.
			dbna090 = new FehlerNummerDBNA("DBNA090", 39);
			dbna092 = new FehlerNummerDBNA("DBNA092", 40);
			// Entries follow the same order as the ordinals above. A mismatch would make
			// values()[i] differ from the constant whose ordinal is i.
			allValues = new FehlerNummerDBNA[]
			{
				dbna001, dbna005, dbna010, dbna011, dbna012, dbna014, dbna015, dbna018, dbna020, dbna021,
				dbna022, dbna028, dbna029, dbna030, dbna031, dbna032, dbna034, dbna035, dbna036, dbna037,
				dbna038, dbna039, dbna040, dbna044, dbna046, dbna048, dbna050, dbna060, dbna064, dbna066,
				dbna068, dbna070, dbna080, dbna081, dbna082, dbna084, dbna086, dbna088, dbna089, dbna090,
				dbna092
			};
		}

		/// <summary>
		/// Passes the name and ordinal straight to java.lang.Enum, which keeps them for name() and
		/// ordinal().
		/// </summary>
		private FehlerNummerDBNA(string name, int ordinal) : base(name, ordinal)
		{
		}

		/// <summary>
		/// Finds a constant by exact, case-sensitive name through java.lang.Enum.valueOf. "DBNA028"
		/// yields the DBNA028 constant. Under the Java enum contract, "dbna028" or "DBNA027" raises
		/// IllegalArgumentException, and null raises NullPointerException.
		/// </summary>
		public static FehlerNummerDBNA valueOf(string str)
		{
			// The class literal for this type tells Enum.valueOf which set of constants to search.
			// The result comes back typed as the base enum, so it needs the cast.
			return (FehlerNummerDBNA)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<FehlerNummerDBNA>.Value, str);
		}

		public static FehlerNummerDBNA[] values()
		{
			// Clone makes a shallow copy on each call. Callers may reorder or overwrite the
			// returned array without touching allValues, while the elements stay the shared
			// constant instances.
			return (FehlerNummerDBNA[])allValues.Clone();
		}

		/// <summary>
		/// Returns the constant's number text, which is its enum name: "DBNA089" for
		/// TITEL_ENDET_NICHT_MIT_BUCHSTABE_ODER_ZEICHEN. Alias names never appear here, and
		/// valueOf(x.getNummer()) returns x for every constant.
		/// </summary>
		public string getNummer()
		{
			return base.name();
		}

		/// <summary>
		/// Interface-level form of valueOf. The receiver is not used, so every constant gives the
		/// same answer, and code holding only a FehlerNummer can turn text into a constant of this
		/// type. Unknown or null text fails just as it does in valueOf.
		/// </summary>
		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			return valueOf(fehlerNummer);
		}

		/// <summary>
		/// Each numbered accessor returns its backing field. Because it is a static member, reading
		/// it first runs the static constructor, so the field is already assigned.
		/// </summary>
		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA001
		{
			// HideFromJava from IKVM.Attributes marks this getter as kept out of the type's
			// Java-facing members.
			[HideFromJava]
			get
			{
				return dbna001;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA005
		{
			[HideFromJava]
			get
			{
				return dbna005;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA010
		{
			[HideFromJava]
			get
			{
				return dbna010;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA011
		{
			[HideFromJava]
			get
			{
				return dbna011;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA012
		{
			[HideFromJava]
			get
			{
				return dbna012;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA014
		{
			[HideFromJava]
			get
			{
				return dbna014;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA015
		{
			[HideFromJava]
			get
			{
				return dbna015;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA018
		{
			[HideFromJava]
			get
			{
				return dbna018;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA020
		{
			[HideFromJava]
			get
			{
				return dbna020;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA021
		{
			[HideFromJava]
			get
			{
				return dbna021;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA022
		{
			[HideFromJava]
			get
			{
				return dbna022;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA028
		{
			[HideFromJava]
			get
			{
				return dbna028;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA029
		{
			[HideFromJava]
			get
			{
				return dbna029;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA030
		{
			[HideFromJava]
			get
			{
				return dbna030;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA031
		{
			[HideFromJava]
			get
			{
				return dbna031;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA032
		{
			[HideFromJava]
			get
			{
				return dbna032;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA034
		{
			[HideFromJava]
			get
			{
				return dbna034;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA035
		{
			[HideFromJava]
			get
			{
				return dbna035;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA036
		{
			[HideFromJava]
			get
			{
				return dbna036;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA037
		{
			[HideFromJava]
			get
			{
				return dbna037;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA038
		{
			[HideFromJava]
			get
			{
				return dbna038;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA039
		{
			[HideFromJava]
			get
			{
				return dbna039;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA040
		{
			[HideFromJava]
			get
			{
				return dbna040;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA044
		{
			[HideFromJava]
			get
			{
				return dbna044;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA046
		{
			[HideFromJava]
			get
			{
				return dbna046;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA048
		{
			[HideFromJava]
			get
			{
				return dbna048;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA050
		{
			[HideFromJava]
			get
			{
				return dbna050;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA060
		{
			[HideFromJava]
			get
			{
				return dbna060;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA064
		{
			[HideFromJava]
			get
			{
				return dbna064;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA066
		{
			[HideFromJava]
			get
			{
				return dbna066;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA068
		{
			[HideFromJava]
			get
			{
				return dbna068;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA070
		{
			[HideFromJava]
			get
			{
				return dbna070;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA080
		{
			[HideFromJava]
			get
			{
				return dbna080;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA081
		{
			[HideFromJava]
			get
			{
				return dbna081;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA082
		{
			[HideFromJava]
			get
			{
				return dbna082;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA084
		{
			[HideFromJava]
			get
			{
				return dbna084;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA086
		{
			[HideFromJava]
			get
			{
				return dbna086;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA088
		{
			[HideFromJava]
			get
			{
				return dbna088;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA089
		{
			[HideFromJava]
			get
			{
				return dbna089;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA090
		{
			[HideFromJava]
			get
			{
				return dbna090;
			}
		}

		public static global::de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBNA DBNA092
		{
			[HideFromJava]
			get
			{
				return dbna092;
			}
		}

		/// <summary>
		/// A plain .NET enum repeating the 41 names in the same order. Each member's integer value
		/// therefore equals the ordinal of the same-named constant: (int)__Enum.DBNA028 is 11.
		/// Nothing here converts between the two, so both lists must be edited together.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Members carry no explicit values and start at 0, matching dbna001's ordinal.
			/// Inserting a member in the middle would shift the value of every later member.
			/// </summary>
			DBNA001,
			DBNA005,
			DBNA010,
			DBNA011,
			DBNA012,
			DBNA014,
			DBNA015,
			DBNA018,
			DBNA020,
			DBNA021,
			DBNA022,
			DBNA028,
			DBNA029,
			DBNA030,
			DBNA031,
			DBNA032,
			DBNA034,
			DBNA035,
			DBNA036,
			DBNA037,
			DBNA038,
			DBNA039,
			DBNA040,
			DBNA044,
			DBNA046,
			DBNA048,
			DBNA050,
			DBNA060,
			DBNA064,
			DBNA066,
			DBNA068,
			DBNA070,
			DBNA080,
			DBNA081,
			DBNA082,
			DBNA084,
			DBNA086,
			DBNA088,
			DBNA089,
			DBNA090,
			/// <summary>
			/// The last member has value 40, the same as dbna092's ordinal.
			/// </summary>
			DBNA092
		}
	}
}
