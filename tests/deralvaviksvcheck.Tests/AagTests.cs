/*
 * Checks one AAG request record, DSER, and one reply record, DSRA, both built as byte arrays. Each
 * run first checks a VOSZ header, because the record checks take that result's m_iVFMM and
 * m_bytearrayVoszData. One field is then changed and the codes reported are compared with the
 * expected string.
 */
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// AAG reimbursement request DSER (version 5, sickness: DBAU, DBBV, DBNA, DBAA) and
	/// reimbursement reply DSRA (version 2: DBRA, DBAP, DBNA), under the header of an AGAAG file.
	/// </summary>
	public class AagTests
	{
		/// <summary>
		/// Name block appended unchanged as the last block of both records.
		/// </summary>
		private static readonly string Dbna = string.Concat("DBNA", F("Mustermann", 30), F("Erika", 30), B(20), B(20), B(20), B(1));

		private static readonly byte[] Dser = R("DSER", "AAGER", "12345671", B(7), "12345676", B(7), "05", "20240310120000000000", "0", "0", "12150380A128", "19800315", "12345671", B(7), B(40), "12345676", B(7), B(35),
			"01", "20240301", "0", "W", "1", B(147), "JNNJJJ", " ", B(100),
			"DBAU", "0", "20240301", "20240305", "0", "000000100", "1", "N", "00005", "1", "0000", "0000", "000000100", "000001000", "00005", "000000100", "0", "N", B(4), "20240201", "000000000", "000000100", B(91),
			string.Concat("DBBV", "0", "202401", B(18), F("DE89370400440532013000", 34), F("COBADEFFXXX", 11), F("Erika Mustermann", 50)).PadRight(174), Dbna, string.Concat("DBAA", " ", F("Firma", 30), F("Abteilung", 20)).PadRight(321));

		private static readonly byte[] Dsra = R("DSRA", "AAGER", "12345671", B(7), "12345676", B(7), "02", "20240310120000000000", "0", "0", "12150380A128", B(20), "12345671", B(7), B(35), "01", "N", B(100), "JJJ", B(100),
			string.Concat("DBRA", "20240301", "20240305", "000010000", "000010000", "00", "1", "00000000", "00000000").PadRight(140),
			string.Concat("DBAP", "W", F("Mustermann", 30), F("0301234", 20), B(20), F("a@b.de", 70), F("Firma", 30), B(60), F("10115", 10), F("Berlin", 34)).PadRight(321), Dbna);

		/// <summary>
		/// The DSER row at 63 differs from the built 12150380A128 only in its last character and
		/// expects DSER084. Each failing row expects a single code.
		/// </summary>
		[Theory]
		[InlineData("DSER", 0, "", "")]
		[InlineData("DSER", 63, "12150380A127", "DSER084")]
		[InlineData("DSER", 455 + 31, "9", "DBAU062")]
		[InlineData("DSRA", 0, "", "")]
		[InlineData("DSRA", 145, "05", "DSRA162")]
		[InlineData("DSRA", 351 + 38, "01", "DBRA082")]
		public void Reimbursement_records(string tag, int pos, string text, string codes)
		{
			// The header is built and checked anew in each run, so no result is carried between
			// rows.
			Misc.Return_pfd_svchk_vosz v = AagCheck.VerifyVosz(1, 0, R("VOSZ", "AGAAG", "12345671", B(7), "12345676", B(7), "20240310", "000001", B(50), "01"), Date);
			byte[] data = Put(tag == "DSER" ? Dser : Dsra, pos, text);
			// Both checks get the same arguments; only the method chosen by tag differs.
			Misc.Return_pfd_svchk_ds_ncsz r = tag == "DSER" ? AagCheck.pfd_svchk_aag_dser(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date) : AagCheck.pfd_svchk_aag_dsra(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date);
			Assert.Equal(codes, Codes(r.m_strarrayDbfe));
		}
	}
}
