/*
 * Runs each procedure's file frame through its checks in file order: header first, then the
 * communication record, then the trailer. The header result is passed into both later checks, so
 * they can only run after it. Procedures maps a name to a Procedure holding the prepared records
 * and delegates that adapt each library's differing signatures, and Names feeds those keys to a
 * theory. A separate fact covers the A1 frame, whose VOSX/DXKO/NCSX records use another layout.
 */
using System;
using System.Collections.Generic;
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// Header (VOSZ/VOSX), trailer (NCSZ/NCSX) and communication record (DSKO/DXKO) of the
	/// procedures not covered by their own test class, in the call order of a file.
	/// </summary>
	public class HeaderTests
	{
		/// <summary>
		/// Lambdas hide the per-procedure call shapes; for example the BNZ and SELRETOR trailer
		/// checks take an extra 0.0 argument that the others do not.
		/// </summary>
		private sealed class Procedure
		{
			public byte[] Vosz;
			public Func<byte[], Misc.Return_pfd_svchk_vosz> CheckVosz;
			public Func<byte[], Misc.Return_pfd_svchk_vosz, int, Misc.Return_pfd_svchk_ds_ncsz> CheckNcsz;
			public byte[] Dsko;
			public Func<byte[], Misc.Return_pfd_svchk_vosz, Misc.Return_pfd_svchk_ds_ncsz> CheckDsko;
		}

		/// <summary>
		/// 4+5+8+7+8+7+8+6+50 = 103 characters plus "01", 105 in all; the EUBP entry cuts it back
		/// to 103 and appends its own extension instead.
		/// </summary>
		private static string Vosz(string procedure, string receiver) => string.Concat("VOSZ", procedure, "12345671", B(7), receiver, B(7), "20240310", "000001", B(50), "01");

		/// <summary>
		/// The contact fields add up so that the 70-character e-mail field starts at offset 340 and
		/// five blanks follow at 410; the record is 415 bytes long.
		/// </summary>
		private static byte[] Dsko(string procedure, string receiver, string version = "04") => R("DSKO", procedure, "12345671", B(7), receiver, B(7), version, "20240310120000000000", "0", "0", "12345671", B(7), B(7), B(8),
			F("Firma", 30), B(60), F("12345", 10), F("Ort", 34), B(33), B(9), "M", F("Name", 30), F("0123", 20), B(20), F("a@b.de", 70), B(5));

		/// <summary>
		/// The trailer repeats the header bytes the check returned, then the record count
		/// "00000003", which the valid case matches by passing 3 to CheckNcsz.
		/// </summary>
		private static byte[] Ncsz(Misc.Return_pfd_svchk_vosz v) => R("NCSZ", S(v.m_bytearrayVoszData), "00000003", "01");

		/// <summary>
		/// ALG's DSKO differs from the default by "JK" written into the trailing blanks at 410, and
		/// EUBP's DSKO uses version "03" instead of "04".
		/// </summary>
		private static readonly Dictionary<string, Procedure> Procedures = new Dictionary<string, Procedure>
		{
			["ALG"] = new Procedure
			{
				Vosz = R(Vosz("AGTBA", "76665732")),
				CheckVosz = d => AlgCheck.RunVoszCheck(1, 0, d, Date),
				CheckNcsz = (d, v, n) => AlgCheck.RunNcszCheck(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date, n),
				Dsko = Put(Dsko("ALG  ", "76665732"), 410, "JK"),
				CheckDsko = (d, v) => AlgCheck.pfd_svchk_alg_dsko(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date),
			},
			["DUA"] = new Procedure
			{
				Vosz = R(Vosz("AGDEU", "12345676")),
				CheckVosz = d => DuaCheck.pfd_svchk_dua_vosz(1, 0, d, Date),
				CheckNcsz = (d, v, n) => DuaCheck.pfd_svchk_dua_ncsz(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date, n),
				Dsko = Dsko("DEUEV", "12345676"),
				CheckDsko = (d, v) => DuaCheck.pfd_svchk_dua_dsko(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date),
			},
			["AAG"] = new Procedure
			{
				Vosz = R(Vosz("AGAAG", "12345676")),
				CheckVosz = d => AagCheck.VerifyVosz(1, 0, d, Date),
				CheckNcsz = (d, v, n) => AagCheck.VerifyNcsz(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date, n),
				Dsko = Dsko("AAGER", "12345676"),
				CheckDsko = (d, v) => AagCheck.pfd_svchk_aag_dsko(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date),
			},
			["BNZ"] = new Procedure
			{
				Vosz = R(Vosz("BWBNV", "12345676")),
				CheckVosz = d => BnzCheck.CheckVosz(1, 0, d, Date),
				CheckNcsz = (d, v, n) => BnzCheck.CheckNcsz(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date, n, 0.0),
				Dsko = Dsko("BWBNV", "12345676"),
				CheckDsko = (d, v) => BnzCheck.pfd_svchk_bnz_dsko(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date),
			},
			["SELRETOR"] = new Procedure
			{
				Vosz = R(Vosz("BWNAC", "12345676")),
				CheckVosz = d => SelretorCheck.pfd_svchk_selretor_vosz(1, 0, d, Date),
				CheckNcsz = (d, v, n) => SelretorCheck.pfd_svchk_selretor_ncsz(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date, n, 0.0),
				Dsko = Dsko("BWNAC", "12345676"),
				CheckDsko = (d, v) => SelretorCheck.pfd_svchk_selretor_dsko(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date),
			},
			["EEL"] = new Procedure
			{
				Vosz = R(Vosz("AGEEL", "12345676")),
				CheckVosz = d => EelCheck.pfd_svchk_eel_vosz(1, 0, d, Date),
				CheckNcsz = (d, v, n) => EelCheck.pfd_svchk_eel_ncsz(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date, n),
				Dsko = Dsko("LEIST", "12345676"),
				CheckDsko = (d, v) => EelCheck.pfd_svchk_eel_dsko(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date),
			},
			["EUBP"] = new Procedure
			{
				Vosz = R(Vosz("AGBPL", "66667777").Substring(0, 103), "04", B(3), "N", "N", "12345671", B(7), "3.0.0   ", B(20)),
				CheckVosz = d => EubpCheck.CheckVosz(1, 0, d, Date),
				CheckNcsz = (d, v, n) => EubpCheck.CheckNcsz(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date, n),
				Dsko = Dsko("EUBP ", "66667777", "03"),
				CheckDsko = (d, v) => EubpCheck.pfd_svchk_eubp_dsko(1, 0, d, v.m_iVFMM, v.m_bytearrayVoszData, Date),
			},
		};

		/// <summary>
		/// Yields each procedure name as one row, so the theory runs once per entry in Procedures.
		/// </summary>
		public static IEnumerable<object[]> Names()
		{
			foreach (string name in Procedures.Keys)
			{
				yield return new object[] { name };
			}
		}

		[Theory]
		[MemberData(nameof(Names))]
		public void File_frame_checks(string name)
		{
			// The header must be checked first: its m_iVFMM and data are inputs to the DSKO and
			// NCSZ checks below.
			Procedure p = Procedures[name];
			Misc.Return_pfd_svchk_vosz v = p.CheckVosz(p.Vosz);
			Assert.Equal(0, v.m_iErrorCount);
			// The header check must also report a non-zero value in m_iVFMM, not just zero errors.
			Assert.NotEqual(0, v.m_iVFMM);
			Assert.Equal(0, p.CheckDsko(p.Dsko, v).m_iErrorCount);
			Assert.Equal(0, p.CheckNcsz(Ncsz(v), v, 3).m_iErrorCount);
			// Faulty: another procedure in the header, a wrong record count, an e-mail address without @.
			Assert.StartsWith("VOSZ", p.CheckVosz(Put(p.Vosz, 4, "XXXXX")).m_strarrayDbfe[0]);
			// The record holds 3 while 4 is passed as the expected count; Assert.Single requires
			// that mismatch to be the only error.
			Assert.StartsWith("NCSZ", Assert.Single(p.CheckNcsz(Ncsz(v), v, 4).m_strarrayDbfe));
			Assert.StartsWith("DSKO", Assert.Single(p.CheckDsko(Put(p.Dsko, 340, F("ab.de", 70)), v).m_strarrayDbfe));
		}

		[Fact]
		public void A1_file_frame_checks()
		{
			// A1 uses the VOSX header, and its check reports 80 in m_iVFMM.
			Misc.Return_pfd_svchk_vosz v = A1Check.pfd_svchk_a1_vosx(1, 0, R("VOSX", "010000", "A1A", "  ", "12345671", B(7), "66667777", B(7), "20240310120000000000", "000001", B(100)), Date);
			Assert.Equal(0, v.m_iErrorCount);
			Assert.Equal(80, v.m_iVFMM);
			byte[] dxko = R("DXKO", "010000", "PROD001", "MOD00001", F("Firma", 30), B(30), B(30), F("12345", 10), F("Ort", 34), B(33), B(9), "M", F("Name", 30), F("0123", 20), B(20), F("a@b.de", 70), B(100));
			Assert.Equal(0, A1Check.pfd_svchk_a1_dxko(1, 0, dxko, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_iErrorCount);
			// DXKO's 7-character product field starts at 4+6 = 10; "PROD 01" puts a blank inside
			// it and yields DXKOv80 alone.
			Assert.Equal("DXKOv80", Codes(A1Check.pfd_svchk_a1_dxko(1, 0, Put(dxko, 10, "PROD 01"), v.m_iVFMM, v.m_bytearrayVoszData, Date).m_strarrayDbfe));
			byte[] ncsx = R("NCSX", "010000", "000003", B(100));
			Assert.Equal(0, A1Check.pfd_svchk_a1_ncsx(1, 0, ncsx, v.m_iVFMM, v.m_bytearrayVoszData, Date, 3).m_iErrorCount);
			// The trailer says 3 records but 2 is passed, which must produce exactly one error
			// text.
			Assert.Single(A1Check.pfd_svchk_a1_ncsx(1, 0, ncsx, v.m_iVFMM, v.m_bytearrayVoszData, Date, 2).m_strarrayDbfe);
		}
	}
}
