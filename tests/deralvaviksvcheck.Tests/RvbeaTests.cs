/*
 * Checks the rvBEA records against one shared VOSX header: Header reruns ValidateVosRecord for
 * each test, and its m_iVFMM and data are passed to every record check after it. Each test builds
 * one valid record, expects no errors, then overwrites one field at an offset traced from the
 * builder and compares the error codes or full texts. The DXAR theory varies only the insurance
 * number to reach each of its error codes.
 */
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	public class RvbeaTests
	{
		/// <summary>
		/// VOSX with version "010000", procedure "ARV" at offset 10, sender and receiver numbers, a
		/// 20-digit timestamp, a sequence number and 100 trailing blanks.
		/// </summary>
		private static readonly byte[] Vosx = R("VOSX", "010000", "ARV", "  ", "12345671", B(7), "66667777", B(7), "20240310120000000000", "000001", B(100));

		private static Misc.Return_pfd_svchk_vosz Header() => RvbeaCheck.ValidateVosRecord(1, 0, Vosx, Date);

		private const string Vsnr = "12150380A128";

		[Fact]
		public void Vosx_checks_header_direction_and_numbers()
		{
			Assert.Equal(0, Header().m_iErrorCount);
			// "XYZ" at offset 10 replaces "ARV" and must give the single code VOSXv10.
			Misc.Return_pfd_svchk_vosz v = RvbeaCheck.ValidateVosRecord(1, 0, Put(Vosx, 10, "XYZ"), Date);
			Assert.Equal("VOSXv10", Codes(v.m_strarrayDbfe));
		}

		[Fact]
		public void Dxko_checks_contact_record()
		{
			byte[] dxko = R("DXKO", "010000", B(7), B(8), F("Firma", 30), B(30), B(30), F("12345", 10), F("Ort", 34), B(33), B(9), "M", F("Name", 30), F("0123", 20), B(20), F("a@b.de", 70), B(100));
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(0, RvbeaCheck.ValidateDskoRecord(1, 0, dxko, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_iErrorCount);
			// The fields before the salutation add up to 201, so "Q" replaces "M" there.
			Misc.Return_pfd_svchk_ds_ncsz r = RvbeaCheck.ValidateDskoRecord(1, 0, Put(dxko, 201, "Q"), v.m_iVFMM, v.m_bytearrayVoszData, Date);
			// The whole text is compared, including the field name and message, not only the
			// 7-character code.
			Assert.Equal(new[] { "DXKO130 ANREDE Es sind nur die Werte 'M', 'W' oder 'X' zulaessig" }, r.m_strarrayDbfe);
		}

		[Fact]
		public void Ncsx_checks_record_count()
		{
			byte[] ncsx = R("NCSX", "010000", "000003", B(100));
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(0, RvbeaCheck.ValidateNcszRecord(1, 0, ncsx, v.m_iVFMM, v.m_bytearrayVoszData, Date, 3).m_iErrorCount);
			// The record holds 000003 while 2 is passed, giving the single count mismatch text.
			Misc.Return_pfd_svchk_ds_ncsz r = RvbeaCheck.ValidateNcszRecord(1, 0, ncsx, v.m_iVFMM, v.m_bytearrayVoszData, Date, 2);
			Assert.Equal(new[] { "NCSXP32 DATENSAETZE ungleich Anzahl Datensaetze" }, r.m_strarrayDbfe);
		}

		[Fact]
		public void Dxrr_checks_registration_blocks()
		{
			byte[] dxrr = R("DXRR", "010000", F("ID1", 32), "12345671", B(7), "12345676", B(7), "01", "rvBEA", B(10), "GML57", B(10), "J", B(100), B(100));
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(0, RvbeaCheck.ValidateDxrrRecord(1, 0, dxrr, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_iErrorCount);
			// Offset 4+6+32+15+15+2+5+10 = 89 is where "GML57" sits; replacing it yields only
			// DXRR020.
			Misc.Return_pfd_svchk_ds_ncsz r = RvbeaCheck.ValidateDxrrRecord(1, 0, Put(dxrr, 89, "XXXXX"), v.m_iVFMM, v.m_bytearrayVoszData, Date);
			Assert.Equal("DXRR020", Codes(r.m_strarrayDbfe));
		}

		[Fact]
		public void Dxrr_with_fewer_blocks_than_declared_reports_the_length()
		{
			// Identical to the valid DXRR except that the count before "rvBEA" is "03" instead of
			// "01"; the length error must come last.
			byte[] dxrr = R("DXRR", "010000", F("ID1", 32), "12345671", B(7), "12345676", B(7), "03", "rvBEA", B(10), "GML57", B(10), "J", B(100), B(100));
			Misc.Return_pfd_svchk_vosz v = Header();
			Misc.Return_pfd_svchk_ds_ncsz r = RvbeaCheck.ValidateDxrrRecord(1, 0, dxrr, v.m_iVFMM, v.m_bytearrayVoszData, Date);
			Assert.EndsWith("DXRR910", Codes(r.m_strarrayDbfe));
		}

		[Theory]
		[InlineData(Vsnr, "")]
		[InlineData("12150380A127", "DXAR073")]
		[InlineData("01150380A128", "DXAR071")]
		[InlineData("12350380A128", "DXAR072")]
		[InlineData("1215038OA128", "DXAR070")]
		public void Dxar_checks_insurance_number(string vsnr, string codes)
		{
			// The wrong check digit gives DXAR073, area 01 gives DXAR071, a day of 35 gives
			// DXAR072 and a letter O in the birth date gives DXAR070.
			byte[] dxar = R("DXAR", "010100", F("ID1", 32), "12345671", B(7), "12345676", B(7), B(32), vsnr, F("AZ", 20), "GML57", B(10), B(6), "000", "01", "2024", "02", B(100), B(200), B(8), B(100));
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(codes, Codes(RvbeaCheck.pfd_svchk_rvbea_dxar(1, 0, dxar, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_strarrayDbfe));
		}

		[Fact]
		public void Dxeb_checks_reason_code()
		{
			byte[] dxeb = R("DXEB", "010100", F("ID1", 32), "12345671", B(7), "12345676", B(7), B(32), Vsnr, F("AZ", 20), "GML57", B(10), B(6), "00", "00", B(100));
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(0, RvbeaCheck.ValidateDxebRecord(1, 0, dxeb, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_iErrorCount);
			// The two "00" fields start at 157, after the 6 blanks; "42" in the first of them
			// yields DXEB100.
			Misc.Return_pfd_svchk_ds_ncsz r = RvbeaCheck.ValidateDxebRecord(1, 0, Put(dxeb, 157, "42"), v.m_iVFMM, v.m_bytearrayVoszData, Date);
			Assert.Equal("DXEB100", Codes(r.m_strarrayDbfe));
		}
	}
}
