/*
 * Checks one fixed-layout record held in a byte array, reading its fields at a running offset and
 * recording numbered errors in the shared Misc.ErrorRecord. dua_dskk walks the base part of the
 * record, where several J/N flag bytes decide which optional segments must follow in a fixed
 * order. It hands each such segment to its own validator, then advances the offset and adds the
 * segment's size to the reported length in d. ValidateDbmmSegment and ValidateDbmsSegment check
 * two of those 22-byte segments against the processing date and a two-digit code read from the
 * base record. A result of 9 from any validator ends the outer check at once.
 */
using System;
using System.Runtime.CompilerServices;

using Object = java.lang.Object;

namespace de.ralvavik.svcheck
{
	public partial class DuaCheck : Object
	{
		/// <summary>
		/// Returns the error count of b after checking dataP. Faults recorded with DUA_ADD_ERROR
		/// let the scan go on, while a return through Misc.pfd_svchk_add_error stops it. A record
		/// shorter than 190 bytes passes only when bit 1 of b.m_iFlags is set, it reaches
		/// DUA_DSKK_MIN_LENGTH, and all its optional-segment flags are off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int dua_dskk(
			  Misc.ErrorRecord b
			, Misc.Return_pfd_svchk_ds_ncsz d
			, byte[] dataP
			, int vv_flag
			, byte[] geb_datum_nnn
			, String ver_date
			)
		{
			// gebdatptr becomes 1 when the 12-byte field at offset 63 is blank; a versart-1 record
			// with that field blank must then set its flag at offset 176 to J, or error 1210 is
			// recorded.
			int gebdatptr = 0;
			Misc.Return_pfd_svchk_svnr tmpReturn_pfd_svchk_svnr = new Misc.Return_pfd_svchk_svnr();
			pfd_svchk_dua_dbgb_return tmp2 = new pfd_svchk_dua_dbgb_return();
			pfd_svchk_dua_dbna_return tmp3 = new pfd_svchk_dua_dbna_return();

			// m_iVerarbDate is compared as an integer against the thresholds below that switch the
			// rules; the future-date check at offset 41 skips it when it is -1.
			Misc.Return_pfd_svchk_get_verarbdate verarbDate = Misc.pfd_svchk_get_verarbdate(ver_date);

			int iDataPos = 0;
			// iLengthTemp starts as the full length and, after the base part, counts the bytes
			// left for optional segments; iDataLength is only used to size the copy taken for the
			// versart-1 tail.
			int iLengthTemp = dataP.Length;
			int iDataLength = dataP.Length;

			if (iLengthTemp != 190)
			{
				// d.m_iDataLength is set to the 190-byte base here only when the length differs;
				// each optional segment found later adds its size to it.
				d.m_iDataLength = 190;

				if (iLengthTemp < 190)
				{
					// A short record is tolerated only with bit 1 of b.m_iFlags set and at least
					// DUA_DSKK_MIN_LENGTH bytes; otherwise error 1212 ends the check before any
					// field is read.
					if ((b.m_iFlags & 1) != 0)
					{
						if (iLengthTemp < DUA_DSKK_MIN_LENGTH)
						{
							return Misc.pfd_svchk_add_error(b, 1212);
						}
					}
					else
					{
						return Misc.pfd_svchk_add_error(b, 1212);
					}
				}
			}

			int apv = 0;
			int gpfl = 0;
			int unused77 = 0;
			int plusUsedVona = 0;

			if (Misc.CompareBytes(dataP, iDataPos, Misc.m_bytearrayDSKK, 0, 4) != 0)
			{
				DUA_ADD_ERROR(b, 1220);
			}

			// vv_flag values 4, 5, 6, 16 and 17 are accepted; every other value records 1164, but
			// the scan continues.
			switch (vv_flag)
			{
				case 4:
				case 5:
				case 6:
				case 16:
				case 17:
					break;
				case 7:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
				case 14:
				case 15:
				default:
					DUA_ADD_ERROR(b, 1164);
					break;
			}
			iDataPos += 4;
			if (Misc.CompareBytes(dataP, iDataPos, Misc.m_bytearrayDEUEV, 0, 5) != 0)
			{
				DUA_ADD_ERROR(b, 1221);
			}
			iDataPos += 5;
			// Offset 9 holds an 8-byte number followed by 7 blank bytes (offsets 17 to 23); -1
			// from pfd_svchk_get_bbnr means it could not be read, and the further checks on it are
			// skipped.
			int versnr2 = Misc.pfd_svchk_get_bbnr(dataP, iDataPos, 8);
			if (versnr2 == -1)
			{
				DUA_ADD_ERROR(b, 1165);
			}
			else
			{
				// From a processing-date threshold on, a number starting with 'A' goes through
				// pfd_svchk_special_betrnr instead of pfd_svchk_betrnr and fails with its own code
				// 1166.
				if (verarbDate.m_iVerarbDate >= 20180101 && dataP[iDataPos] == 'A')
				{
					if (0 != Misc.pfd_svchk_special_betrnr(versnr2, 0))
					{
						DUA_ADD_ERROR(b, 1166);
					}

					if (verarbDate.m_iVerarbDate < 20180701)
					{
						// For vv_flag 3 before a second threshold, and for vv_flag 6 at any date,
						// these 8 bytes must equal bytes 5 to 12 of geb_datum_nnn (errors 1224 and
						// 1223); a null geb_datum_nnn skips both comparisons.
						if (vv_flag == 3)
						{
							if (geb_datum_nnn != null && Misc.CompareBytes(dataP, iDataPos, geb_datum_nnn, 5, 8) != 0)
							{
								DUA_ADD_ERROR(b, 1224);
							}
						}
					}
				}
				else
				{
					if (0 != Misc.pfd_svchk_betrnr(versnr2, 2L, 0))
					{
						DUA_ADD_ERROR(b, 1165);
					}
				}

				if (vv_flag == 6)
				{
					if (geb_datum_nnn != null && Misc.CompareBytes(dataP, iDataPos, geb_datum_nnn, 5, 8) != 0)
					{
						DUA_ADD_ERROR(b, 1223);
					}
				}
			}
			iDataPos += 8;
			if (!Misc.pfd_svchk_is_empty(dataP, iDataPos, 7))
			{
				DUA_ADD_ERROR(b, 1165);
			}

			iDataPos += 7;

			// The second number at offset 24 follows the same rules with codes 1167 and 1168,
			// again trailed by 7 blank bytes.
			int versnr = Misc.pfd_svchk_get_bbnr(dataP, iDataPos, 8);
			if (versnr == -1)
			{
				DUA_ADD_ERROR(b, 1167);
			}
			else if (verarbDate.m_iVerarbDate >= 20180101 && dataP[iDataPos] == 'A')
			{
				if (0 != Misc.pfd_svchk_special_betrnr(versnr, 0))
				{
					DUA_ADD_ERROR(b, 1168);
				}
			}
			else
			{
				if (0 != Misc.pfd_svchk_betrnr(versnr, 2L, 0))
				{
					DUA_ADD_ERROR(b, 1167);
				}
			}

			iDataPos += 8;
			if (!Misc.pfd_svchk_is_empty(dataP, iDataPos, 7))
			{
				DUA_ADD_ERROR(b, 1167);
			}
			iDataPos += 7;

			// versart at offset 39 must be 1 or 2; any other or non-numeric value ends the check,
			// because later fields are read differently for the two values.
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 2))
			{
				return Misc.pfd_svchk_add_error(b, 1169);
			}
			int versart = Misc.pfd_svchk_get_int(dataP, iDataPos, 2);
			if ((versart != 1) && (versart != 2))
			{
				if (verarbDate.m_iVerarbDate >= 20150101)
				{
					return Misc.pfd_svchk_add_error(b, 1172);
				}
				else
				{
					return Misc.pfd_svchk_add_error(b, 1171);
				}
			}
			iDataPos += 2;
			// The 20 bytes at offset 41 are a date (8), a time (6) and 6 bytes not checked; if any
			// byte is non-numeric only 1173 is recorded and the block is skipped, so the offset
			// reaches 61 on both paths.
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 20))
			{
				iDataPos += 20;
				DUA_ADD_ERROR(b, 1173);
			}
			else
			{
				// A date later than the processing date is refused, unless the processing date is
				// unknown (-1).
				int iTemp = Misc.pfd_svchk_get_date(dataP, iDataPos, 1);
				if (iTemp == -1)
				{
					DUA_ADD_ERROR(b, 1175);
				}
				else if (verarbDate.m_iVerarbDate != -1 && iTemp > verarbDate.m_iVerarbDate)
				{
					DUA_ADD_ERROR(b, 1176);
				}
				iDataPos += 8;
				if (Misc.pfd_svchk_get_time(dataP, iDataPos) == -1)
				{
					DUA_ADD_ERROR(b, 1177);
				}
				iDataPos += 6;
				iDataPos += 6;
			}

			int wp;
			// wp at offset 61 may be 0 or 1; an invalid digit is treated as 0, so the later DBFE
			// handling behaves as for wp 0.
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 1))
			{
				DUA_ADD_ERROR(b, 1178);
				wp = 0;
			}
			else
			{
				wp = dataP[iDataPos] - '0';
				if ((wp != 0) && (wp != 1))
				{
					DUA_ADD_ERROR(b, 1180);
					wp = 0;
				}

				// vv_flag values 6, 7, 8, 9, 20 and 22 require wp to be 0.
				switch (vv_flag)
				{
					case 6:
					case 7:
					case 8:
					case 9:
					case 20:
					case 22:
						if (wp != 0)
						{
							DUA_ADD_ERROR(b, 1226);
						}
						break;
				}
			}
			iDataPos++;

			// postausv at offset 62 counts the DBFE segments read at the end: it must be 0 when wp
			// is 0 and nonzero when wp is 1. For example, wp 1 with postausv 3 makes the final
			// loop expect three DBFE segments.
			int postausv;
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 1))
			{
				DUA_ADD_ERROR(b, 1181);
				postausv = 0;
			}
			else
			{
				postausv = dataP[iDataPos] - '0';
				if (wp == 0)
				{
					if (postausv != 0)
					{
						DUA_ADD_ERROR(b, 1183);
					}
				}
				else if (postausv == 0)
				{
					DUA_ADD_ERROR(b, 1227);
				}
			}
			iDataPos++;

			// svn_nnn keeps a 12-byte copy of this field for ValidateDbgbSegment.
			byte[] svn_nnn = Misc.CopySegment(dataP, iDataPos, 12, 12);

			gebdatptr = 0;
			tmpReturn_pfd_svchk_svnr.m_iGebDat = 0;

			int left;
			if (!Misc.pfd_svchk_is_empty(dataP, iDataPos, 12))
			{
				if (Misc.pfd_svchk_is_num(dataP, iDataPos, 2))
				{
					left = Misc.pfd_svchk_get_int(dataP, iDataPos, 2);
				}
				else
				{
					left = 0;
					DUA_ADD_ERROR(b, 1184);
				}

				// A non-numeric prefix is forced to 0, so such a field records both 1184 and 1191.
				if ((left == 0) || (left == 41) || (left == 77) || (left == 83)
					|| (left == 84) || (left == 85) || (left == 86) || (left == 87)
					|| (left == 88) || (left == 91) || (left == 92) || (left == 94))
				{
					DUA_ADD_ERROR(b, 1191);
				}

				// pfd_svchk_svnr reports failures as -1 to -4, each mapped to its own error; other
				// results add nothing here.
				tmpReturn_pfd_svchk_svnr = Misc.pfd_svchk_svnr(dataP, iDataPos, vv_flag, 0);
				switch (tmpReturn_pfd_svchk_svnr.m_iReturn)
				{
					case -1:
						DUA_ADD_ERROR(b, 1186);
						break;
					case -2:
						DUA_ADD_ERROR(b, 1188);
						break;
					case -3:
						DUA_ADD_ERROR(b, 1189);
						break;
					case -4:
						DUA_ADD_ERROR(b, 1190);
						break;
				}
			}
			else
			{
				gebdatptr = 1;
			}
			iDataPos += 12;
			// At offset 75, versart-1 records carry a two-digit code that is checked from a
			// processing-date threshold on. It is kept in unused77, as 0 when absent or invalid,
			// and passed to the segment validators as prefix77. Both branches advance 17 bytes, to
			// offset 92.
			if (versart == 1)
			{
				unused77 = 0;
				if (verarbDate.m_iVerarbDate >= 20120101)
				{
					if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 2))
					{
						DUA_ADD_ERROR(b, 1194);
					}
					else
					{
						unused77 = Misc.pfd_svchk_get_int(dataP, iDataPos, 2);
						switch (unused77)
						{
							case 10:
								break;
							case 30:
								break;
							case 40:
								break;
							default:
								unused77 = 0;
								DUA_ADD_ERROR(b, 1196);
								break;
						}
					}
				}
				iDataPos += 2;
				iDataPos += 15;
			}
			else
			{
				iDataPos += 17;
			}

			// 20 unchecked bytes bring the offset to 112, where an 8-byte number with 7 trailing
			// blanks is checked with pfd_svchk_betrnr; all three failures share code 1198.
			iDataPos += 20;

			int ctime;
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 8))
			{
				DUA_ADD_ERROR(b, 1198);
			}
			else
			{
				ctime = Misc.pfd_svchk_get_int(dataP, iDataPos, 8);
				if (0 != Misc.pfd_svchk_betrnr(ctime, 2L, 0))
				{
					DUA_ADD_ERROR(b, 1198);
				}
			}
			iDataPos += 8;
			if (!Misc.pfd_svchk_is_empty(dataP, iDataPos, 7))
			{
				DUA_ADD_ERROR(b, 1198);
			}
			iDataPos += 7;
			// After 20 more unchecked bytes, the 15 bytes at offset 147 are optional: blank ones
			// are skipped, otherwise they follow the same number-plus-blanks rule under code 1199.
			iDataPos += 20;

			int ctime1;
			if (!Misc.pfd_svchk_is_empty(dataP, iDataPos, 15))
			{
				if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 8))
				{
					DUA_ADD_ERROR(b, 1199);
				}
				else
				{
					ctime1 = Misc.pfd_svchk_get_int(dataP, iDataPos, 8);
					if (0 != Misc.pfd_svchk_betrnr(ctime1, 2L, 0))
					{
						DUA_ADD_ERROR(b, 1199);
					}
				}
				iDataPos += 8;
				if (!Misc.pfd_svchk_is_empty(dataP, iDataPos, 7))
				{
					DUA_ADD_ERROR(b, 1199);
				}
				iDataPos += 7;
			}
			else
			{
				iDataPos += 15;
			}

			iDataPos += 3;

			// a221 at offset 165 must be 1 to 4 for versart 1 and 1 to 3 otherwise; -1 marks an
			// unreadable value and is still passed to dua_dbbg.
			int a221;
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 2))
			{
				a221 = -1;
				DUA_ADD_ERROR(b, 1200);
			}
			else
			{
				a221 = Misc.pfd_svchk_get_int(dataP, iDataPos, 2);
				if (versart == 1)
				{
					if ((a221 < 1) || (a221 > 4))
					{
						DUA_ADD_ERROR(b, 1201);
					}
				}
				else if ((a221 < 1) || (a221 > 3))
				{
					DUA_ADD_ERROR(b, 1202);
				}
			}
			iDataPos += 2;
			iDataPos += 3;

			// From offset 170 single bytes hold J/N flags, each deciding whether one optional
			// segment follows the base part; an invalid byte records its error and counts as N.
			// versart-2 records skip the two flags at offsets 171 and 172.
			int see;
			if (dataP[iDataPos] == 'N')
			{
				see = 0;
			}
			else if (dataP[iDataPos] == 'J')
			{
				see = 1;
			}
			else
			{
				DUA_ADD_ERROR(b, 1203);
				see = 0;
			}
			iDataPos++;

			if (versart == 1)
			{
				if (dataP[iDataPos] == 'N')
				{
					apv = 0;
				}
				else if (dataP[iDataPos] == 'J')
				{
					apv = 1;
				}
				else
				{
					DUA_ADD_ERROR(b, 1204);
					apv = 0;
				}
				iDataPos++;

				if (dataP[iDataPos] == 'N')
				{
					gpfl = 0;
				}
				else if (dataP[iDataPos] == 'J')
				{
					gpfl = 1;
				}
				else
				{
					DUA_ADD_ERROR(b, 1205);
					gpfl = 0;
				}
				iDataPos++;
			}
			else
			{
				iDataPos += 2;
			}

			int geringfug;
			if (dataP[iDataPos] == 'N')
			{
				geringfug = 0;
			}
			else if (dataP[iDataPos] == 'J')
			{
				geringfug = 1;
			}
			else
			{
				DUA_ADD_ERROR(b, 1206);
				geringfug = 0;
			}
			iDataPos++;

			// This flag accepts only J: N or any other byte records 1207 and turns the DBNA
			// segment off.
			int ertr;
			if (dataP[iDataPos] == 'J')
			{
				ertr = 1;
			}
			else
			{
				DUA_ADD_ERROR(b, 1207);
				ertr = 0;
			}
			iDataPos++;

			int wehrdre;
			int versart2;
			if (versart == 1)
			{
				if (dataP[iDataPos] == 'N')
				{
					wehrdre = 0;
				}
				else if (dataP[iDataPos] == 'J')
				{
					wehrdre = 1;
				}
				else
				{
					DUA_ADD_ERROR(b, 1208);
					wehrdre = 0;
				}
				iDataPos++;

				// N here together with a blank 12-byte field at offset 63 records 1210.
				if (dataP[iDataPos] == 'N')
				{
					versart2 = 0;
					if (gebdatptr == 1)
					{
						DUA_ADD_ERROR(b, 1210);
					}
				}
				else if (dataP[iDataPos] == 'J')
				{
					versart2 = 1;
				}
				else
				{
					DUA_ADD_ERROR(b, 1209);
					versart2 = 0;
				}
				iDataPos++;

				// When fewer than DUA_DBAZ_LENGTH bytes remain beyond DUA_DSKK_MIN_LENGTH, the
				// blank test reads from position 0 of a DUA_DBAZ_LENGTH buffer made by
				// Misc.CopySegment instead of reading from dataP.
				iDataLength -= DUA_DSKK_MIN_LENGTH;
				byte[] dataP2;
				if (iDataLength < DUA_DBAZ_LENGTH)
				{
					dataP2 = Misc.CopySegment(dataP, iDataPos, iDataLength, DUA_DBAZ_LENGTH);
				}
				else
				{
					dataP2 = null;
				}

				if (!Misc.pfd_svchk_is_empty(dataP2 != null ? dataP2 : dataP, dataP2 != null ? 0 : iDataPos, DUA_DBSO_LENGTH))
				{
					DUA_ADD_ERROR(b, 1211);
				}

				iDataPos += DUA_DBSO_LENGTH;
			}
			else
			{
				// versart-2 records skip 15 bytes here, reaching offset 190, and have four of the
				// flags forced to N.
				iDataPos += 15;
				apv = 0;
				gpfl = 0;
				wehrdre = 0;
				versart2 = 0;
			}

			// A short record has no room for optional segments, so any J flag is error 1212;
			// otherwise its check ends here with the error count.
			if (iLengthTemp < 190)
			{
				if (versart == 1)
				{
					if (see != 0 || apv != 0 || gpfl != 0 ||
						geringfug != 0 || ertr != 0 || wehrdre != 0 ||
						versart2 != 0)
					{
						return Misc.pfd_svchk_add_error(b, 1212);
					}
				}
				else if (see != 0 || geringfug != 0 || ertr != 0)
				{
					return Misc.pfd_svchk_add_error(b, 1212);
				}

				return b.m_iErrorCount;
			}

			// iLengthTemp now counts the bytes beyond the 190-byte base. Segments are taken in a
			// fixed order matching the flags: the DBMM, DBMS, DBGZ and DBBG tags, RecordTagFr, the
			// DBGB tag, RecordTagDz, then repeated DBFE. Each one must start with its tag, or
			// pfd_svchk_isdb returning 0 ends the check with that segment's own error.
			iLengthTemp -= 190;

			if (see == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBMM, 0, dataP, iDataPos, iLengthTemp) == 0)
				{
					return Misc.pfd_svchk_add_error(b, 1213);
				}

				// A 9 from a segment validator is passed up at once, and nothing after that
				// segment is checked.
				if (ValidateDbmmSegment(b, dataP, iDataPos, iLengthTemp, unused77, verarbDate, versart) == 9)
				{
					return 9;
				}

				iDataPos += 22;
				iLengthTemp -= 22;
				d.m_iDataLength += 22;
			}

			if (apv == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBMS, 0, dataP, iDataPos, iLengthTemp) == 0)
				{
					return Misc.pfd_svchk_add_error(b, 1214);
				}

				if (ValidateDbmsSegment(b, dataP, iDataPos, iLengthTemp, unused77, verarbDate) == 9)
				{
					return 9;
				}

				iDataPos += 22;
				iLengthTemp -= 22;
				d.m_iDataLength += 22;
			}

			if (gpfl == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBGZ, 0, dataP, iDataPos, iLengthTemp) == 0)
				{
					return Misc.pfd_svchk_add_error(b, 1215);
				}

				if (dua_dbgz(b, dataP, iDataPos, iLengthTemp, unused77, verarbDate) == 9)
				{
					return 9;
				}

				iDataPos += 95;
				iLengthTemp -= 95;
				d.m_iDataLength += 95;
			}

			if (geringfug == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBG, 0, dataP, iDataPos, iLengthTemp) == 0)
				{
					return Misc.pfd_svchk_add_error(b, 1216);
				}

				if (dua_dbbg(b, dataP, iDataPos, iLengthTemp, unused77, verarbDate, versart, a221) == 9)
				{
					return 9;
				}

				iDataPos += 95;
				iLengthTemp -= 95;
				d.m_iDataLength += 95;
			}

			if (ertr == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, dataP, iDataPos, iLengthTemp) == 0)
				{
					return Misc.pfd_svchk_add_error(b, 1217);
				}

				tmp3 = ValidateDbnaSegment(b, dataP, iDataPos, iLengthTemp, vv_flag, verarbDate);
				if (tmp3.m_iErrorCount == 9)
				{
					return 9;
				}
				// plusUsedVona from the DBNA result is handed to ValidateDbgbSegment; it stays 0
				// when that segment is absent.
				plusUsedVona = tmp3.m_nPlusUsedVona;

				iDataPos += DUA_DBNA_LENGTH;
				iLengthTemp -= DUA_DBNA_LENGTH;
				d.m_iDataLength += DUA_DBNA_LENGTH;
			}

			if (wehrdre == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBGB, 0, dataP, iDataPos, iLengthTemp) == 0)
				{
					return Misc.pfd_svchk_add_error(b, 1218);
				}

				tmp2 = ValidateDbgbSegment(
							 b
					, dataP
					, iDataPos
					, iLengthTemp
					, vv_flag
					, verarbDate
					, svn_nnn
					, 0
					, 0
					, 0
					, 0
					, 0
					, 0
					, 0
					, plusUsedVona
					, versart
					, 0
					);
				if (tmp2.m_iErrorCount == 9)
				{
					return 9;
				}

				iDataPos += DUA_DBGB_LENGTH;
				iLengthTemp -= DUA_DBGB_LENGTH;
				d.m_iDataLength += DUA_DBGB_LENGTH;
			}

			if (versart2 == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, dataP, iDataPos, iLengthTemp) == 0)
				{
					return Misc.pfd_svchk_add_error(b, 1219);
				}

				if (dua_dban(b, dataP, iDataPos, iLengthTemp, vv_flag, verarbDate) == 9)
				{
					return 9;
				}

				iDataPos += DUA_DBAN_LENGTH;
				iLengthTemp -= DUA_DBAN_LENGTH;
				d.m_iDataLength += DUA_DBAN_LENGTH;
			}

			// With wp 1, exactly postausv DBFE segments must follow; with wp 0, a DBFE tag at this
			// point is error 1212.
			if (wp > 0)
			{
				while (postausv > 0)
				{
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, dataP, iDataPos, iLengthTemp) == 0)
					{
						return Misc.pfd_svchk_add_error(b, 1212);
					}

					if (dua_dbfe(b, dataP, iDataPos, iLengthTemp) == 9)
					{
						return 9;
					}

					iDataPos += PFD_SVCHK_DUA_DBFE_LENGTH;
					iLengthTemp -= PFD_SVCHK_DUA_DBFE_LENGTH;
					d.m_iDataLength += PFD_SVCHK_DUA_DBFE_LENGTH;
					postausv--;
				}
			}
			else
			{
				if (0 != Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, dataP, iDataPos, iLengthTemp))
				{
					return Misc.pfd_svchk_add_error(b, 1212);
				}
			}

			// Bytes left after the last segment are allowed only with bit 2 of b.m_iFlags set, and
			// only if every one is a space; otherwise error 1212 ends the check.
			if (iLengthTemp > 0)
			{
				if ((b.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(b, 1212);
				}
				while (iLengthTemp > 0)
				{
					if (dataP[iDataPos] != ' ')
					{
						return Misc.pfd_svchk_add_error(b, 1212);
					}
					iLengthTemp--;
					iDataPos++;
				}
			}

			return b.m_iErrorCount;
		}

		/// <summary>
		/// Checks a 22-byte segment at iDataPos: a tag (4), a J/N byte, one digit and two 8-byte
		/// dates. A segment that is too short or has a wrong tag ends the check with 1243 or 1229;
		/// other faults are recorded and the error count is returned. prefix77 is the code read at
		/// offset 75 of the base record.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ValidateDbmmSegment(
			  Misc.ErrorRecord b
			, byte[] dataP
			, int iDataPos
			, int iLengthTemp
			, int prefix77 
			, Misc.Return_pfd_svchk_get_verarbdate verarbDate
			, int versart 
			)
		{
			if (iLengthTemp < 22)
			{
				return Misc.pfd_svchk_add_error(b, 1243);
			}
			if (Misc.CompareBytes(dataP, iDataPos, Misc.m_bytearrayDBMM, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(b, 1229);
			}
			iDataPos += 4;
			if (dataP[iDataPos] != 'J' && dataP[iDataPos] != 'N')
			{
				DUA_ADD_ERROR(b, 1230);
			}
			iDataPos++;
			// The digit is checked only for versart 1, and its allowed set grows from 1–2 to 1–3
			// at a processing-date threshold.
			if (versart == 1)
			{
				if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 1))
				{
					DUA_ADD_ERROR(b, 1231);
				}
				else
				{
					if (verarbDate.m_iVerarbDate < 20121201)
					{
						if (dataP[iDataPos] != '1' && dataP[iDataPos] != '2')
						{
							DUA_ADD_ERROR(b, 1232);
						}
					}
					else if (dataP[iDataPos] != '1' && dataP[iDataPos] != '2' && dataP[iDataPos] != '3')
					{
						DUA_ADD_ERROR(b, 1233);
					}
				}
			}
			iDataPos++;
			int xx;
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 8))
			{
				xx = -1;
				DUA_ADD_ERROR(b, 1234);
			}
			else
			{
				// xx is reset to -1 when it breaks the date threshold, which skips the ordering
				// check below, so the same field does not also raise 1242.
				xx = Misc.pfd_svchk_get_date(dataP, iDataPos, 1);
				if (xx == -1)
				{
					DUA_ADD_ERROR(b, 1235);
				}
				else if (versart == 1)
				{
					if (verarbDate.m_iVerarbDate >= 20120101 && xx < 20120101)
					{
						xx = -1;
						DUA_ADD_ERROR(b, 1236);
					}
				}
				else if (xx < 20150101)
				{
					xx = -1;
					DUA_ADD_ERROR(b, 1237);
				}
			}
			iDataPos += 8;

			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 8))
			{
				DUA_ADD_ERROR(b, 1238);
			}
			else
			{
				// mldat1 comes from pfd_svchk_get_date2, and a result of 0 is its own case. With
				// prefix77 30 or 40 a 0 is refused, with prefix77 10 any nonzero value is refused,
				// and otherwise mldat1 must not be earlier than xx. For versart 1 these rules
				// apply only from a threshold; other records get only the ordering check.
				int mldat1 = Misc.pfd_svchk_get_date2(dataP, iDataPos, 1);
				if (mldat1 == -1)
				{
					DUA_ADD_ERROR(b, 1239);
				}
				else if (versart == 1)
				{
					if (verarbDate.m_iVerarbDate >= 20120101)
					{
						if (mldat1 == 0)
						{
							if (prefix77 == 30 || prefix77 == 40)
							{
								DUA_ADD_ERROR(b, 1241);
							}
						}
						else if (prefix77 == 10)
						{
							DUA_ADD_ERROR(b, 1240);
						}
						else if (xx != -1 && mldat1 < xx)
						{
							DUA_ADD_ERROR(b, 1242);
						}
					}
				}
				else if (xx != -1 && mldat1 < xx)
				{
					DUA_ADD_ERROR(b, 1242);
				}
			}

			return b.m_iErrorCount;
		}

		/// <summary>
		/// Same 22-byte layout and flow as ValidateDbmmSegment, with codes 1244 to 1256 but without
		/// versart. The digit always allows 1 to 3, and the threshold test on the first date and
		/// the prefix77 rules on the second apply to every record.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ValidateDbmsSegment(
			  Misc.ErrorRecord b
			, byte[] dataP
			, int iDataPos
			, int iLengthTemp
			, int prefix77
			, Misc.Return_pfd_svchk_get_verarbdate verarbDate
			)
		{
			if (iLengthTemp < 22)
			{
				return Misc.pfd_svchk_add_error(b, 1256);
			}

			if (Misc.CompareBytes(dataP, iDataPos, Misc.m_bytearrayDBMS, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(b, 1244);
			}
			iDataPos += 4;
			if (dataP[iDataPos] != 'J' && dataP[iDataPos] != 'N')
			{
				DUA_ADD_ERROR(b, 1245);
			}
			iDataPos++;
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 1))
			{
				DUA_ADD_ERROR(b, 1246);
			}
			else
			{
				if (dataP[iDataPos] != '1' && dataP[iDataPos] != '2' && dataP[iDataPos] != '3')
				{
					DUA_ADD_ERROR(b, 1247);
				}
			}
			iDataPos++;
			int xx;
			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 8))
			{
				xx = -1;
				DUA_ADD_ERROR(b, 1248);
			}
			else
			{
				xx = Misc.pfd_svchk_get_date(dataP, iDataPos, 1);
				if (xx == -1)
				{
					DUA_ADD_ERROR(b, 1249);
				}
				else if (verarbDate.m_iVerarbDate >= 20120101 && xx < 20120101)
				{
					xx = -1;
					DUA_ADD_ERROR(b, 1250);
				}
			}
			iDataPos += 8;

			if (!Misc.pfd_svchk_is_num(dataP, iDataPos, 8))
			{
				DUA_ADD_ERROR(b, 1251);
			}
			else
			{
				int mldat1 = Misc.pfd_svchk_get_date2(dataP, iDataPos, 1);
				if (mldat1 == -1)
				{
					DUA_ADD_ERROR(b, 1252);
				}
				else if (verarbDate.m_iVerarbDate >= 20120101)
				{
					if (mldat1 == 0)
					{
						if (prefix77 == 30 || prefix77 == 40)
						{
							DUA_ADD_ERROR(b, 1254);
						}
					}
					else if (prefix77 == 10)
					{
						DUA_ADD_ERROR(b, 1253);
					}
					else if (xx != -1 && mldat1 < xx)
					{
						DUA_ADD_ERROR(b, 1255);
					}
				}
			}

			return b.m_iErrorCount;
		}
	}
}
