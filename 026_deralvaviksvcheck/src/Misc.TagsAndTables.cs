/*
 * Builds, once when the type is first used, the byte literals, month lengths and character tables
 * that the checks in the other Misc parts read. The static constructor turns each literal into
 * single bytes through B. It then points the descriptive fields at some of those same arrays, so
 * both names share one array instance. The letter and case tables are not typed in by hand: they
 * are computed by decoding each of the 256 byte values with the ISO-8859-1 and CP850 encodings.
 * Static field initializers run before the constructor body, so both encodings exist before any
 * table is built.
 */
using System.Text;

namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The data that Misc.m_bytearrayBEMEL declares and leaves unfilled: the byte tags (their contents are the
	/// names of the Misc.TagProperties* properties that hand them out, "_" standing for a blank, or a dot
	/// between digits), the month lengths, the name words and the character tables for
	/// ISO-8859-1 and CP850, plus the descriptive names some callers use for the same tags.
	/// </summary>
	public partial class Misc : java.lang.Object
	{
		/// <summary>
		/// These aliases are filled at the end of the static constructor, so they stay null until
		/// that constructor has run past the short-named fields they point to.
		/// </summary>
		internal static byte[] RecordTagFr;
		internal static byte[] DbfeTable;
		internal static byte[] DskoTable;
		internal static byte[] NcszTable;
		internal static byte[] BlockKeyTable;
		internal static byte[] AlternateBlockKeyTable;
		internal static byte[] DskoProcedureTable;
		internal static byte[] ProcedureCode50Table;
		internal static byte[] ProcedureCode51Table;
		internal static byte[] DbkaBlockId;
		internal static byte[] DbpaBlockId;
		internal static byte[] DbtnBlockId;
		internal static byte[] PrefixKm;
		internal static byte[] PrefixJs;
		internal static byte[] PrefixLa;
		internal static byte[] PrefixKo;
		internal const int ASCII_0 = 48;
		internal const int ASCII_1 = 49;
		internal const int ASCII_J = 74;
		internal const int ASCII_K = 75;
		internal const int ASCII_M = 77;
		internal const int ASCII_N = 78;
		internal const int ASCII_P = 80;
		internal const int ASCII_W = 87;
		internal const int ASCII_SPACE = 32;
		internal const int ASCII_UPPER_A = 65;

		/// <summary>
		/// Latin-1 maps each char 0–255 to the byte of the same value, so every literal here
		/// becomes exactly one byte per character, umlauts included.
		/// </summary>
		private static readonly Encoding Iso8859_1 = Encoding.Latin1;
		/// <summary>
		/// Getting CP850 straight from the provider instance does not depend on the provider having
		/// been registered with Encoding.RegisterProvider.
		/// </summary>
		private static readonly Encoding Cp850 = CodePagesEncodingProvider.Instance.GetEncoding(850);

		/// <summary>
		/// A character outside Latin-1 would come out as the encoder's replacement byte rather than
		/// failing, so literals must stay within Latin-1.
		/// </summary>
		internal static byte[] B(string text)
		{
			return Iso8859_1.GetBytes(text);
		}

		static Misc()
		{
			// Indexed by month - 1 with February at 28; leap years are handled only by
			// pfd_svchk_get_last_day_month, which adds one to DaysInFebruary, so date checks must
			// go through it for February.
			DaysInMonth = new int[] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
			ak = B("00");
			al = B("02");
			am = B("0000");
			an = B("00000");
			// The trailing blanks are part of the array, which is 9 bytes long, not 5; the other
			// padded literals below keep their blanks the same way.
			ao = B("00000    ");
			ap = B("00000000");
			aq = B("000000000");
			ar = B("0000000000");
			at = B("00000000000");
			au = B("000000000000");
			av = B("00000000000000");
			aw = B("00000000000000000000");
			ax = B("000000");
			ay = B("098");
			az = B("   ");
			ba = B("106");
			bb = B("107");
			bc = B("108");
			bd = B("3.0.0   ");
			be = B("3.1.0   ");
			bf = B("1.0.0   ");
			bg = B("1.1.0   ");
			bh = B("980");
			bi = B("996");
			bj = B("85417    ");
			bk = B("85427    ");
			bl = B("99147");
			bm = B("17625773");
			bn = B("28180427");
			bo = B("4.5.022   ");
			bp = B("4.5.023   ");
			bq = B("66666666");
			br = B("77777777");
			bs = B("88888888");
			ValueBt = B("99999999");
			bu = B("A07");
			bv = B("A08");
			bw = B("A09");
			bx = B("B04");
			bz = B("B06");
			ca = B("ALG  ");
			cb = B("ANMEL");
			cc = B("AAGER");
			cd = B("AGAAG");
			ce = B("AGBVB");
			cf = B("AGBVD");
			cg = B("AGBPF");
			ch = B("AGBPL");
			ci = B("AGDAZ");
			cj = B("AGDEU");
			ck = B("AGEEL");
			cl = B("AGELE");
			cm = B("AGENR");
			cn = B("AGTBA");
			co = B("BATAG");
			cp = B("AGTRV");
			cq = B("BATRV");
			cr = B("BDTKV");
			cs = B("BEMEL");
			ct = B("BFTDS");
			cu = B("BFTSO");
			cv = B("BFTUE");
			cw = B("BGMEL");
			cx = B("BTR");
			cy = B("BVAGB");
			cz = B("BVAGD");
			da = B("BVBEI");
			db = B("RVBEA");
			dc = B("GML57");
			dd = B("BESCH");
			df = B("BW02");
			dg = B("BW03");
			dh = B("BWBNV");
			di = B("BWNAC");
			dj = B("BWTRV");
			dk = B("BZTRV");
			dl = B("C01");
			dm = B("DBAA");
			dn = B("DBAB");
			dp = B("DBAE");
			dq = B("DBAG");
			RecordTagDr = B("DBAL");
			ds = B("DBAT");
			dt = B("DBAP");
			du = B("DBVF");
			dv = B("DBOS");
			dw = B("DBOA");
			dx = B("DBWS");
			dy = B("DBWA");
			RecordTagDz = B("DBAN");
			ea = B("DBAS");
			eb = B("DBAU");
			ec = B("DBAV");
			ed = B("DBAW");
			ee = B("DBAZ");
			ef = B("DBBE");
			eg = B("DBBF");
			eh = B("DBBG");
			ei = B("DBBM");
			ej = B("DBBT");
			ek = B("DBBV");
			el = B("DBEE");
			em = B("DBEN");
			en = B("DBEU");
			eo = B("DBFU");
			ep = B("DBEZ");
			eq = B("DBFE");
			er = B("DBFR");
			es = B("DBFZ");
			et = B("DBGA");
			eu = B("DBGB");
			ev = B("DBGZ");
			ew = B("DBHA");
			ex = B("DBHB");
			ey = B("DBHN");
			ez = B("DBHE");
			fa = B("DBID");
			fb = B("DBKA");
			fc = B("DBPA");
			fd = B("DBKE");
			fe = B("DBKG");
			ff = B("DBKN");
			fg = B("DBKU");
			fh = B("DBKS");
			fi = B("DBKV");
			fj = B("DBKZ");
			fk = B("DBLT");
			fl = B("DBME");
			fm = B("DBMI");
			fn = B("DBMK");
			fo = B("DBMM");
			fp = B("DBMU");
			fq = B("DBMS");
			fr = B("DBNA");
			fs = B("DBNB");
			ft = B("DBNE");
			fu = B("DBPS");
			fv = B("DBQD");
			fw = B("DBQK");
			fx = B("DBQV");
			fy = B("DBRA");
			fz = B("DBRB");
			ga = B("DBRG");
			gb = B("DBS1");
			gc = B("DBS2");
			gd = B("DBS3");
			ge = B("DBS4");
			gf = B("DBS5");
			gg = B("DBSA");
			gh = B("DBSB");
			gi = B("DBSC");
			gj = B("DBSE");
			gk = B("DBSF");
			gl = B("DBSO");
			gm = B("DBSV");
			gn = B("DBTK");
			go = B("DBTN");
			gp = B("DBUN");
			gq = B("DBUV");
			gr = B("DBVA");
			gs = B("DBVK");
			gt = B("DBVO");
			gu = B("DBVR");
			gv = B("DBVS");
			gw = B("DBVT");
			gx = B("DBVW");
			gy = B("DBWO");
			gz = B("DBVE");
			ha = B("DBWW");
			hb = B("DBZA");
			hc = B("DBZD");
			hd = B("DBZE");
			he = B("DBZK");
			hf = B("DBZU");
			hg = B("DBZV");
			hh = B("DEUEV");
			hi = B("DSAE");
			hj = B("DSAG");
			hk = B("DSAN");
			hl = B("DSAB");
			hm = B("DSBE");
			hn = B("DSBD");
			ho = B("DSBN");
			hp = B("DSER");
			hq = B("DSEK");
			hr = B("DSEU");
			hs = B("DSAU");
			ht = B("DSKB");
			hu = B("DSKO");
			hv = B("DSKK");
			hw = B("DSLA");
			hx = B("DSLW");
			hy = B("DSME");
			hz = B("DSMK");
			ia = B("DSNE");
			ib = B("DSKS");
			ic = B("DSQU");
			id = B("DSRA");
			ie = B("DSSL");
			ig = B("DSSM");
			ih = B("DSGM");
			ii = B("DSUM");
			ij = B("DSTBF");
			ik = B("DSVV");
			il = B("DSVZ");
			im = B("DSLN");
			ip = B("DSAS");
			iq = B("DSSD");
			ir = B("ELENA");
			it = B("EUBP ");
			iu = B("EUR");
			iv = B("GEMEL");
			iw = B("KSMNK");
			ix = B("KSTKV");
			iy = B("KSTRV");
			iz = B("KTTRV");
			ja = B("KVAAG");
			jb = B("KVDAZ");
			jc = B("KVDEU");
			jd = B("KVDR");
			je = B("KVMNK");
			// jf and jg differ only by a trailing blank (5 bytes against 4), as YuTable and
			// YuAltTable do, so a caller picks the one whose length fits the field it compares.
			jf = B("KVNR ");
			jg = B("KVNR");
			jh = B("KVTAG");
			ji = B("KVTBD");
			jj = B("KVTKS");
			jk = B("KVTRV");
			jl = B("KVTWL");
			jm = B("KVTZS");
			jn = B("LEIST");
			jo = B("MVDS");
			jp = B("MVKSK");
			jq = B("NCSZ");
			jr = B("0B");
			js = B("OFW");
			jt = B("PVTRV");
			ju = B("R0103008");
			jv = B("R0209007");
			jw = B("00121605");
			jx = B("RAMEL");
			jy = B("RVBPF");
			jz = B("RVBPL");
			ka = B("RVSNR");
			kb = B("RVTAG");
			kc = B("RVTBA");
			kd = B("RVTBV");
			ke = B("RVTBW");
			kf = B("RVTBZ");
			kg = B("RVTKS");
			kh = B("RVTKT");
			ki = B("RVTKV");
			kj = B("RVTWL");
			kk = B("RVTZF");
			kl = B("S0905801  ");
			km = B("SCG");
			SimelTable = B("SIMEL");
			SudTable = B("SUD");
			SumelTable = B("SUMEL");
			SotbfTable = B("SOTBF");
			SveelTable = B("SVEEL");
			UetbfTable = B("UETBF");
			ReservedNameBytes = B("Unbekannt");
			UrmelTable = B("URMEL");
			UvtwlTable = B("UVTWL");
			VoszTable = B("VOSZ");
			WltkvTable = B("WLTKV");
			WltrvTable = B("WLTRV");
			WltuvTable = B("WLTUV");
			YuTable = B("YU");
			YuAltTable = B("YU ");
			ZahlsTable = B("ZAHLS");
			ZftrvTable = B("ZFTRV");
			ZseleTable = B("ZSELE");
			ZsenrTable = B("ZSENR");
			ZstrvTable = B("ZSTRV");
			RvtzsTable = B("RVTZS");
			UnuvlTable = B("UNUVL");
			UnuvsTable = B("UNUVS");
			UvelnTable = B("UVELN");
			UvsddTable = B("UVSDD");
			UvtunTable = B("UVTUN");
			DxrrTable = B("DXRR");
			DxarTable = B("DXAR");
			DxebTable = B("DXEB");
			A1aTable = B("A1A");
			ArvTable = B("ARV");
			A1sTable = B("A1S");
			RvaTable = B("RVA");
			DxaaTable = B("DXAA");
			DxavTable = B("DXAV");
			DxabTable = B("DXAB");
			Dxa1Table = B("DXA1");
			VosxTable = B("VOSX");
			DxkoTable = B("DXKO");
			NcsxTable = B("NCSX");
			// Byte comparisons here are exact, as in pfd_svchk_cmp, so this lower-case form never
			// matches the upper-case "RVBEA" in db.
			RvbeaTable = B("rvBEA");
			// Array references are assigned, not copied, so a write through an alias would change
			// the short-named field too; each alias must come after the line that fills its
			// source.
			RecordTagFr = fr;
			DbfeTable = eq;
			DskoTable = hu;
			NcszTable = jq;
			BlockKeyTable = dc;
			AlternateBlockKeyTable = dd;
			DskoProcedureTable = ir;
			ProcedureCode50Table = cl;
			ProcedureCode51Table = cm;
			DbkaBlockId = fb;
			DbpaBlockId = fc;
			DbtnBlockId = go;
			PrefixKm = km;
			PrefixJs = js;
			PrefixLa = YuTable;
			PrefixKo = SudTable;
			m_bytearrayOhne = B("OHNE");
			m_bytearrayHerr = B("HERR  ");
			m_bytearrayFrau = B("FRAU  ");
			m_bytearrayStrono = B("STORNO");
			m_bytearrayGeloescht = B("GELOESCHT");
			m_bytearrayUngueltig = B("UNGUELTIG");
			// The plain spellings write the umlauts as OE and UE in ASCII. These forms keep Ö and
			// Ü, which are single bytes with different codes in ISO-8859-1 and CP850, so each
			// character set has its own array.
			m_bytearrayGeloescht_iso8859 = B("GEL\u00d6SCHT");
			m_bytearrayUngueltig_iso8859 = B("UNG\u00dcLTIG");
			m_bytearrayGeloescht_cp850 = Cp850.GetBytes("GEL\u00d6SCHT");
			m_bytearrayUngueltig_cp850 = Cp850.GetBytes("UNG\u00dcLTIG");
			m_bytearraySt = B("St");
			// Each of these 12-byte values has the shape pfd_svchk_svnr accepts at its first
			// check: 8 digits, a capital letter, then 3 digits.
			m_bytearray12140421E115 = B("12140421E115");
			m_bytearray12140441E119 = B("12140441E119");
			m_bytearray12140461E114 = B("12140461E114");
			m_bytearray12140481E118 = B("12140481E118");
			m_bytearray13010181R009 = B("13010181R009");
			m_bytearray13010481R002 = B("13010481R002");
			m_bytearray13010581R003 = B("13010581R003");
			m_bytearray13130681R007 = B("13130681R007");
			m_bytearray13160481R002 = B("13160481R002");
			m_bytearray39180607P581 = B("39180607P581");
			m_bytearray39180607S584 = B("39180607S584");
			m_bytearray65010166L519 = B("65010166L519");
			// The four tables are built from the encodings above and sized 256, so any byte value
			// indexes them in is_allowed_alpha, tolower and toupper.
			m_iAllowedAlphaIso8859_1 = AllowedAlpha(Iso8859_1);
			m_iAllowedAlphaCP850 = AllowedAlpha(Cp850);
			m_bytearrayToLowerIso8859_1 = CaseTable(Iso8859_1, false);
			m_bytearrayToLowerCp850 = CaseTable(Cp850, false);
			m_bytearrayToUpperIso8859_1 = CaseTable(Iso8859_1, true);
			m_bytearrayToUpperCp850 = CaseTable(Cp850, true);
		}

		/// <summary>
		/// 1 for each byte that is a letter in the given character set (the feminine and masculine
		/// ordinals and the micro sign are symbols, not letters), 0 for all others.
		/// </summary>
		private static int[] AllowedAlpha(Encoding encoding)
		{
			// One slot for each possible byte, so a lookup by an unsigned byte can never go out of
			// range.
			int[] table = new int[256];
			for (int index = 0; index < 256; index++)
			{
				// A single-byte encoding decodes one byte to one char, so element 0 is that byte's
				// character.
				char c = encoding.GetChars(new byte[] { (byte)index })[0];
				// For example, in ISO-8859-1 the bytes 'A' and 'ä' give 1, while '1' and the blank
				// give 0.
				table[index] = char.IsLetter(c) && c != '\u00aa' && c != '\u00ba' && c != '\u00b5' ? 1 : 0;
			}
			return table;
		}

		/// <summary>
		/// For each byte its lower (or upper) case form in the same character set; a byte without
		/// one there maps to itself.
		/// </summary>
		private static byte[] CaseTable(Encoding encoding, bool upper)
		{
			// Every slot is written by the loop below, either with the mapped byte or with the
			// byte's own value.
			byte[] table = new byte[256];
			for (int index = 0; index < 256; index++)
			{
				char c = encoding.GetChars(new byte[] { (byte)index })[0];
				// The invariant mapping may leave the character set. In ISO-8859-1, 'ä'
				// upper-cases to 'Ä' and maps to that byte, but 'ÿ' upper-cases to 'Ÿ', which
				// Latin-1 cannot hold.
				char other = upper ? char.ToUpperInvariant(c) : char.ToLowerInvariant(c);
				byte[] back = encoding.GetBytes(new char[] { other });
				// The round trip catches such cases: 'Ÿ' encodes to a replacement byte that
				// decodes to something other than 'Ÿ', so 'ÿ' maps to itself. 'ß' has no single
				// upper-case char, so it also maps to itself. islower therefore treats both as not
				// lower case.
				table[index] = other != c && back.Length == 1 && encoding.GetChars(back)[0] == other ? back[0] : (byte)index;
			}
			return table;
		}
	}
}
