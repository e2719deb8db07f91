/*
 * Defines the two DBSV error numbers as a Java-style enum that implements FehlerNummer, built the
 * same way as FehlerNummerDBKA. The static constructor creates DBSV001 with ordinal 0 and DBSV010
 * with ordinal 1 and stores them in allValues, which valueOf and values then read.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using IKVM.Runtime;

#pragma warning disable 109

namespace de.draremex.obtalix.kernpruefung.deuev.model.fehler
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lde/draremex/obtalix/kernpruefung/deuev/model/fehler/FehlerNummerDBSV;>;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Implements(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer" })]
	public sealed class FehlerNummerDBSV : global::java.lang.Enum, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer
	{
		internal static FehlerNummerDBSV dbsv001;
		internal static FehlerNummerDBSV dbsv010;

		private static FehlerNummerDBSV[] allValues;

		static FehlerNummerDBSV()
		{
			dbsv001 = new FehlerNummerDBSV("DBSV001", 0);
			dbsv010 = new FehlerNummerDBSV("DBSV010", 1);
			// Filled after both fields are set, so it holds no nulls; each index equals the
			// ordinal, so allValues[1] is DBSV010.
			allValues = new FehlerNummerDBSV[] { dbsv001, dbsv010 };
		}

		private FehlerNummerDBSV(string name, int ordinal) : base(name, ordinal)
		{
		}

		public static FehlerNummerDBSV valueOf(string str)
		{
			return (FehlerNummerDBSV)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<FehlerNummerDBSV>.Value, str);
		}

		public static FehlerNummerDBSV[] values()
		{
			// Returns a new array on each call, so the shared allValues stays unchanged.
			FehlerNummerDBSV[] copy = new FehlerNummerDBSV[allValues.Length];
			Array.Copy(allValues, copy, allValues.Length);
			return copy;
		}

		public string getNummer()
		{
			return name();
		}

		public global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer getValueOf(string fehlerNummer)
		{
			// Resolves only DBSV names: "DBSV010" returns dbsv010, while a DBKA name makes valueOf
			// throw.
			return valueOf(fehlerNummer);
		}

		public static FehlerNummerDBSV DBSV001 { [HideFromJava] get { return dbsv001; } }
		public static FehlerNummerDBSV DBSV010 { [HideFromJava] get { return dbsv010; } }

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			DBSV001 = 0,
			DBSV010 = 1,
		}
	}
}
