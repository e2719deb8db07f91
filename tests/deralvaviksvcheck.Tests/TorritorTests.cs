/*
 * Exercises TorritorCheck's header, trailer and record checks, and DuaCheck's header check for
 * short headers. Most tests first check the VOSZ header through Header(). They then pass its
 * m_iVFMM or a fixed number, and its m_bytearrayVoszData, to a record check with charset 1 and
 * flag 0. A valid record or count must give no errors, and one altered by Put or by a wrong count
 * must give its single expected message. The record fixtures are internal, so other test classes
 * of the assembly can reach them.
 */
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	public class TorritorTests
	{
		/// <summary>
		/// A valid header with procedure UNUVS; Header() and the short-header test both start from
		/// it.
		/// </summary>
		internal static readonly byte[] Vosz = R("VOSZ", "UNUVS", "12345671", B(7), "95783331", B(7), "20240310", "000001", B(50), "01");

		private static Misc.Return_pfd_svchk_vosz Header() => TorritorCheck.CheckVosz(1, 0, Vosz, Date);

		[Fact]
		public void Vosz_checks_header_and_hands_on_procedure()
		{
			Misc.Return_pfd_svchk_vosz v = Header();
			// The unaltered header gives no errors and m_iVFMM 75, the value the later record
			// checks use.
			Assert.Equal(0, v.m_iErrorCount);
			Assert.Equal(75, v.m_iVFMM);
			// Eight characters written at position 9 must yield VOSZv20 as the only code.
			v = TorritorCheck.CheckVosz(1, 0, Put(Vosz, 9, "12345678"), Date);
			Assert.Equal("VOSZv20", Codes(v.m_strarrayDbfe));
		}

		[Fact]
		public void Vosz_wrong_length_gives_expected_length_and_charset_3_is_refused()
		{
			// A header holding only its kind gives one error, and m_iDataLength reports the
			// expected length, 105, rather than the length received.
			Misc.Return_pfd_svchk_vosz v = TorritorCheck.CheckVosz(1, 0, R("VOSZ"), Date);
			Assert.Equal(1, v.m_iErrorCount);
			Assert.Equal(105, v.m_iDataLength);
			Assert.StartsWith("VOSZv99", v.m_strarrayDbfe[0]);
			// With charset 3 the otherwise valid header yields exactly one message, the charset
			// one, and none of the field codes.
			v = TorritorCheck.CheckVosz(3, 0, Vosz, Date);
			Assert.Equal(new[] { "VOSZP01 Zeichensatz ung\u00fcltig." }, v.m_strarrayDbfe);
		}

		[Theory]
		[InlineData("TORRITOR", 40)]
		[InlineData("TORRITOR", 60)]
		[InlineData("DUA", 40)]
		[InlineData("DUA", 60)]
		public void Short_header_allowed_by_flag_1_is_checked_without_overrun(string procedure, int length)
		{
			// Copies only the first 40 or 60 of the header's bytes. Flag 1 allows a short header,
			// but the checks must still report length 105 and at least one error. Reaching the
			// asserts shows neither check read past the array.
			byte[] data = new byte[length];
			System.Array.Copy(Vosz, data, length);
			Misc.Return_pfd_svchk_vosz v = procedure == "TORRITOR" ? TorritorCheck.CheckVosz(1, 1, data, Date) : DuaCheck.pfd_svchk_dua_vosz(1, 1, data, Date);
			Assert.Equal(105, v.m_iDataLength);
			Assert.NotEqual(0, v.m_iErrorCount);
		}

		[Fact]
		public void Ncsz_compares_trailer_with_header_and_count()
		{
			Misc.Return_pfd_svchk_vosz v = Header();
			// The trailer carries the checked header data and count 00000003. The last argument of
			// CheckNcsz is the count it is compared with: 3 gives no errors, 4 gives NCSZv60.
			byte[] ncsz = R("NCSZ", S(v.m_bytearrayVoszData), "00000003", "01");
			Assert.Equal(0, TorritorCheck.CheckNcsz(1, 0, ncsz, 75, v.m_bytearrayVoszData, Date, 3).m_iErrorCount);
			Misc.Return_pfd_svchk_ds_ncsz r = TorritorCheck.CheckNcsz(1, 0, ncsz, 75, v.m_bytearrayVoszData, Date, 4);
			Assert.Equal(new[] { "NCSZv60 ANZAHL-SAETZE fehlerhaft" }, r.m_strarrayDbfe);
		}

		/// <summary>
		/// A valid communication record. Its field at 340 is overwritten in the test with a doubled
		/// @, giving DSKO612.
		/// </summary>
		internal static readonly byte[] Dsko = R("DSKO", "UVSDD", "12345671", B(7), "12345671", B(7), "04", "20240310120000000000", "0", "0", "12345671", B(7),
			F("1", 7), F("2", 8), F("Firma", 30), B(30), B(30), F("12345", 10), F("Ort", 34), B(33), B(9), "M", F("Name", 30), F("0123", 20), B(20), F("a@b.de", 70), B(5));

		[Fact]
		public void Dsko_checks_communication_record()
		{
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(0, TorritorCheck.pfd_svchk_torritor_dsko(1, 0, Dsko, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_iErrorCount);
			Misc.Return_pfd_svchk_ds_ncsz r = TorritorCheck.pfd_svchk_torritor_dsko(1, 0, Put(Dsko, 340, F("a@@b", 70)), v.m_iVFMM, v.m_bytearrayVoszData, Date);
			Assert.Equal("DSKO612", Codes(r.m_strarrayDbfe));
		}

		internal static readonly byte[] Dsln = R("DSLN", "UVELN", "12345671", B(7), "95783331", B(7), "01", "00", "00", "20240310120000000000", B(20), "N", "0", "0", B(100),
			F("1", 7), F("2", 8), F("AZ1", 32), F("AZ2", 32), "J", B(32), "1", B(100), "14066582", B(7), F("M1", 20), "12345", "001", "2023", "12345671", B(7), "12345671", B(7), "N", "UV01", B(3), "000000", "00");

		[Fact]
		public void Dsln_checks_wage_record()
		{
			Misc.Return_pfd_svchk_vosz v = Header();
			// Passes 77 rather than the header's 75 as the procedure value, and the record must
			// still pass.
			Assert.Equal(0, TorritorCheck.CheckDsln(1, 0, Dsln, 77, v.m_bytearrayVoszData, Date).m_iErrorCount);
			// Writing 2014 at position 444 must give DSLN231 as the only code.
			Misc.Return_pfd_svchk_ds_ncsz r = TorritorCheck.CheckDsln(1, 0, Put(Dsln, 444, "2014"), 77, v.m_bytearrayVoszData, Date);
			Assert.Equal("DSLN231", Codes(r.m_strarrayDbfe));
		}

		internal static readonly byte[] Dsas = R("DSAS", "UVSDD", "12345671", B(7), "95783331", B(7), "01", "00", "00", "20240310120000000000", "N", "0", "0", B(100),
			F("1", 7), F("2", 8), F("AZ1", 32), F("AZ2", 32), "J", B(32), "1", B(100), "14066582", B(7), F("M1", 20), "12345", "001", "2023", "12345671", B(7), "12345671", B(7), "N", "UV10");

		[Fact]
		public void Dsas_checks_master_data_record()
		{
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(0, TorritorCheck.pfd_svchk_torritor_dsas(1, 0, Dsas, 75, v.m_bytearrayVoszData, Date).m_iErrorCount);
			// Writing UV11 at position 459 must give DSAS250 as the only code.
			Misc.Return_pfd_svchk_ds_ncsz r = TorritorCheck.pfd_svchk_torritor_dsas(1, 0, Put(Dsas, 459, "UV11"), 75, v.m_bytearrayVoszData, Date);
			Assert.Equal("DSAS250", Codes(r.m_strarrayDbfe));
		}

		[Fact]
		public void Dssd_checks_identifier_and_length()
		{
			// A DSSD of kind, blanks and 00 passes. Changing only the kind to DSSX gives exactly
			// one message, the identifier one.
			byte[] dssd = R("DSSD", B(564), "00");
			Misc.Return_pfd_svchk_vosz v = Header();
			Assert.Equal(0, TorritorCheck.CheckDssd(1, 0, dssd, 75, v.m_bytearrayVoszData, Date).m_iErrorCount);
			Misc.Return_pfd_svchk_ds_ncsz r = TorritorCheck.CheckDssd(1, 0, Put(dssd, 0, "DSSX"), 75, v.m_bytearrayVoszData, Date);
			Assert.Equal(new[] { "DSSD001 KENNUNG ungleich DSSD" }, r.m_strarrayDbfe);
		}
	}
}
