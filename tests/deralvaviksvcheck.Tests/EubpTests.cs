/*
 * Runs the EUBP record checks on one valid record of each kind, and on copies with a single field
 * overwritten, then compares the error codes returned. Every record check first needs a header
 * result: CheckVosz validates a VOSZ built for the file type, and its m_iVFMM and
 * m_bytearrayVoszData are handed to the record check. Records share the 59-character front from
 * Front, so each record's own fields begin at offset 63.
 */
using System.Collections.Generic;
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// The EUBP records a pension insurer sends (file RVBPL, interface version 1.1.0): the
	/// summary DSSM, the employment notices DSUM and DSGM with one entry each (version 2) and
	/// the health insurer's contribution statement DSKB with one block (version 3), and the
	/// insured person's record DSAN (version 4).
	/// </summary>
	public class EubpTests
	{
		/// <summary>
		/// Procedure "EUBP ", sender and receiver numbers each padded by 7 blanks, the version, a
		/// 20-digit timestamp and two one-digit fields: 5+15+15+2+20+1+1 = 59 characters, which
		/// puts the first field after the 4-character tag at 63.
		/// </summary>
		private static string Front(string version) => string.Concat("EUBP ", "12345671", B(7), "66667777", B(7), version, "20240310120000000000", "0", "0");

		/// <summary>
		/// One record per tag that must pass without errors; Insurer_records looks the tag up here
		/// and overwrites one field in a copy.
		/// </summary>
		private static readonly Dictionary<string, string> Records = new Dictionary<string, string>
		{
			["DSSM"] = string.Concat("DSSM", Front("02"), "000001", "20240301", B(20), "ABC", F("Text", 150), " "),
			["DSUM"] = string.Concat("DSUM", Front("02"), "12345671", B(7), "12150380A128", F("Mustermann", 30), F("Erika", 30), F("Firma", 30), "19800315", "001",
				B(36), "20240101", "20240131", "+", "0000010000", "0000", "12345671", B(7), "101", "10", "000000000", " ", " ", "W", "N", B(3), "0", " "),
			["DSGM"] = string.Concat("DSGM", Front("02"), "12345671", B(7), F("AZ1", 20), B(20), "12150380A128", F("Mustermann", 30), B(30), F("Erika", 30), "19800315", "001",
				"20240101", "20240131", "0000", "12345671", B(7), " ", "+", "0000010000", "+", "0000001000", "0", " "),
			["DSKB"] = string.Concat("DSKB", Front("03"), F("AZ1", 20), "0", F("4711", 35), "20240101", "20240131", F("Krankenkasse", 150), "+", new string('0', 25), "+", new string('0', 25), " ", B(25), " ", B(25), "00000001",
				"20240101", B(8), F("Name", 35), B(85), "0", "+", new string('0', 14), "+", new string('0', 14), "1", "00000", " "),
			["DSAN"] = string.Concat("DSAN", Front("04"), F("Mandant", 20), F("AZ", 20), "12150380A128", "001", "20240101", "20240310120000000000", B(48), "19800315", B(8),
				F("Mustermann", 30), F("Erika", 30), B(30), "W", B(3), F("10115", 10), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), B(73), "W", "N", B(63), " ", "N", B(38), "123456789", "101",
				"0000", "NNN", B(53), "0", B(35), "N", B(4), "N", B(3), "NNNNN", "0", "N", B(24), "NN", B(5), "0", " "),
		};

		/// <summary>
		/// DSAG, the employer's record (file AGBPL, interface 3.0.0), version 4 with one
		/// application and no hospital block.
		/// </summary>
		[Theory]
		[InlineData(0, "", "")]
		[InlineData(86 + 145, "2", "DSAG180")]
		public void Employer_record(int pos, string text, string codes)
		{
			// The VOSZ text is 103 characters, followed by the AGBPL header's extension, which
			// carries interface "3.0.0   ", so the DSAG check runs under that interface.
			Misc.Return_pfd_svchk_vosz v = EubpCheck.CheckVosz(1, 0, R(string.Concat("VOSZ", "AGBPL", "12345671", B(7), "66667777", B(7), "20240310", "000001", B(50)).Substring(0, 103), "04", B(3), "N", "N", "12345671", B(7), "3.0.0   ", B(20)), Date);
			// Offset 86+145 = 231 is the second of the two one-digit fields that follow the house
			// number, so the "2" case changes that field alone and expects DSAG180.
			byte[] data = Put(R("DSAG", Front("04"), F("AZ1", 20), "001", "20240101", "20240310120000000000", F("Firma", 35), B(5), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), "0", "0", B(24), "N", B(5), " "), pos, text);
			// The DSAG check gets the header's m_iVFMM and data, so a header failure here would
			// change what the record check sees.
			Assert.Equal(codes, Codes(EubpCheck.pfd_svchk_eubp_dsag(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_strarrayDbfe));
		}

		/// <summary>
		/// The offsets are traced through the builders, for example DSUM: 63+8+7+12+30+30+30+8+3 =
		/// 191, plus 36 blanks and the 8-digit start date gives the end date, which 20240231 makes
		/// invalid; in DSKB the block begins at 397, right after the block count "00000001".
		/// </summary>
		[Theory]
		[InlineData("DSSM", 0, "", "")]
		[InlineData("DSSM", 63, "00000X", "DSSM080")]
		[InlineData("DSUM", 0, "", "")]
		[InlineData("DSUM", 191 + 36 + 8, "20240231", "DSUM222")]
		[InlineData("DSGM", 0, "", "")]
		[InlineData("DSGM", 231 + 8, "20240231", "DSGM212")]
		[InlineData("DSKB", 0, "", "")]
		[InlineData("DSKB", 397 + 167, "0", "DSKB242")]
		[InlineData("DSAN", 0, "", "")]
		[InlineData("DSAN", 640, "4", "DSAN545")]
		public void Insurer_records(string tag, int pos, string text, string codes)
		{
			// Same header layout as the employer test, but file RVBPL with interface "1.1.0   ",
			// the one these records are checked against.
			Misc.Return_pfd_svchk_vosz v = EubpCheck.CheckVosz(1, 0, R(string.Concat("VOSZ", "RVBPL", "12345671", B(7), "66667777", B(7), "20240310", "000001", B(50)).Substring(0, 103), "04", B(3), "N", "N", "12345671", B(7), "1.1.0   ", B(20)), Date);
			byte[] data = Put(R(Records[tag]), pos, text);
			// DSAN has no branch here and leaves r null, which the assertion below resolves by
			// calling the DSAN check.
			Misc.Return_pfd_svchk_ds_ncsz r = tag == "DSSM" ? EubpCheck.CheckEubpDssm(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date)
				: tag == "DSUM" ? EubpCheck.pfd_svchk_eubp_dsum(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date) : tag == "DSGM" ? EubpCheck.CheckEubpDsgm(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date) : tag == "DSKB" ? EubpCheck.CheckEubpDskb(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date) : null;
			Assert.Equal(codes, Codes(r != null ? r.m_strarrayDbfe : EubpCheck.pfd_svchk_eubp_dsan(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date).m_strarrayDbfe));
		}
	}
}
