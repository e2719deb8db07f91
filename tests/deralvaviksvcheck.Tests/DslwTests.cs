using System.Collections.Generic;
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// EEL DSLW, a wage certificate for a benefit (reason 51, with the DBNA, DBAN and DBBE blocks),
	/// in each layout version on a processing date of its window.
	/// </summary>
	public class DslwTests
	{
		private static readonly Dictionary<string, string> Dates = new Dictionary<string, string>
		{
			["05"] = "20100315120000", ["06"] = "20130315120000", ["07"] = "20150315120000", ["08"] = "20170315120000", ["09"] = "20240315120000",
		};

		private static string Main(string version)
		{
			string front = string.Concat("DSLW", "LEIST", "12345671", B(7), "12345671", B(7), version, Dates[version].Substring(0, 8), "120000000000", "0", "0", "12150380A128", "19800315", "12345671", B(7));
			switch (version)
			{
				case "05":
					return string.Concat(front, B(20), "12345671", B(27), B(15), "M", F("Name", 30), F("0301234", 20), B(20), "N", "  ", "51", "N", "JJNNNNNNNNNNNJNN");
				case "06":
					return string.Concat(front, B(40), "12345676", B(27), B(15), B(11), "M", F("Name", 30), F("0301234", 20), B(20), "N", " ", "51", "N", "JJNNNNNNNNNNNJNNN");
				default:
					return string.Concat(front, F("AZ", 32), "AZ12345", "12345678", "00000000000000000000", version == "08" ? "00" : B(2), "12345676", B(7), B(15), "N", "51", "N", "JJNNNNNNNNNNJNNN", version == "08" ? "JN" : "NN");
			}
		}

		private static byte[] Dslw(string version)
		{
			string blocks = string.Concat(string.Concat("DBNA", F("Mustermann", 30), F("Erika", 30), B(61)), string.Concat("DBAN", "D  ", F("10115", 10), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), B(40)), "DBBE", "20100101", "00010000", "00005000");
			// Version 8 before July 2018 also carries the contact person (DBAP).
			string dbap = version == "08" ? string.Concat("DBAP", "W", F("Mustermann", 30), F("0301234", 20), B(20), F("a@b.de", 70), F("Firma", 30), B(60), F("10115", 10), F("Berlin", 34)).PadRight(321) : "";
			return R(Main(version), blocks, dbap);
		}

		[Theory]
		[InlineData("05", 0, "", "")]
		[InlineData("06", 0, "", "")]
		[InlineData("08", 0, "", "")]
		[InlineData("09", 0, "", "")]
		[InlineData("09", 61, "1", "DSLW063")]
		[InlineData("09", 219 + 125 + 133 + 20, "00019000", "DBBE041")]
		[InlineData("06", 39, "09", "DSLW041")]
		public void Wage_certificate_versions(string version, int pos, string text, string codes)
		{
			string date = Dates[version];
			Misc.Return_pfd_svchk_vosz v = EelCheck.pfd_svchk_eel_vosz(1, 0, R("VOSZ", "AGEEL", "12345671", B(7), "12345676", B(7), date.Substring(0, 8), "000001", B(50), "01"), date);
			Misc.Return_pfd_svchk_ds_ncsz r = EelCheck.pfd_svchk_eel_dslw(1, 0, Put(Dslw(version), pos, text), v.m_iVFMM, v.m_bytearrayVoszData, date);
			Assert.Equal(codes, Codes(r.m_strarrayDbfe));
		}

		/// <summary>
		/// From version 7 on the blocks have their later lengths: a version 9 certificate of
		/// reason 3 ends with a DBSF of 58 bytes.
		/// </summary>
		[Theory]
		[InlineData(58, "")]
		[InlineData(57, "DBSF910")]
		public void Blocks_from_version_7_on(int dbsfLength, string codes)
		{
			Assert.Equal(codes, Codes(Certificate("09", "03", "JJNNNNNNNJNNNNJNNN", "DBMU".PadRight(214) + "DBSF".PadRight(dbsfLength))));
		}

		/// <summary>
		/// Version 7 (2015), reason 2 with its period block DBFR in the older form (11 bytes and
		/// 8 per period, all periods before 2015) and the contact person DBAP.
		/// </summary>
		[Theory]
		[InlineData("20141201", "")]
		[InlineData("20150101", "DSLW193")]
		public void Version_7_periods(string period, string codes)
		{
			Assert.Equal(codes, Codes(Certificate("07", "02", "JJNNNNNJNNNNNNNNJN", string.Concat("DBFR", "01", "0", "00", "01", period))));
		}

		/// <summary>
		/// Version 7's DBMU is 216 bytes: the DBSF after it is found.
		/// </summary>
		[Fact]
		public void Version_7_steps_over_its_blocks()
		{
			Assert.Equal("", Codes(Certificate("07", "03", "JJNNNNNNNJNNNNJNJN", "DBMU".PadRight(216) + "DBSF".PadRight(58))));
		}

		/// <summary>
		/// A certificate cut short after the first 5 bytes of the first name, as flag 1 allows:
		/// the name reads as padded with blanks where it is compared with a family name of the
		/// same letters and where vfmm 6 needs 2 letters; the check stops at the missing DBAN.
		/// </summary>
		[Theory]
		[InlineData(1, "Erika")]
		[InlineData(6, "Mustermann")]
		public void Short_name_allowed_by_the_flag(int vfmm, string familyName)
		{
			string date = Dates["09"], dslw = S(Dslw("09")).Replace(F("Mustermann", 30), F(familyName, 30));
			Misc.Return_pfd_svchk_vosz v = EelCheck.pfd_svchk_eel_vosz(1, 0, R("VOSZ", "AGEEL", "12345671", B(7), "12345676", B(7), date.Substring(0, 8), "000001", B(50), "01"), date);
			Assert.Equal("DSLW222", Codes(EelCheck.pfd_svchk_eel_dslw(1, 1, R(dslw.Substring(0, dslw.IndexOf("DBNA") + 4 + 30 + 5)), vfmm, v.m_bytearrayVoszData, date).m_strarrayDbfe));
		}

		/// <summary>
		/// A certificate of versions 7 to 9 with its name and address blocks, the given blocks
		/// and, before July 2018, the contact person DBAP.
		/// </summary>
		private static string[] Certificate(string version, string reason, string flags, string blocks)
		{
			string main = Main(version).Substring(0, 198) + reason + "N" + flags;
			string dbap = version == "09" ? "" : string.Concat("DBAP", "W", F("Mustermann", 30), F("0301234", 20), B(20), F("a@b.de", 70), F("Firma", 30), B(60), F("10115", 10), F("Berlin", 34)).PadRight(321);
			byte[] data = R(main, string.Concat("DBNA", F("Mustermann", 30), F("Erika", 30), B(61)), string.Concat("DBAN", "D  ", F("10115", 10), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), B(40)), blocks, dbap);
			string date = Dates[version];
			Misc.Return_pfd_svchk_vosz v = EelCheck.pfd_svchk_eel_vosz(1, 0, R("VOSZ", "AGEEL", "12345671", B(7), "12345676", B(7), date.Substring(0, 8), "000001", B(50), "01"), date);
			return EelCheck.pfd_svchk_eel_dslw(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, date).m_strarrayDbfe;
		}
	}
}
