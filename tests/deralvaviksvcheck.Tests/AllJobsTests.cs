/*
 * Lists every check entry of the library in one dictionary keyed by group and record tag, and
 * turns its keys into theory rows so that each call runs as its own case. Each case calls the
 * check twice. The first call uses 3 as first argument and a record of the bare tag, and requires
 * exactly one P01 text. The second uses 1 and a longer record, and requires at least one message.
 * Two EUBP entries are handled apart and stop after the first call.
 */
using System;
using System.Collections.Generic;
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// Every public call of the library, by the record tag it checks: an unknown charset gives
	/// the one P01 text naming that tag, and a record of 10 bytes (its tag and blanks) is refused.
	/// </summary>
	public class AllJobsTests
	{
		/// <summary>
		/// One 49-byte array passed to every entry that takes one, in the position where BeaTests
		/// passes a checked header's m_bytearrayVoszData.
		/// </summary>
		private static readonly byte[] V = new byte[49];

		/// <summary>
		/// Each lambda takes the first argument c and the record d and returns only m_strarrayDbfe.
		/// All other arguments are fixed per entry, so one call shape covers methods with differing
		/// names and signatures. The test takes the tag as everything after the first space of the
		/// key.
		/// </summary>
		private static readonly Dictionary<string, Func<int, byte[], string[]>> Jobs = new Dictionary<string, Func<int, byte[], string[]>>
		{
			["A1 VOSX"] = (c, d) => A1Check.pfd_svchk_a1_vosx(c, 0, d, Date).m_strarrayDbfe,
			["A1 NCSX"] = (c, d) => A1Check.pfd_svchk_a1_ncsx(c, 0, d, 80, V, Date, 1).m_strarrayDbfe,
			["A1 DXKO"] = (c, d) => A1Check.pfd_svchk_a1_dxko(c, 0, d, 80, V, Date).m_strarrayDbfe,
			["A1 DXA1"] = (c, d) => A1Check.pfd_svchk_a1_dxa1(c, 0, d, 80, V, Date).m_strarrayDbfe,
			["A1 DXAV"] = (c, d) => A1Check.pfd_svchk_a1_dxav(c, 0, d, 80, V, Date).m_strarrayDbfe,
			["A1 DXAB"] = (c, d) => A1Check.pfd_svchk_a1_dxab(c, 0, d, 80, V, Date).m_strarrayDbfe,
			["A1 DXAA"] = (c, d) => A1Check.pfd_svchk_a1_dxaa(c, 0, d, 80, V, Date).m_strarrayDbfe,
			["AAG VOSZ"] = (c, d) => AagCheck.VerifyVosz(c, 0, d, Date).m_strarrayDbfe,
			["AAG NCSZ"] = (c, d) => AagCheck.VerifyNcsz(c, 0, d, 57, V, Date, 1).m_strarrayDbfe,
			["AAG DSKO"] = (c, d) => AagCheck.pfd_svchk_aag_dsko(c, 0, d, 57, V, Date).m_strarrayDbfe,
			["AAG DSER"] = (c, d) => AagCheck.pfd_svchk_aag_dser(c, 0, d, 57, V, Date).m_strarrayDbfe,
			["AAG DSRA"] = (c, d) => AagCheck.pfd_svchk_aag_dsra(c, 0, d, 57, V, Date).m_strarrayDbfe,
			["ALG VOSZ"] = (c, d) => AlgCheck.RunVoszCheck(c, 0, d, Date).m_strarrayDbfe,
			["ALG NCSZ"] = (c, d) => AlgCheck.RunNcszCheck(c, 0, d, 67, V, Date, 1).m_strarrayDbfe,
			["ALG DSKO"] = (c, d) => AlgCheck.pfd_svchk_alg_dsko(c, 0, d, 67, V, Date).m_strarrayDbfe,
			["ALG DSAB"] = (c, d) => AlgCheck.pfd_svchk_alg_dsab(c, 0, d, 67, V, Date).m_strarrayDbfe,
			["ALG DSEU"] = (c, d) => AlgCheck.RunDseuCheck(c, 0, d, 67, V, Date).m_strarrayDbfe,
			["ALG DSNE"] = (c, d) => AlgCheck.pfd_svchk_alg_dsne(c, 0, d, 67, V, Date).m_strarrayDbfe,
			["BNZ VOSZ"] = (c, d) => BnzCheck.CheckVosz(c, 0, d, Date).m_strarrayDbfe,
			["BNZ NCSZ"] = (c, d) => BnzCheck.CheckNcsz(c, 0, d, 49, V, Date, 1, 0.0).m_strarrayDbfe,
			["BNZ DSKO"] = (c, d) => BnzCheck.pfd_svchk_bnz_dsko(c, 0, d, 49, V, Date).m_strarrayDbfe,
			["BNZ BW03"] = (c, d) => BnzCheck.CheckBw03(c, 0, d, 49, V, Date).m_strarrayDbfe,
			["DUA VOSZ"] = (c, d) => DuaCheck.pfd_svchk_dua_vosz(c, 0, d, Date).m_strarrayDbfe,
			["DUA NCSZ"] = (c, d) => DuaCheck.pfd_svchk_dua_ncsz(c, 0, d, 3, V, Date, 1).m_strarrayDbfe,
			["DUA DSKO"] = (c, d) => DuaCheck.pfd_svchk_dua_dsko(c, 0, d, 3, V, Date).m_strarrayDbfe,
			["DUA DSME"] = (c, d) => DuaCheck.pfd_svchk_dua_dsme(c, 0, d, 3, V, Date).m_strarrayDbfe,
			["DUA DSAE"] = (c, d) => DuaCheck.pfd_svchk_dua_dsae(c, 0, d, 3, V, Date).m_strarrayDbfe,
			["DUA DSQU"] = (c, d) => DuaCheck.pfd_svchk_dua_dsqu(c, 0, d, 3, V, Date).m_strarrayDbfe,
			["DUA DSBD"] = (c, d) => DuaCheck.pfd_svchk_dua_dsbd(c, 0, d, 3, V, Date).m_strarrayDbfe,
			["DUA DSKK"] = (c, d) => DuaCheck.pfd_svchk_dua_dskk(c, 0, d, 3, V, Date).m_strarrayDbfe,
			["DUA DSVV"] = (c, d) => DuaCheck.pfd_svchk_dua_dsvv(c, 0, d, 3, V, Date).m_strarrayDbfe,
			["EEL VOSZ"] = (c, d) => EelCheck.pfd_svchk_eel_vosz(c, 0, d, Date).m_strarrayDbfe,
			["EEL NCSZ"] = (c, d) => EelCheck.pfd_svchk_eel_ncsz(c, 0, d, 1, V, Date, 1).m_strarrayDbfe,
			["EEL DSKO"] = (c, d) => EelCheck.pfd_svchk_eel_dsko(c, 0, d, 1, V, Date).m_strarrayDbfe,
			["EEL DSLW"] = (c, d) => EelCheck.pfd_svchk_eel_dslw(c, 0, d, 1, V, Date).m_strarrayDbfe,
			["EUBP VOSZ"] = (c, d) => EubpCheck.CheckVosz(c, 0, d, Date).m_strarrayDbfe,
			["EUBP NCSZ"] = (c, d) => EubpCheck.CheckNcsz(c, 0, d, 61, V, Date, 1).m_strarrayDbfe,
			["EUBP DSKO"] = (c, d) => EubpCheck.pfd_svchk_eubp_dsko(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSAG"] = (c, d) => EubpCheck.pfd_svchk_eubp_dsag(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSAN"] = (c, d) => EubpCheck.pfd_svchk_eubp_dsan(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSEK"] = (c, d) => EubpCheck.pfd_svchk_eubp_dsek(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSSM"] = (c, d) => EubpCheck.CheckEubpDssm(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSGM"] = (c, d) => EubpCheck.CheckEubpDsgm(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSUM"] = (c, d) => EubpCheck.pfd_svchk_eubp_dsum(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSBN"] = (c, d) => EubpCheck.CheckEubpDsbn(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSLA"] = (c, d) => EubpCheck.pfd_svchk_eubp_dsla(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSKB"] = (c, d) => EubpCheck.CheckEubpDskb(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSKK"] = (c, d) => EubpCheck.CheckEubpDskk(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["EUBP DSSL"] = (c, d) => EubpCheck.CheckEubpDssl(c, 0, d, 61, V, Date).m_strarrayDbfe,
			["SELRETOR VOSZ"] = (c, d) => SelretorCheck.pfd_svchk_selretor_vosz(c, 0, d, Date).m_strarrayDbfe,
			["SELRETOR NCSZ"] = (c, d) => SelretorCheck.pfd_svchk_selretor_ncsz(c, 0, d, 48, V, Date, 1, 0.0).m_strarrayDbfe,
			["SELRETOR DSKO"] = (c, d) => SelretorCheck.pfd_svchk_selretor_dsko(c, 0, d, 48, V, Date).m_strarrayDbfe,
			["BEA VOSZ"] = (c, d) => BeaCheck.pfd_svchk_bea_vosz(c, 0, d, Date).m_strarrayDbfe,
			["BEA NCSZ"] = (c, d) => BeaCheck.pfd_svchk_bea_ncsz(c, 0, d, 55, V, Date, 1).m_strarrayDbfe,
			["BEA DSKO"] = (c, d) => BeaCheck.pfd_svchk_bea_dsko(c, 0, d, 55, V, Date).m_strarrayDbfe,
			["BEA DSBE"] = (c, d) => BeaCheck.pfd_svchk_bea_dsbe(c, 0, d, 55, V, Date).m_strarrayDbfe,
			["RVBEA VOSX"] = (c, d) => RvbeaCheck.ValidateVosRecord(c, 0, d, Date).m_strarrayDbfe,
			["RVBEA DXKO"] = (c, d) => RvbeaCheck.ValidateDskoRecord(c, 0, d, 78, V, Date).m_strarrayDbfe,
			["RVBEA NCSX"] = (c, d) => RvbeaCheck.ValidateNcszRecord(c, 0, d, 78, V, Date, 1).m_strarrayDbfe,
			["RVBEA DXRR"] = (c, d) => RvbeaCheck.ValidateDxrrRecord(c, 0, d, 78, V, Date).m_strarrayDbfe,
			["RVBEA DXAR"] = (c, d) => RvbeaCheck.pfd_svchk_rvbea_dxar(c, 0, d, 78, V, Date).m_strarrayDbfe,
			["RVBEA DXEB"] = (c, d) => RvbeaCheck.ValidateDxebRecord(c, 0, d, 78, V, Date).m_strarrayDbfe,
			["TORRITOR VOSZ"] = (c, d) => TorritorCheck.CheckVosz(c, 0, d, Date).m_strarrayDbfe,
			["TORRITOR NCSZ"] = (c, d) => TorritorCheck.CheckNcsz(c, 0, d, 75, V, Date, 1).m_strarrayDbfe,
			["TORRITOR DSKO"] = (c, d) => TorritorCheck.pfd_svchk_torritor_dsko(c, 0, d, 75, V, Date).m_strarrayDbfe,
			["TORRITOR DSLN"] = (c, d) => TorritorCheck.CheckDsln(c, 0, d, 77, V, Date).m_strarrayDbfe,
			["TORRITOR DSAS"] = (c, d) => TorritorCheck.pfd_svchk_torritor_dsas(c, 0, d, 75, V, Date).m_strarrayDbfe,
			["TORRITOR DSSD"] = (c, d) => TorritorCheck.CheckDssd(c, 0, d, 75, V, Date).m_strarrayDbfe,
			["SELRETOR BW02"] = (c, d) => SelretorCheck.pfd_svchk_selretor_bw02(c, 0, d, 48, V, Date).m_strarrayDbfe,
		};

		/// <summary>
		/// The A1 and RVBEA header, trailer and communication records report under the
		/// names of the general ones.
		/// </summary>
		private static readonly Dictionary<string, string> TextTag = new Dictionary<string, string> { ["VOSX"] = "VOSZ", ["NCSX"] = "NCSZ", ["DXKO"] = "DSKO" };

		/// <summary>
		/// Yields each key of Jobs as a one-element row for MemberData, so adding an entry to Jobs
		/// adds a test case with no other change.
		/// </summary>
		public static IEnumerable<object[]> Names()
		{
			foreach (string name in Jobs.Keys)
			{
				yield return new object[] { name };
			}
		}

		[Theory]
		[MemberData(nameof(Names))]
		public void Unknown_charset_and_short_record(string job)
		{
			// For "A1 VOSX" the tag is "VOSX", which is both the whole record content here and the
			// start of the expected text.
			string tag = job.Substring(job.IndexOf(' ') + 1);
			// First call: the first argument is 3 and the record holds only the tag.
			string[] texts = Jobs[job](3, R(tag));
			// For these two the expected text ends in a blank, and the return leaves the second
			// call untried.
			if (job == "EUBP DSKK" || job == "EUBP DSSL")
			{
				// Not supported by design: the fixed error whatever the input.
				Assert.Equal(new[] { tag + "Z99 " }, texts);
				return;
			}
			// Exactly one text is allowed. TextTag renames three tags, so "RVBEA DXKO" expects
			// "DSKOP01 Zeichensatz ungültig." while "AAG DSER" keeps DSERP01. The lookup uses the
			// tag alone, so A1 and RVBEA entries with the same tag get the same name.
			Assert.Equal(new[] { (TextTag.TryGetValue(tag, out string name) ? name : tag) + "P01 Zeichensatz ung\u00fcltig." }, texts);
			// Second call, with 1. The argument to B is 10 minus the tag length, which is 6 for
			// each four-letter tag here.
			texts = Jobs[job](1, R(tag, B(10 - tag.Length)));
			// Only that some message comes back is asserted, not which one.
			Assert.NotEmpty(texts);
		}
	}
}
