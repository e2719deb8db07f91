using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>Main records of DUA and EUBP whose checks were written for this library.</summary>
	public class RecordTests
	{
		private static readonly byte[] Header = R(B(5), "12345671", B(7), B(29));

		[Theory]
		[InlineData(0, "", "")]
		[InlineData(4, "BTRXX", "DSBDv05")]
		[InlineData(534, "X", "DSBD680")]
		[InlineData(537, "X", "DSBD720")]
		public void Dua_dsbd_checks_company_record(int pos, string text, string codes)
		{
			string main = string.Concat("DSBD", "BTRAG", "12345671", B(7), "12345676", B(7), "01", "20240310120000000000", "0", "0", "12345671", B(7));
			byte[] dsbd = Put(R(main, B(519 - main.Length), B(15), "NNN", B(4)), pos, text);
			Misc.Return_pfd_svchk_ds_ncsz r = DuaCheck.pfd_svchk_dua_dsbd(1, 0, dsbd, 3, Header, Date);
			Assert.Equal(codes, Codes(r.m_strarrayDbfe));
		}

		/// <summary>
		/// At 63 the DSBN has the company number; the DSLA has the client name of its DSAN there.
		/// </summary>
		[Theory]
		[InlineData(0, "", "", "")]
		[InlineData(24, "12345678", "DSBN030", "DSLA030")]
		[InlineData(62, "1", "DSBN072", "DSLA072")]
		[InlineData(63, "Mandant1", "DSBN090", "")]
		public void Eubp_dsbn_checks_common_part(int pos, string text, string codes, string dslaCodes)
		{
			byte[] dsbn = Put(R("DSBN", "EUBP ", "12345671", B(7), "66667777", B(7), "01", "20240310120000000000", "0", "0", "12345671", B(31)), pos, text);
			Assert.Equal(codes, Codes(EubpCheck.CheckEubpDsbn(1, 0, dsbn, 61, Header, Date).m_strarrayDbfe));
			byte[] dsla = Put(R("DSLA", S(dsbn).Substring(4), B(22)), pos, text);
			Assert.Equal(dslaCodes, Codes(EubpCheck.pfd_svchk_eubp_dsla(1, 0, dsla, 61, Header, Date).m_strarrayDbfe));
		}

		/// <summary>
		/// DSVV with its name (DBNA), birth (DBGB) and address (DBAN) blocks: the name, country,
		/// postal code, city and street rules.
		/// </summary>
		[Theory]
		[InlineData(0, "", "")]
		[InlineData(204, "Mu--ller", "DBNA010")]
		[InlineData(284, "Kaiser", "DBNA070")]
		[InlineData(304, "Dr.-", "DBNA089")]
		[InlineData(446, "XX ", "DBAN012")]
		[InlineData(446, "F  ", "")]
		[InlineData(449, "1011 ", "DBAN020")]
		[InlineData(459, "B3rlin", "DBAN126")]
		[InlineData(493, "H!       ", "DBAN156")]
		[InlineData(526, "-1", "DBAN176")]
		public void Dua_dsvv_checks_name_birth_and_address_blocks(int pos, string text, string codes)
		{
			string dsvv = string.Concat("DSVV", "DEUEV", "12345671", B(7), "66667777", B(7), "01", "20240310120000000000", "0", "0", B(12), "0", " ", "12345671", B(7), F("AZ1", 20), F("AZ2", 32), B(2), " ", B(24), "JJJ", B(26));
			string dbna = string.Concat("DBNA", F("Mustermann", 30), F("Erika", 30), B(20), B(20), B(20), B(1));
			string dbgb = string.Concat("DBGB", F("Mustermann", 30), B(20), B(20), "19800315", "W", F("Berlin", 34));
			string dban = string.Concat("DBAN", "D  ", F("10115", 10), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), B(40));
			byte[] data = Put(R(dsvv, dbna, dbgb, dban), pos, text);
			Assert.Equal(codes, Codes(DuaCheck.pfd_svchk_dua_dsvv(1, 0, data, 15, Header, Date).m_strarrayDbfe));
		}

		/// <summary>
		/// DSQU, the receipt of a health insurer, with its DBQD block.
		/// </summary>
		[Theory]
		[InlineData(0, "", "")]
		[InlineData(170, "X", "DSQUv39,DSQUv49,DSQUv55")]
		[InlineData(199, "2024031X", "DBQDv07")]
		public void Dua_dsqu_checks_receipt_and_its_block(int pos, string text, string codes)
		{
			byte[] data = Put(R("DSQU", B(5), "12345671", B(7), "66667777", B(7), "01", "20240310120000000000", "0", "0", "01", B(105), "JNN", B(17),
				"DBQD", "DEUEV", "20240310", "20240310", "000001", "00000003", "00000003", "00000000", "00000000"), pos, text);
			Assert.Equal(codes, Codes(DuaCheck.pfd_svchk_dua_dsqu(1, 0, data, 7, Header, Date).m_strarrayDbfe));
		}

		/// <summary>
		/// ALG DSAB (version 3, 177 bytes) with its name, address and employer blocks (DBNA 125,
		/// DBAN 133, DBAG 533): the blocks are found at their lengths, and the blocks a certificate
		/// must carry but this one lacks are reported.
		/// </summary>
		[Fact]
		public void Alg_dsab_finds_its_blocks_and_requires_the_mandatory_ones()
		{
			string dsab = string.Concat(AlgFront("DSAB"), "JJJN", "00", "00", "N", "00", "00", "00", "00", "N", "N");
			Misc.Return_pfd_svchk_ds_ncsz r = AlgCheck.pfd_svchk_alg_dsab(1, 0, R(dsab, AlgDbna, AlgDban, AlgDbag), 67, Header, Date);
			Assert.Equal("DSAB665,DSAB750,DSAB667,DSAB668,DSAB740", Codes(r.m_strarrayDbfe));
		}

		/// <summary>
		/// ALG DSNE (version 3, 168 bytes): DBNA, DBAN, DBAG and DBNE follow at their lengths; the
		/// empty DBNE's fields are checked and the missing DBSA/DBNB reported.
		/// </summary>
		[Fact]
		public void Alg_dsne_finds_its_blocks()
		{
			string dsne = string.Concat(AlgFront("DSNE"), "JJJNJ", "00", "N", "N", "N");
			Misc.Return_pfd_svchk_ds_ncsz r = AlgCheck.pfd_svchk_alg_dsne(1, 0, R(dsne, AlgDbna, AlgDban, AlgDbag, "DBNE".PadRight(100)), 67, Header, Date);
			Assert.StartsWith("DSNE750,DSNE688,DBNE010", Codes(r.m_strarrayDbfe));
		}

		private static string AlgFront(string tag) => string.Concat(tag, "03", "ALG  ", "12345671", B(7), "20240310120000000000", "0", "0", "12150380A128", "12345671", B(7), B(20), B(15), B(32), B(8), "20230101");

		private static readonly string AlgDbna = string.Concat("DBNA", F("Mustermann", 30), F("Erika", 30), B(20), B(20), B(20), B(1));

		private static readonly string AlgDban = string.Concat("DBAN", "D  ", F("10115", 10), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), B(40));

		private static readonly string AlgDbag = string.Concat("DBAG", F("Firma", 30), B(60), "D  ", F("10115", 10), F("Berlin", 34), F("Hauptstr.", 33), F("1", 9), B(40), F("Name", 60), B(60), F("0301234", 25), B(25), F("a@b.de", 70), B(70));

		/// <summary>
		/// EUBP DSEK with one entry of 30 bytes.
		/// </summary>
		[Theory]
		[InlineData(0, "", "")]
		[InlineData(63, "                    ", "DSEK080")]
		[InlineData(100, "20240231", "DSEK112")]
		public void Eubp_dsek_checks_record_and_entries(int pos, string text, string codes)
		{
			byte[] dsek = Put(R("DSEK", "EUBP ", "12345671", B(7), "66667777", B(7), "02", "20240310120000000000", "0", "0", F("X", 20), "12345671", B(7), "01", "20240301", "20240301120000000000", "01", " "), pos, text);
			Assert.Equal(codes, Codes(EubpCheck.pfd_svchk_eubp_dsek(1, 0, dsek, 61, Header, Date).m_strarrayDbfe));
		}

		/// <summary>
		/// DUA DSME version 4 (559 bytes), an annual report (reason 50) with its DBME block:
		/// insurance number, pension ceiling of the reported year, legal area.
		/// </summary>
		[Theory]
		[InlineData(0, "", "")]
		[InlineData(63, "12150380A127", "DSME088")]
		[InlineData(584, "099999", "DBME096")]
		[InlineData(603, "X", "DBME160")]
		public void Dua_dsme_checks_report_and_its_dbme_block(int pos, string text, string codes)
		{
			string dsme = string.Concat("DSME", "DEUEV", "12345671", B(7), "12345676", B(7), "04", "20240310120000000000", "0", "0", "12150380A128", B(2), "12345671", B(7), B(20), "12345676", B(7), B(20), B(15),
				"101", "50", "000", "JNNNNNNNNN", B(3), "N", B(4), "N", B(1), "00000000000000000000", B(2), "PROD001", "MOD00001", B(32), "12345671", B(7), B(85), "N", B(99), B(100));
			string dbme = string.Concat("DBME", "N", "0", "20230101", "20231231", "00", "E", "035000", "1111", "123456789", "W", "N", "0");
			byte[] data = Put(R(dsme, dbme.PadRight(147)), pos, text);
			Assert.Equal(codes, Codes(DuaCheck.pfd_svchk_dua_dsme(1, 0, data, 3, Header, Date).m_strarrayDbfe));
		}

		/// <summary>
		/// DUA DSME with a DBUV block of one entry: UV reason A08 belongs to the carriers of Anlage 19
		/// Teil A (a list not in the tree, so no carrier), the other reasons to any carrier.
		/// </summary>
		[Theory]
		[InlineData("A07", "")]
		[InlineData("A08", "DBUV104")]
		public void Dua_dsme_checks_the_uv_reason_by_its_carrier(string reason, string codes)
		{
			string dsme = string.Concat("DSME", "DEUEV", "12345671", B(7), "12345676", B(7), "04", "20240310120000000000", "0", "0", "12150380A128", B(2), "12345671", B(7), B(20), "12345676", B(7), B(20), B(15),
				"101", "50", "000", "JNNNNJNNNN", B(3), "N", B(4), "N", B(1), "00000000000000000000", B(2), "PROD001", "MOD00001", B(32), "12345671", B(7), B(85), "N", B(99), B(100));
			string dbme = string.Concat("DBME", "N", "0", "20230101", "20231231", "00", "E", "035000", "1111", "123456789", "W", "N", "0");
			string dbuv = string.Concat("DBUV", "1", B(15), reason, "08270878", B(7), F("12345", 20), B(23), "000000", B(4));
			string[] texts = DuaCheck.pfd_svchk_dua_dsme(1, 0, R(dsme, dbme.PadRight(147), dbuv), 3, Header, Date).m_strarrayDbfe;
			Assert.Equal(codes, Codes(System.Array.FindAll(texts, t => t.StartsWith("DBUV"))));
		}
	}
}