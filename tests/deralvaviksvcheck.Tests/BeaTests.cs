/*
 * Checks the BEA header, communication, trailer and contribution records, each once as built and
 * then with a field changed. Header() runs the header check anew each time, and its m_iVFMM and
 * m_bytearrayVoszData feed the later record checks. The DSBE builder sets BvTable's static arrays
 * before building.
 */
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	public class BeaTests
	{
		/// <summary>
		/// Header with receiver 17625773, the same number the DSKO below carries.
		/// </summary>
		private static readonly byte[] Vosz = R("VOSZ", "AGBVD", "12345671", B(7), "17625773", B(7), "20240310", "000001", B(50), "01");

		private static Misc.Return_pfd_svchk_vosz Header() => BeaCheck.pfd_svchk_bea_vosz(1, 0, Vosz, Date);

		[Fact]
		public void Vosz_checks_receiver_is_the_data_office()
		{
			Assert.Equal(0, Header().m_iErrorCount);
			// With 12345676 written at 24 the check returns exactly the one VOSZX35 text.
			Misc.Return_pfd_svchk_vosz v = BeaCheck.pfd_svchk_bea_vosz(1, 0, Put(Vosz, 24, "12345676"), Date);
			Assert.Equal(new[] { "VOSZX35 EMPFAENGERNUMMER nicht die der DASBV" }, v.m_strarrayDbfe);
		}

		[Fact]
		public void Dsko_checks_communication_record()
		{
			byte[] dsko = R("DSKO", "BVBEI", "12345671", B(7), "17625773", B(7), "04", "20240310120000000000", "0", "0", "12345671", B(7), B(7), F("1", 8),
				F("Firma", 30), B(30), B(30), F("12345", 10), F("Ort", 34), B(33), B(9), "M", F("Name", 30), F("0123", 20), B(20), F("a@b.de", 70), B(5));
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(0, BeaCheck.pfd_svchk_bea_dsko(1, 0, dsko, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_iErrorCount);
			Misc.Return_pfd_svchk_ds_ncsz r = BeaCheck.pfd_svchk_bea_dsko(1, 0, Put(dsko, 412, "X"), v.m_iVFMM, v.m_bytearrayVoszData, Date);
			Assert.Equal("DSKO900", Codes(r.m_strarrayDbfe));
		}

		[Fact]
		public void Ncsz_checks_trailer_against_header()
		{
			Misc.Return_pfd_svchk_vosz v = Header();
			// The trailer repeats the checked header data as text. Its count field 00000003 and
			// the last argument of the check are both 3.
			byte[] ncsz = R("NCSZ", S(v.m_bytearrayVoszData), "00000003", "01");
			Assert.Equal(0, BeaCheck.pfd_svchk_bea_ncsz(1, 0, ncsz, v.m_iVFMM, v.m_bytearrayVoszData, Date, 3).m_iErrorCount);
			// AGBVB at 4 must give exactly one error by count; which one is not asserted.
			Misc.Return_pfd_svchk_ds_ncsz r = BeaCheck.pfd_svchk_bea_ncsz(1, 0, Put(ncsz, 4, "AGBVB"), v.m_iVFMM, v.m_bytearrayVoszData, Date, 3);
			Assert.Equal(1, r.m_iErrorCount);
		}

		/// <summary>A DSBE with its DBMI block; the pension scheme 101 (company 12345676) is the test's own table row.</summary>
		private static byte[] Dsbe(string surname, string title, string birth)
		{
			// These are static fields, so the values stay set after the call and are seen by any
			// other code that reads BvTable in the same run. Every call writes the same single
			// row.
			BvTable.m_iBvn = new[] { 101 };
			BvTable.m_iBNR = new[] { 12345676 };
			BvTable.m_bytearrayDummyMnr = new[] { R("10199") };
			string main = string.Concat("DSBE", "04", B(2), B(2), "BVBEI", "12345671", B(7), "17625773", B(7), "20240310120000000000", "0", "0", " ", B(7), B(8), B(32), "00000000000000000000",
				F("Firma", 30), B(30), B(30), B(33), B(9), "12345", F("Ort", 34), B(20), B(15), B(15), B(15), F("101ABC", 17), "202401", "202402", "G", " ", "30", " ", "00300000", "1", " ", "000300000", " ", "00030000", "1", " ", "00001000", "J", "N");
			return R(main, B(447 - main.Length), "DBMI", F("VN1", 20), F(surname, 30), F("Erika", 30), B(20), B(20), F(title, 20), "W", birth);
		}

		/// <summary>
		/// Each failing row changes one member field: a digit in the surname, a doubled dot in the
		/// title, 31 February as birth date, or a birth date in 2030.
		/// </summary>
		[Theory]
		[InlineData("Mustermann", "Dr.", "19800101", "")]
		[InlineData("Mu3stermann", "Dr.", "19800101", "DBMI018")]
		[InlineData("Mustermann", "Dr..", "19800101", "DBMI080")]
		[InlineData("Mustermann", "Dr.", "19800231", "DBMI102")]
		[InlineData("Mustermann", "Dr.", "20300101", "DBMI107")]
		public void Dsbe_checks_contribution_record_and_member(string surname, string title, string birth, string codes)
		{
			Misc.Return_pfd_svchk_vosz v = Header();
			Misc.Return_pfd_svchk_ds_ncsz r = BeaCheck.pfd_svchk_bea_dsbe(1, 0, Dsbe(surname, title, birth), 55, v.m_bytearrayVoszData, Date);
			Assert.Equal(codes, Codes(r.m_strarrayDbfe));
		}
	}
}
