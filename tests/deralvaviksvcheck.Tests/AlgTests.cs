/*
 * Checks the three ALG certificates of version 3 through AlgCheck: each test first runs the VOSZ
 * check and hands its VFMM and stored VOSZ data to the certificate check, then compares the
 * comma-joined 7-character error codes. The records are built from fixed-width fields, and a
 * failing row overwrites a copy of a valid record at one offset, so the row's listed code must be
 * the only one raised.
 */
using System.Collections.Generic;
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>
	/// The ALG certificates of version 3 with every block they must carry: DSAB (work certificate:
	/// name, address, employer, DBSE, DBSA, DBAZ, DBEN, DBKE), DSEU (EU certificate: DBEZ, DBEE,
	/// DBKU) and DSNE (secondary employment: DBNE, DBSA, DBNB).
	/// </summary>
	public class AlgTests
	{
		/// <summary>
		/// Leading fields shared by all three certificates; only the four-letter tag differs, so
		/// the later fields sit at the same offsets in each record.
		/// </summary>
		private static string Front(string tag) => string.Concat(tag, "03", "ALG  ", "12345671", B(7), "20240310120000000000", "0", "0", "12150380A128", "12345671", B(7), B(20), B(15), B(32), B(8), "20230101");

		/// <summary>
		/// The name (DBNA), address (DBAN) and employer (DBAG) blocks, the same in each
		/// certificate; F pads or cuts each value to its width and B gives blanks, so every block
		/// keeps its fixed length.
		/// </summary>
		private static readonly string Person = string.Concat("DBNA", F("Mustermann", 30), F("Erika", 30), B(61), "DBAN", "D  ", F("10115", 10), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), B(40),
			"DBAG", F("Firma", 30), B(60), "D  ", F("10115", 10), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), B(40), F("Name", 60), B(60), F("0301234", 25), B(25), F("a@b.de", 70), B(70));

		/// <summary>
		/// DBSE block, used by DSAB and DSEU but not by DSNE.
		/// </summary>
		private static readonly string Dbse = string.Concat("DBSE", "1", "0000", "040", "00000000");

		private static readonly Dictionary<string, string> Records = new Dictionary<string, string>
		{
			["DSAB"] = string.Concat(Front("DSAB"), "JJJN", "01", "00", "J", "00", "01", "01", "00", "N", "J", Person, Dbse, "DBSA", "1111", "101", "N", "00000000", "123456789", "DBAZ", "0040", "0000", "00", "00000000",
				"DBEN", "20230101", "20230131", "123456789", "W", B(20), "0000300000", "0000300000", "0000300000", B(12), "000", "0000000000", "0", " ", "00000000", "00000000",
				"DBKE", "20231231", "20231231", "N", " ", "00000000", "00000000", "N", "00000000", " ", "20231231", "N", "20231231", "202312", "6", "   ", "0", "NN", "00000000", B(5), "00000000", "00000000", "001",
				"11NNN N", "N", "00", "N", "0000000000", "00", "N", "00000000", "N", "00000000", "N", "00000000", "00000", "N", " ", "00000000"),
			["DSEU"] = string.Concat(Front("DSEU"), "JJJN", "01", "00", "J", "00", "01", "01", "00", "J", Person, Dbse, "DBSA", "1111", "101", " ", "00000000", "123456789", "DBEZ", "0040", "00", "00000000", "0000", "000",
				"DBEE", "20230101", "20230131", "123456789", "0000300000", "0000300000", "0000300000000000000000",
				"DBKU", "20231231", "20231231", "N", "00000000", "N", "00000000", "20231231", "6", "  ", "NN", "00", "N", "0000000000", "00", "N", "00000000", "N", "000", "00000000", "0000000000", "0", "001", "1", "1"),
			["DSNE"] = string.Concat(Front("DSNE"), "JJJNJ", "00", "J", "J", "N", Person,
				"DBNE", "00000000", "20230101", "20230131", "123456789", "0000300000", "0000300000", "20230101", "20230131", "0000300000", "0000100000", "0001", "0", "N", "N",
				"DBSA", "1111", "000", " ", "00000000", "123456789", "DBNB", "000000000000000000000000"),
		};

		/// <summary>
		/// A row with offset 0 and empty text leaves the record as built and expects no code; each
		/// other row writes a date at an offset given as a sum of lengths and expects only the
		/// listed code.
		/// </summary>
		[Theory]
		[InlineData("DSAB", 0, "", "")]
		[InlineData("DSAB", 1337 - 175 + 4, "20231331", "DBKE022")]
		[InlineData("DSEU", 0, "", "")]
		[InlineData("DSEU", 1215 - 103 - 71 + 12, "20230231", "DBEE622")]
		[InlineData("DSNE", 0, "", "")]
		[InlineData("DSNE", 168 + 791 + 20, "20230201", "DBNE036")]
		public void Certificates_with_their_blocks(string tag, int pos, string text, string codes)
		{
			// The VOSZ check runs first because the certificate checks take its VFMM and its
			// stored VOSZ data as input.
			Misc.Return_pfd_svchk_vosz v = AlgCheck.RunVoszCheck(1, 0, R("VOSZ", "AGTBA", "12345671", B(7), "76665732", B(7), "20240310", "000001", B(50), "01"), Date);
			// Put works on a copy, so the shared record in Records stays valid for the other rows.
			byte[] data = Put(R(Records[tag]), pos, text);
			// DSAB and DSNE go to their pfd_svchk_alg_ functions and DSEU to RunDseuCheck; the
			// second argument 0 is the flag the short-record test sets to 1.
			Misc.Return_pfd_svchk_ds_ncsz r = tag == "DSAB" ? AlgCheck.pfd_svchk_alg_dsab(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date)
				: tag == "DSEU" ? AlgCheck.RunDseuCheck(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date) : AlgCheck.pfd_svchk_alg_dsne(1, 0, data, v.m_iVFMM, v.m_bytearrayVoszData, Date);
			// Codes turns a null error array into an empty string, which the valid rows expect.
			Assert.Equal(codes, Codes(r.m_strarrayDbfe));
		}

		/// <summary>
		/// A DSAB cut short after the first 5 bytes of the first name, as flag 1 allows: the name
		/// reads as padded with blanks, and the check stops at the missing DBAN.
		/// </summary>
		[Fact]
		public void Short_certificate_allowed_by_the_flag()
		{
			Misc.Return_pfd_svchk_vosz v = AlgCheck.RunVoszCheck(1, 0, R("VOSZ", "AGTBA", "12345671", B(7), "76665732", B(7), "20240310", "000001", B(50), "01"), Date);
			string dsab = Records["DSAB"];
			// The cut keeps everything up to the DBNA tag (4 bytes), its 30-byte family name and
			// the first 5 bytes of the first name, so the record ends inside DBNA and every later
			// block is missing.
			Misc.Return_pfd_svchk_ds_ncsz r = AlgCheck.pfd_svchk_alg_dsab(1, 1, R(dsab.Substring(0, dsab.IndexOf("DBNA") + 4 + 30 + 5)), v.m_iVFMM, v.m_bytearrayVoszData, Date);
			Assert.Equal("DSAB933", Codes(r.m_strarrayDbfe));
		}
	}
}
