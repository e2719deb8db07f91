/*
 * Assembles four A1 certificate records as fixed-width strings from shared parts and runs each
 * through its own check with the same fixed arguments. The codes reported are compared with the
 * expected string, which is empty for rows that expect no error.
 */
using System;
using System.Collections.Generic;
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// The A1 certificate records (application DXA1, certificate DXAV, cancellation DXAB, reply
	/// DXAA), each with its minimal blocks: one address, one workplace where required.
	/// </summary>
	public class A1Tests
	{
		/// <summary>
		/// A single 49-byte array passed to all four calls in Checks.
		/// </summary>
		private static readonly byte[] V = new byte[49];

		/// <summary>
		/// Common front after each record's tag: the version, sender 12345671, the given receiver
		/// and the stamp 20240310 120000. Only the version and receiver vary between records.
		/// </summary>
		private static string Front(string version, string receiver) => string.Concat(version, "12345671", B(7), receiver, B(7), "20240310", "120000", B(6));

		/// <summary>
		/// Reused inside Person and Employer and directly in DXA1 and DXAV; DXAV also takes its
		/// first 126 characters once.
		/// </summary>
		private static readonly string Address = string.Concat(F("Hauptstr.", 33), F("1", 9), B(40), F("10115", 10), F("Berlin", 34), "D  ");

		private static readonly string Person = string.Concat("PROD001", "MOD00001", F("AZ1", 32), F("AZ2", 20), "J", "W", F("Mustermann", 30), F("Erika", 30), B(20), B(20), B(20), B(30), "19800315", F("Berlin", 34), "12150380A128", "000", "1", "1", Address, B(100), "0");

		private static readonly string Employer = string.Concat(F("Firma", 30), Address, F("0301234", 20), B(20), F("a@b.de", 70), "1", "12345671", B(7));

		/// <summary>
		/// The cancelled-certificate fields shared by DXAB and DXAA.
		/// </summary>
		private static readonly string Cancelled = string.Concat(F("AZ1", 32), "J", "W", F("Mustermann", 30), F("Erika", 30), B(20), B(20), B(20), "12150380A128", F("AZ2", 32), B(20), "12345671", B(7));

		/// <summary>
		/// Every entry passes 1, 0, the record, 80, V and Date; only the A1Check method differs, so
		/// the theory picks it by tag.
		/// </summary>
		private static readonly Dictionary<string, Func<byte[], Misc.Return_pfd_svchk_ds_ncsz>> Checks = new Dictionary<string, Func<byte[], Misc.Return_pfd_svchk_ds_ncsz>>
		{
			["DXA1"] = d => A1Check.pfd_svchk_a1_dxa1(1, 0, d, 80, V, Date),
			["DXAV"] = d => A1Check.pfd_svchk_a1_dxav(1, 0, d, 80, V, Date),
			["DXAB"] = d => A1Check.pfd_svchk_a1_dxab(1, 0, d, 80, V, Date),
			["DXAA"] = d => A1Check.pfd_svchk_a1_dxaa(1, 0, d, 80, V, Date),
		};

		private static readonly Dictionary<string, string> Records = new Dictionary<string, string>
		{
			["DXA1"] = string.Concat("DXA1", Front("010300", "66667777"), Person, "0", "D  ", "N", B(16), "00001", "0", "N", "0", "N", "0", "20240401", "00001", "NNNNNN",
				F("Firma", 30), B(10), Address, F("0301234", 20), B(20), F("a@b.de", 70), "1", "12345671", B(7), "0", "NN", "12", "NNNNN", "000", B(497)),
			["DXAV"] = string.Concat("DXAV", Front("010200", "93121302"), Person, Employer, "NN", "12", "00000001", "00001", "N", "1", "NNN", "00000000", "20240401", "20240501", "00001", "NN", B(1000), "0",
				"1", F("Werk", 30), Address, B(100), "N", "1", F("Stelle", 30), Address.Substring(0, 126), "0", F("Stelle", 30), F("Hauptstr.", 33), F("1", 9), F("10115", 10), F("Berlin", 34), "NNNNNN", "000", B(497)),
			["DXAB"] = string.Concat("DXAB", Front("010100", "66667777"), Cancelled, F("Text", 1500), B(64)),
			["DXAA"] = string.Concat("DXAA", Front("010100", "66667777"), Cancelled, "05", F("Grund", 1000), F("Text", 1500)),
		};

		/// <summary>
		/// The failing DXA1 and DXAV rows write at 25 the receiver the other record was built with,
		/// 93121302 or 66667777. The DXAB and DXAA rows change text at 293 instead.
		/// </summary>
		[Theory]
		[InlineData("DXA1", 0, "", "")]
		[InlineData("DXA1", 25, "93121302", "DXA1v01")]
		[InlineData("DXAV", 0, "", "")]
		[InlineData("DXAV", 25, "66667777", "DXAVv01")]
		[InlineData("DXAB", 0, "", "")]
		[InlineData("DXAB", 293, "    ", "DXABP70")]
		[InlineData("DXAA", 0, "", "")]
		[InlineData("DXAA", 293, "17", "DXAA200")]
		public void Certificate_records(string tag, int pos, string text, string codes)
		{
			Assert.Equal(codes, Codes(Checks[tag](Put(R(Records[tag]), pos, text)).m_strarrayDbfe));
		}
	}
}
