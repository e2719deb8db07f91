/*
 * Validates one fixed-width record that starts with the tag held in Misc.m_bytearrayDBOA, reading
 * it from byte array d at offset i, where l is the record length. The length check and the tag
 * check run first, and a failure in either returns at once with a single error. After that, each
 * field is checked in turn and i is moved past it by the field's width. Field failures are
 * recorded through EUBP_ADD_ERROR without stopping the scan. The @as value decides whether two
 * extra sign-and-number pairs are present, and the method returns the error count held in the
 * Misc.ErrorRecord passed in.
 */
namespace de {
	namespace ralvavik {
		namespace svcheck {
			using System;
			
			public partial class EubpCheck : java.lang.Object {
				internal static int eubp_dboa(Misc.ErrorRecord b, byte[] d, int i, int l, int @as) {
					if (@as < 4) {
						if (l < 416) {
							// Bit 1 of m_iFlags lowers the minimum by the three trailing bytes, so
							// with it set a 413-byte record still passes here and the tail check
							// at the end handles the short tail.
							if ((b.m_iFlags & 1)!= 0) {
								if (l < 413) {
									// Returns straight away with the value of
									// Misc.pfd_svchk_add_error, so no field of a too-short record
									// is read.
									return Misc.pfd_svchk_add_error(b, 1345);
								}
							}
							else {
								return Misc.pfd_svchk_add_error(b, 1345);
							}
						}
					}
					else if (l < 438) {
						if ((b.m_iFlags & 1)!= 0) {
							if (l < 435) {
								return Misc.pfd_svchk_add_error(b, 1345);
							}
						}
						else {
							return Misc.pfd_svchk_add_error(b, 1345);
						}
					}
					// A wrong tag ends the check at once with error 1261, unlike the field errors
					// below, which are collected while the scan goes on.
					if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBOA, 0, 4) != 0) {
						return Misc.pfd_svchk_add_error(b, 1261);
					}
					
					i += 4;
					// The byte right after the tag must be the character '1'.
					if ((d[i] & 0xFF) != '1') {
						EUBP_ADD_ERROR(b, 1262);
					}
					
					i++;
					// Each sign byte is accepted only as a space, '+' or '-'; any other value
					// records this pair's sign error.
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1263);
					}
					
					i++;
					// This number must be ten digits; pairs that also call pfd_svchk_is_empty may
					// instead pass that check.
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1264);
					}
					
					// The offset moves by the full field width whether or not the check failed, so
					// every later field keeps its fixed position even when earlier ones are bad.
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1265);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1266);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1267);
					}
					
					i++;
					// First pair whose number may be empty as well as numeric.
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1268);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1269);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1270);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1271);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1272);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1273);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1274);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1275);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1276);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1277);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1278);
					}
					
					i += 10;
					// This pair exists only when @as is 4 or more; skipping it leaves i 11 bytes
					// lower for everything after it.
					if (@as >= 4) {
						if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
							EUBP_ADD_ERROR(b, 1279);
						}
						
						i++;
						if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
							EUBP_ADD_ERROR(b, 1280);
						}
						
						i += 10;
					}
					
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1281);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1282);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1283);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1284);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1285);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1286);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1287);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1288);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1289);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1290);
					}
					
					i += 10;
					// Second optional pair, under the same @as rule; with the first, it makes up
					// the 22-byte difference between the two length minimums.
					if (@as >= 4) {
						if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
							EUBP_ADD_ERROR(b, 1291);
						}
						
						i++;
						if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
							EUBP_ADD_ERROR(b, 1292);
						}
						
						i += 10;
					}
					
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1293);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1294);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1295);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1296);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1297);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1298);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1299);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1300);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1301);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1302);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1303);
					}
					
					i++;
					// One of the numbers that must be digits, with no empty alternative, like
					// those at 1264, 1266, 1272, 1274, 1312, 1314, 1340 and 1342.
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1304);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1305);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1306);
					}
					
					i += 10;
					// Error codes 1307 and 1310 are not used in this method; the numbering goes
					// from 1306 to 1308 and from 1309 to 1311.
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1308);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1309);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1311);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1312);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1313);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1314);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1315);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1316);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1317);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1318);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1319);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1320);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1321);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1322);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1323);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1324);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1325);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1326);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1327);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1328);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1329);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1330);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1331);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1332);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1333);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1334);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1335);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1336);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1337);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10) && !Misc.pfd_svchk_is_empty(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1338);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1339);
					}
					
					i++;
					// The last two pairs both require ten digits.
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1340);
					}
					
					i += 10;
					if ((d[i] & 0xFF) != ' ' && (d[i] & 0xFF) != '+' && (d[i] & 0xFF) != '-') {
						EUBP_ADD_ERROR(b, 1341);
					}
					
					i++;
					if (!Misc.pfd_svchk_is_num(d, i, 10)) {
						EUBP_ADD_ERROR(b, 1342);
					}
					
					i += 10;
					// A single digit follows the last pair, at offset 412 from the record start
					// when @as is below 4 and at 434 otherwise.
					if (!Misc.pfd_svchk_is_num(d, i, 1)) {
						EUBP_ADD_ERROR(b, 1343);
					}
					
					i++;
					{
						// l_0 is how many bytes the record has beyond that digit. For @as below 4
						// and l of 416, l_0 is 3 and the three bytes at i are checked in place.
						// For l of 414, which only flag bit 1 lets through, l_0 is 1 and
						// Misc.CopySegment builds a 3-byte array from d at i using that count,
						// which is then checked from offset 0.
						int l_0 = l - (@as < 4 ? 413 : 435);
						byte[] bs=l_0 >= 3 ? null : Misc.CopySegment(d, i, l_0, 3);
						if (!Misc.pfd_svchk_is_empty(bs != null ? bs : d, bs != null ? 0 : i, 3)) {
							EUBP_ADD_ERROR(b, 1344);
						}
					}
					
					// The result is read from b, so it reflects everything recorded there, not
					// only what this call added.
					return b.m_iErrorCount;
				}
			}
		}
	}
}
