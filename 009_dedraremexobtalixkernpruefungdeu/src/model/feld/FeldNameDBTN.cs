/*
 * Defines the fourteen field names of the DBTN block as a java.lang.Enum subclass implementing
 * FeldName. After KENNUNG and before RESERVE, the constants come in runs that share the suffix SO,
 * IU or U1. Each constant has a long name from getName and a short code from getKurzName. The
 * values method returns a copy of them in ordinal order, and valueOf finds one by its constant
 * name.
 */
using System;

#pragma warning disable 1591

namespace de.draremex.obtalix.kernpruefung.deuev.model.feld
{
	
	using FeldName = de.draremex.obtalix.kernpruefung.deuev.basis.model.FeldName;
	
	[Serializable]
	public sealed class FeldNameDBTN : java.lang.Enum, FeldName
	{
		// Names the callers use for these constants: the names other builds gave them.
		public static FeldNameDBTN INSOLVENZ_GELD => INSOLVENZGELD;

		/// <summary>
		/// Ordinals run 0 to 13 and must equal each constant's index in VALUES. RESERVE, last at
		/// 13, is the only constant whose long name and short code are both the same word.
		/// </summary>
		public static readonly FeldNameDBTN KENNUNG = new FeldNameDBTN("KENNUNG", 0, "KENNUNG", "KE");
		public static readonly FeldNameDBTN SOFORTMELDEPFLICHT = new FeldNameDBTN("SOFORTMELDEPFLICHT", 1, "SOFORTMELDEPFLICHT", "SOFOPFL");
		public static readonly FeldNameDBTN ENTSCHEIDUNG_SO = new FeldNameDBTN("ENTSCHEIDUNG_SO", 2, "EINTSCHEIDUNG-SO", "DATENTSO");
		public static readonly FeldNameDBTN GUELTIGKEIT_SO = new FeldNameDBTN("GUELTIGKEIT_SO", 3, "GUELTIGKEIT-SO", "GUELTSO");
		public static readonly FeldNameDBTN KK_ENTSCHEIDUNG_SO = new FeldNameDBTN("KK_ENTSCHEIDUNG_SO", 4, "KK-ENTSCHEIDUNG-SO", "BBNRENTSO");
		public static readonly FeldNameDBTN INSOLVENZGELD = new FeldNameDBTN("INSOLVENZGELD", 5, "INSOLVENZGELD", "INSOLVUPFL");
		public static readonly FeldNameDBTN ENTSCHEIDUNG_IU = new FeldNameDBTN("ENTSCHEIDUNG_IU", 6, "ENTSCHEIDUNG-IU", "DATENTIU");
		public static readonly FeldNameDBTN GUELTIGKEIT_IU = new FeldNameDBTN("GUELTIGKEIT_IU", 7, "GUELTIGKEIT-IU", "GUELTIU");
		public static readonly FeldNameDBTN KK_ENTSCHEIDUNG_IU = new FeldNameDBTN("KK_ENTSCHEIDUNG_IU", 8, "KK-ENTSCHEIDUNG-IU", "BBNRENTIU");
		public static readonly FeldNameDBTN UMLAGEPFLICHT_U1 = new FeldNameDBTN("UMLAGEPFLICHT_U1", 9, "UMLAGEPFLICHT-U1", "U1PFL");
		public static readonly FeldNameDBTN DATUM_ENTSCHEIDUNG_U1 = new FeldNameDBTN("DATUM_ENTSCHEIDUNG_U1", 10, "DATUM-ENTSCHEIDUNG-U1", "DATENTU1");
		public static readonly FeldNameDBTN GUELTIGKEIT_U1 = new FeldNameDBTN("GUELTIGKEIT_U1", 11, "GUELTIGKEIT-U1", "GUELTU1");
		public static readonly FeldNameDBTN KK_ENTSCHEIDUNG_U1 = new FeldNameDBTN("KK_ENTSCHEIDUNG_U1", 12, "KK-ENTSCHEIDUNG-U1", "BBNRENTU1");
		public static readonly FeldNameDBTN RESERVE = new FeldNameDBTN("RESERVE", 13, "RESERVE", "RESERVE");
		
		private string name;
		private string kurzName;
		
		/// <summary>
		/// This array is declared after the constants so they are already set when it is built.
		/// </summary>
		private static FeldNameDBTN[] VALUES = new FeldNameDBTN[]{KENNUNG, SOFORTMELDEPFLICHT, ENTSCHEIDUNG_SO, GUELTIGKEIT_SO, KK_ENTSCHEIDUNG_SO, INSOLVENZGELD, ENTSCHEIDUNG_IU, GUELTIGKEIT_IU, KK_ENTSCHEIDUNG_IU, UMLAGEPFLICHT_U1, DATUM_ENTSCHEIDUNG_U1, GUELTIGKEIT_U1, KK_ENTSCHEIDUNG_U1, RESERVE};
		
		/// <summary>
		/// Here n becomes the value of getName and kN the value of getKurzName, while d and i go to
		/// the base class as constant name and ordinal.
		/// </summary>
		private FeldNameDBTN(string d, int i, string n, string kN) : base(d, i)
		{
			name = n;
			kurzName = kN;
		}
		
		public string getName() => this.name;
		
		public string getKurzName() => this.kurzName;
		
		/// <summary>
		/// Copies VALUES so the shared array stays unchanged whatever the caller does with the
		/// result.
		/// </summary>
		public static FeldNameDBTN[] values() { FeldNameDBTN[] tmp = VALUES; int len = tmp.Length; FeldNameDBTN[] copy = new FeldNameDBTN[len]; Array.Copy(tmp, 0, copy, 0, len); return copy; }
		public static FeldNameDBTN valueOf(string str) => (FeldNameDBTN) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<FeldNameDBTN>.Value, str);
	}
}
