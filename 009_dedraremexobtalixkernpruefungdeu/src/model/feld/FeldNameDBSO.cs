/*
 * Lists the three field names of the DBSO block as a java.lang.Enum subclass implementing
 * FeldName, each with a hyphenated long name and a short code. Two static aliases return existing
 * constants under spellings equal to their short codes.
 */
using System;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	using FeldName = de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName;
	
	[Serializable]
	public sealed class FeldNameDBSO : java.lang.Enum, FeldName
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FeldNameDBSO KENNZSTSO => KENNZ_STORNO_SOFORT;
		public static FeldNameDBSO ZRGBSO => ZEITRAUM_BEGINN_SOFORT;

		public static readonly FeldNameDBSO KENNUNG = new FeldNameDBSO("KENNUNG", 0, "KENNUNG", "KE");
		public static readonly FeldNameDBSO KENNZ_STORNO_SOFORT = new FeldNameDBSO("KENNZ_STORNO_SOFORT", 1, "KENNZ-STORNO-SOFORT", "KENNZSTSO");
		public static readonly FeldNameDBSO ZEITRAUM_BEGINN_SOFORT = new FeldNameDBSO("ZEITRAUM_BEGINN_SOFORT", 2, "ZEITRAUM-BEGINN-SOFORT", "ZRGBSO");
		
		private string name;
		private string kurzName;
		
		/// <summary>
		/// This array must stay after the constants, because static initializers run in order. The
		/// aliases are left out, so values yields exactly three entries.
		/// </summary>
		private static FeldNameDBSO[] VALUES = new FeldNameDBSO[]{KENNUNG, KENNZ_STORNO_SOFORT, ZEITRAUM_BEGINN_SOFORT};
		
		private FeldNameDBSO(string d, int i, string name, string kurzName) : base(d, i)
		{
			this.name = name;
			this.kurzName = kurzName;
		}
		
				
		public string getName() => this.name;
		
		public string getKurzName() => this.kurzName;
		
		/// <summary>
		/// The copy keeps the shared array unchanged whatever the caller does with the result.
		/// </summary>
		public static FeldNameDBSO[] values() { FeldNameDBSO[] tmp = VALUES; int len = tmp.Length; FeldNameDBSO[] copy = new FeldNameDBSO[len]; Array.Copy(tmp, 0, copy, 0, len); return copy; }
		public static FeldNameDBSO valueOf(string str) => (FeldNameDBSO) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDBSO>.Value, str);
	}
}
