using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// DUA DSAE (request of an earnings statement, procedure 7, with its DBEZ block) and DSKK
	/// (health insurer's report, procedure 4, with its DBGZ, DBBG and DBNA blocks).
	/// </summary>
	public class DuaRequestTests
	{
		private static readonly byte[] Dsae = R("DSAE", "DEUEV", "12345671", B(7), "66667777", B(7), "01", "20240310120000000000", "0", "0", "12150380A128", "0A", "12345671", B(7), B(78), "N", "J", B(8), " ", B(9),
			"DBEZ", "J", "01", "02", "20240101", "20240131", "E", "003000", "0000000", "W", "N");

		private static readonly byte[] Dskk = R("DSKK", "DEUEV", "12345671", B(7), "12345676", B(7), "01", "20240310120000000000", "0", "0", "12150380A128", "10", B(35), "12345671", B(7), B(38), "01", B(3), "NNJJJNN", B(13),
			"DBGZ".PadRight(95), "DBBGN".PadRight(95), string.Concat("DBNA", F("Mustermann", 30), F("Erika", 30), B(61)));

		[Theory]
		[InlineData("DSAE", 0, "", "")]
		[InlineData("DSAE", 190 + 17, "20240431", "DBEZ052")]
		[InlineData("DSKK", 0, "", "")]
		[InlineData("DSKK", 190 + 95 + 4, "X", "DBBG010")]
		public void Requests_and_insurer_reports(string tag, int pos, string text, string codes)
		{
			Misc.Return_pfd_svchk_ds_ncsz r = tag == "DSAE" ? DuaCheck.pfd_svchk_dua_dsae(1, 0, Put(Dsae, pos, text), 7, null, Date) : DuaCheck.pfd_svchk_dua_dskk(1, 0, Put(Dskk, pos, text), 4, null, Date);
			Assert.Equal(codes, Codes(r.m_strarrayDbfe));
		}

		/// <summary>
		/// A DSAE of 100 bytes, as flag 1 allows: the missing rest of the base reads as blanks,
		/// so the AZ and EZ flags are reported missing and the length wrong.
		/// </summary>
		[Fact]
		public void Short_request_allowed_by_the_flag()
		{
			Assert.Equal("DSAE400,DSAE410,DSAE412,DSAE910", Codes(DuaCheck.pfd_svchk_dua_dsae(1, 1, Dsae[..100], 7, null, Date).m_strarrayDbfe));
		}
	}
}
