/*
 * Defines the fixed set of field names for the DBKV data block as a closed enumeration built on
 * java.lang.Enum and implementing FeldName. Each constant carries three strings: the constant name
 * passed to the base class, a hyphenated long name from getName and a short code from getKurzName.
 * The values and valueOf methods give lookup over the constants in ordinal order. A few static
 * properties hand out the same instances under other spellings.
 */
using System;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	using FeldName = de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName;
	
	[Serializable]
	public sealed class FeldNameDBKV : java.lang.Enum, FeldName
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FeldNameDBKV BEITRAGSGRUPPE => BEITRAGS_GRUPPE;
		public static FeldNameDBKV KENNZEICHEN_RECHTSKREIS => KENNZ_RECHTSKREIS;
		public static FeldNameDBKV RESERVE_1 => RESERVE1;
		public static FeldNameDBKV RESERVE_2 => RESERVE2;
		public static FeldNameDBKV RESERVE_3 => RESERVE3;
		public static FeldNameDBKV RESERVE_4 => RESERVE4;

		/// <summary>
		/// The second argument is the ordinal and must equal the constant's index in VALUES; it
		/// runs 0 to 14 in declaration order. For example, ZEITRAUM_BEGINN has ordinal 4, getName
		/// gives ZEITRAUM-BEGINN and getKurzName gives ZRBG-KV.
		/// </summary>
		public static readonly FeldNameDBKV KENNUNG = new FeldNameDBKV("KENNUNG", 0, "KENNUNG", "KE");
		public static readonly FeldNameDBKV KENNZ_STORNO = new FeldNameDBKV("KENNZ_STORNO", 1, "KENNZ-STORNO", "KENNZST");
		public static readonly FeldNameDBKV RESERVE1 = new FeldNameDBKV("RESERVE1", 2, "RESERVE1", "RESERVE1");
		public static readonly FeldNameDBKV SV_TAGE = new FeldNameDBKV("SV_TAGE", 3, "SV-TAGE", "SVTG");
		public static readonly FeldNameDBKV ZEITRAUM_BEGINN = new FeldNameDBKV("ZEITRAUM_BEGINN", 4, "ZEITRAUM-BEGINN", "ZRBG-KV");
		public static readonly FeldNameDBKV ZEITRAUM_ENDE = new FeldNameDBKV("ZEITRAUM_ENDE", 5, "ZEITRAUM-ENDE", "ZREN-KV");
		public static readonly FeldNameDBKV RESERVE2 = new FeldNameDBKV("RESERVE2", 6, "RESERVE2", "RESERVE2");
		public static readonly FeldNameDBKV EINMALIGES_ENTGELT = new FeldNameDBKV("EINMALIGES_ENTGELT", 7, "EINMALIGES-ENTGELT", "EZEG");
		public static readonly FeldNameDBKV RESERVE3 = new FeldNameDBKV("RESERVE3", 8, "RESERVE3", "RESERVE3");
		public static readonly FeldNameDBKV BEITRAGS_GRUPPE = new FeldNameDBKV("BEITRAGS_GRUPPE", 9, "BEITRAGS-GRUPPE", "BYGR");
		public static readonly FeldNameDBKV KENNZ_RECHTSKREIS = new FeldNameDBKV("KENNZ_RECHTSKREIS", 10, "KENNZ-RECHTSKREIS", "KENNZRK");
		public static readonly FeldNameDBKV LAUFENDES_ENTGELT_KV = new FeldNameDBKV("LAUFENDES_ENTGELT_KV", 11, "LAUFENDES-ENTGELT-KV", "LFDKV");
		public static readonly FeldNameDBKV LAUFENDES_ENTGELT_RV = new FeldNameDBKV("LAUFENDES_ENTGELT_RV", 12, "LAUFENDES-ENTGELT-RV", "LFDRV");
		public static readonly FeldNameDBKV LAUFENDES_ENTGELT_AV = new FeldNameDBKV("LAUFENDES_ENTGELT_AV", 13, "LAUFENDES-ENTGELT-AV", "LFDAV");
		public static readonly FeldNameDBKV RESERVE4 = new FeldNameDBKV("RESERVE4", 14, "RESERVE4", "RESERVE4");
		
		private string name;
		private string kurzName;
		
		/// <summary>
		/// Static initializers run in textual order, so this array must stay below the constants;
		/// placed above them, it would be filled with nulls.
		/// </summary>
		private static FeldNameDBKV[] VALUES = new FeldNameDBKV[]{KENNUNG, KENNZ_STORNO, RESERVE1, SV_TAGE, ZEITRAUM_BEGINN, ZEITRAUM_ENDE, RESERVE2, EINMALIGES_ENTGELT, RESERVE3, BEITRAGS_GRUPPE, KENNZ_RECHTSKREIS, LAUFENDES_ENTGELT_KV, LAUFENDES_ENTGELT_RV, LAUFENDES_ENTGELT_AV, RESERVE4};
		
		private FeldNameDBKV(string d, int i, string name, string kurzName) : base(d, i)
		{
			this.name = name;
			this.kurzName = kurzName;
		}
				
		public string getName() => this.name;
		
		public string getKurzName() => this.kurzName;
		
		/// <summary>
		/// Returns a fresh copy on each call, so callers cannot reorder or overwrite the shared
		/// VALUES array.
		/// </summary>
		public static FeldNameDBKV[] values() { FeldNameDBKV[] tmp = VALUES; int len = tmp.Length; FeldNameDBKV[] copy = new FeldNameDBKV[len]; Array.Copy(tmp, 0, copy, 0, len); return copy; }
		/// <summary>
		/// Matches the first constructor argument, such as LAUFENDES_ENTGELT_KV, not the hyphenated
		/// name or the short code.
		/// </summary>
		public static FeldNameDBKV valueOf(string str) => (FeldNameDBKV) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDBKV>.Value, str);
	}
}
