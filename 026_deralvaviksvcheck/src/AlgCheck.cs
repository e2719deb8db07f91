/*
 * Checks a fixed-layout byte record made of a header and trailing sub-records, and adds every
 * finding to the shared error record. The processing date parsed from verarbDateText picks one of
 * two layouts, which differ in header length, version field, counter fields and some sub-record
 * widths. Header fields are read in order with a running offset. Most faults are added through
 * ALG_ADD_ERROR and checking goes on, while structural faults end the check at once through
 * pfd_svchk_add_error. The header's flags and counts then decide which sub-records are checked and
 * in what order. Values gathered from the DBEN and DBFZ sub-records are stored in a dbke object
 * that is handed to the DBKE check near the end.
 */
namespace de.ralvavik.svcheck
{
	public partial class AlgCheck
	{
		/// <summary>
		/// Returns errors.m_iErrorCount, or the error-add result on a fatal fault, or 9 as soon as
		/// any sub-check returns 9. Throughout, pos, remaining and result.m_iDataLength are
		/// advanced together after each accepted sub-record.
		/// </summary>
		internal static int alg_dsab(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int mode, byte[] reserved, string verarbDateText)
		{
			// These return objects carry state from one loop pass to the next:
			// dbsvReturn.m_iDatesAEEmpty and dbazReturn.m_iAZAEGREmpty are fed into the following
			// call. dbke collects DBEN and DBFZ values for the final DBKE check.
			AlgCheck.pfd_svchk_dbsv_return dbsvReturn = new AlgCheck.pfd_svchk_dbsv_return();
			AlgCheck.pfd_svchk_dbaz_return dbazReturn = new AlgCheck.pfd_svchk_dbaz_return();
			AlgCheck.pfd_svchk_dbke dbke = new AlgCheck.pfd_svchk_dbke();
			Misc.Return_pfd_svchk_get_verarbdate verarb = Misc.pfd_svchk_get_verarbdate(verarbDateText);
			int pos = 0;
			// Set to 1 once any DBFZ sub-record reports MissingType 11, and passed on to alg_dbke.
			int missingTypeFound = 0;
			// Sum of m_iAESTEDATBEGEmpty over all DBSE sub-records. It is checked against exactly
			// 1 after the loop.
			int aestedatbegCount = 0;
			int remaining = data.Length;
			// result.m_iDataLength is set to the expected header length only when the total length
			// differs from it, and sub-record lengths are added to it later. A shorter input is
			// fatal unless bit 1 of m_iFlags is set. A longer one is normal, because the
			// sub-records follow the header.
			if (verarb.m_iVerarbDate < 20150101)
			{
				if (remaining != ALG_DSAB_LENGTH)
				{
					result.m_iDataLength = ALG_DSAB_LENGTH;
					if (remaining < ALG_DSAB_LENGTH && (errors.m_iFlags & 1) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 73);
					}
				}
			}
			else if (remaining != ALG_DSAB_LENGTH_V3)
			{
				result.m_iDataLength = ALG_DSAB_LENGTH_V3;
				if (remaining < ALG_DSAB_LENGTH_V3 && (errors.m_iFlags & 1) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
			}
			// A mismatch in the 4-byte tag is only recorded, so the remaining fields are still
			// checked at their fixed offsets.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSAB, 0, 4) != 0)
			{
				ALG_ADD_ERROR(errors, 35);
			}
			pos += 4;
			// The older layout has no version field and is treated as version 1. The newer layout
			// reads a 2-digit version. Version 2 is accepted only up to a processing-date cutoff
			// and version 3 only from a cutoff, and any other value is fatal.
			int version = 1;
			if (verarb.m_iVerarbDate >= 20150101)
			{
				version = Misc.pfd_svchk_get_int(data, pos, 2);
				if (version == 2)
				{
					if (verarb.m_iVerarbDate > 20160131)
					{
						return Misc.pfd_svchk_add_error(errors, 41);
					}
				}
				else if (version == 3)
				{
					if (verarb.m_iVerarbDate < 20160101)
					{
						return Misc.pfd_svchk_add_error(errors, 41);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 41);
				}
				pos += 2;
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayALG__, 0, 5) != 0)
			{
				ALG_ADD_ERROR(errors, 36);
			}
			pos += 5;
			// An unreadable number gives -1. In the newer layout, a first byte of ASCII 'A' (65)
			// sends the number to the special check instead of the normal one. The 7 bytes after
			// it must be empty.
			int betrNr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrNr == - 1)
			{
				ALG_ADD_ERROR(errors, 39);
			}
			else if (verarb.m_iVerarbDate >= 20180101 && (sbyte) data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(betrNr, 0) != 0)
				{
					ALG_ADD_ERROR(errors, 39);
				}
			}
			else if (Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
			{
				ALG_ADD_ERROR(errors, 39);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				ALG_ADD_ERROR(errors, 39);
			}
			pos += 7;
			// Only the older layout has this 2-byte field, and it must read ASCII "01". Anything
			// else is fatal.
			if (verarb.m_iVerarbDate < 20150101)
			{
				if ((sbyte) data[pos] != 48 || (sbyte) data[pos + 1] != 49)
				{
					return Misc.pfd_svchk_add_error(errors, 40);
				}
				pos += 2;
			}
			// This is a 20-byte block: an 8-byte date, a 6-byte time and 6 further bytes that are
			// not checked. If any byte is not a digit, the whole block is skipped. Otherwise the
			// date must not be later than the processing date, and on the same day the time must
			// not be later either. Either comparison is skipped when the processing value is -1.
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				ALG_ADD_ERROR(errors, 42);
				pos += 20;
			}
			else
			{
				int creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (creationDate == - 1)
				{
					ALG_ADD_ERROR(errors, 42);
				}
				else if (verarb.m_iVerarbDate != - 1 && creationDate > verarb.m_iVerarbDate)
				{
					ALG_ADD_ERROR(errors, 43);
				}
				pos += 8;
				int creationTime = Misc.pfd_svchk_get_time(data, pos);
				if (creationTime == - 1)
				{
					ALG_ADD_ERROR(errors, 44);
				}
				else if (verarb.m_iVerarbDate != - 1 && verarb.m_iVerarbTime != - 1 && creationDate == verarb.m_iVerarbDate && creationTime > verarb.m_iVerarbTime)
				{
					ALG_ADD_ERROR(errors, 43);
				}
				pos += 6;
				pos += 6;
			}
			int dbfeIndicator;
			// A digit other than '0' is reported, but its value is still kept. For example, the
			// byte '2' gives 2, and any positive value later turns on the DBFE loop.
			if ((sbyte) data[pos] != 48)
			{
				dbfeIndicator = (sbyte) data[pos] - 48;
				ALG_ADD_ERROR(errors, 45);
			}
			else
			{
				dbfeIndicator = 0;
			}
			pos++;
			if ((sbyte) data[pos] != 48)
			{
				ALG_ADD_ERROR(errors, 46);
			}
			// The digit value is used as the DBFE count even when error 46 was recorded. For
			// example, '3' means three DBFE sub-records. A byte below '0' gives a negative count,
			// so that loop does not run.
			int dbfeCount = (sbyte) data[pos] - 48;
			pos++;
			// The 12-byte field is checked by pfd_svchk_svnr. Return codes -1 to -4 map to errors
			// 47 to 50. Any other return adds no error.
			Misc.Return_pfd_svchk_svnr svnrResult = Misc.pfd_svchk_svnr(data, pos, mode, 0);
			switch (svnrResult.m_iReturn)
			{
				case - 1: 
					ALG_ADD_ERROR(errors, 47);
					break;
				
				case - 2: 
					ALG_ADD_ERROR(errors, 48);
					break;
				
				case - 3: 
					ALG_ADD_ERROR(errors, 49);
					break;
				
				case - 4: 
					ALG_ADD_ERROR(errors, 50);
					break;
				
				case 0: 
					break;
				
			}
			pos += 12;
			// This number is read with pfd_svchk_get_int, not pfd_svchk_get_bbnr, and has no
			// special-prefix branch.
			betrNr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrNr == - 1 || Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
			{
				ALG_ADD_ERROR(errors, 51);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				ALG_ADD_ERROR(errors, 51);
			}
			pos += 7;
			// These 20 bytes are skipped without any check.
			pos += 20;
			// This 8-digit number is optional: it is validated only when the field is not empty.
			if (!Misc.pfd_svchk_is_empty(data, pos, 8))
			{
				betrNr = Misc.pfd_svchk_get_int(data, pos, 8);
				if (betrNr == - 1 || Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
				{
					ALG_ADD_ERROR(errors, 52);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				ALG_ADD_ERROR(errors, 52);
			}
			pos += 7;
			// Both branches skip 40 bytes, so the offsets that follow are the same for every
			// version.
			if (version < 3)
			{
				pos += 40;
			}
			else
			{
				pos += 32;
				pos += 8;
			}
			int referenceDate;
			// referenceDate becomes -1 whenever it is invalid, and that -1 is passed on to the
			// DBSV, DBSA, DBSB, DBEN and DBFZ checks. Dividing a yyyymmdd value by 100 drops the
			// day, so the comparison is by year and month. For example, 20230415/100 gives 202304.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				referenceDate = - 1;
				ALG_ADD_ERROR(errors, 37);
			}
			else
			{
				referenceDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (referenceDate == - 1)
				{
					ALG_ADD_ERROR(errors, 37);
				}
				else if (Misc.pfd_svchk_sub_100years(verarb.m_iVerarbDate) / 100 > referenceDate / 100)
				{
					referenceDate = - 1;
					ALG_ADD_ERROR(errors, 38);
				}
			}
			pos += 8;
			int hasDbna;
			// Each of these three flags must be ASCII 'J' (74). Any other byte clears the flag, so
			// that sub-record is not read, and an error is recorded.
			if ((sbyte) data[pos] == 74)
			{
				hasDbna = 1;
			}
			else
			{
				hasDbna = 0;
				ALG_ADD_ERROR(errors, 53);
			}
			pos++;
			int hasDban;
			if ((sbyte) data[pos] == 74)
			{
				hasDban = 1;
			}
			else
			{
				hasDban = 0;
				ALG_ADD_ERROR(errors, 54);
			}
			pos++;
			int hasDbag;
			if ((sbyte) data[pos] == 74)
			{
				hasDbag = 1;
			}
			else
			{
				hasDbag = 0;
				ALG_ADD_ERROR(errors, 55);
			}
			pos++;
			int hasDbab;
			// This flag also accepts ASCII 'N' (78) without error. 'N' clears the flag.
			if ((sbyte) data[pos] == 74)
			{
				hasDbab = 1;
			}
			else if ((sbyte) data[pos] == 78)
			{
				hasDbab = 0;
			}
			else
			{
				hasDbab = 0;
				ALG_ADD_ERROR(errors, 57);
			}
			pos++;
			int dbseCount;
			// The DBSE count must be numeric and between 1 and 99. On failure it is set to 0, so
			// no DBSE sub-records are read.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				dbseCount = 0;
				ALG_ADD_ERROR(errors, 59);
			}
			else
			{
				dbseCount = Misc.pfd_svchk_get_int(data, pos, 2);
				if (dbseCount <= 0 || dbseCount > 99)
				{
					dbseCount = 0;
					ALG_ADD_ERROR(errors, 59);
				}
			}
			pos += 2;
			int dbsvCount = 0;
			// The DBSV count is read only in the older layout, but its 2 bytes are skipped in both
			// layouts.
			if (verarb.m_iVerarbDate < 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					dbsvCount = 0;
					ALG_ADD_ERROR(errors, 60);
				}
				else
				{
					dbsvCount = Misc.pfd_svchk_get_int(data, pos, 2);
					if (dbsvCount <= 0 || dbsvCount > 99)
					{
						dbsvCount = 0;
						ALG_ADD_ERROR(errors, 60);
					}
				}
			}
			pos += 2;
			int hasDbsa = 0;
			int dbsbCount = 0;
			// Only the newer layout has the DBSA flag ('J' required) and the DBSB count. Unlike
			// the other counts, the DBSB count may be 0.
			if (verarb.m_iVerarbDate >= 20150101)
			{
				if ((sbyte) data[pos] == 74)
				{
					hasDbsa = 1;
				}
				else
				{
					ALG_ADD_ERROR(errors, 69);
				}
				pos++;
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					dbsbCount = 0;
					ALG_ADD_ERROR(errors, 71);
				}
				else
				{
					dbsbCount = Misc.pfd_svchk_get_int(data, pos, 2);
					if (dbsbCount < 0 || dbsbCount > 99)
					{
						dbsbCount = 0;
						ALG_ADD_ERROR(errors, 71);
					}
				}
				pos += 2;
			}
			int dbazCount;
			// The DBAZ and DBEN counts must be between 1 and 99. The DBFZ count below may also be
			// 0.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				dbazCount = 0;
				ALG_ADD_ERROR(errors, 61);
			}
			else
			{
				dbazCount = Misc.pfd_svchk_get_int(data, pos, 2);
				if (dbazCount <= 0 || dbazCount > 99)
				{
					dbazCount = 0;
					ALG_ADD_ERROR(errors, 61);
				}
			}
			pos += 2;
			int dbenCount;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				dbenCount = 0;
				ALG_ADD_ERROR(errors, 62);
			}
			else
			{
				dbenCount = Misc.pfd_svchk_get_int(data, pos, 2);
				if (dbenCount <= 0 || dbenCount > 99)
				{
					dbenCount = 0;
					ALG_ADD_ERROR(errors, 62);
				}
			}
			pos += 2;
			int dbfzCount;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				dbfzCount = 0;
				ALG_ADD_ERROR(errors, 63);
			}
			else
			{
				dbfzCount = Misc.pfd_svchk_get_int(data, pos, 2);
				if (dbfzCount < 0 || dbfzCount > 99)
				{
					dbfzCount = 0;
					ALG_ADD_ERROR(errors, 63);
				}
			}
			pos += 2;
			int hasDbha;
			// The DBHA flag accepts 'J' or 'N', while the DBKE flag must be 'J'.
			if ((sbyte) data[pos] == 74)
			{
				hasDbha = 1;
			}
			else if ((sbyte) data[pos] == 78)
			{
				hasDbha = 0;
			}
			else
			{
				hasDbha = 0;
				ALG_ADD_ERROR(errors, 65);
			}
			pos++;
			int hasDbke;
			if ((sbyte) data[pos] == 74)
			{
				hasDbke = 1;
			}
			else
			{
				hasDbke = 0;
				ALG_ADD_ERROR(errors, 67);
			}
			pos++;
			// remaining is reduced by the header length for the chosen layout, so from here on it
			// counts only the bytes after the header.
			if (verarb.m_iVerarbDate < 20150101)
			{
				remaining += - ALG_DSAB_LENGTH;
			}
			else
			{
				remaining += - ALG_DSAB_LENGTH_V3;
			}
			// Each optional sub-record is handled the same way. A missing tag at pos is fatal, a
			// sub-check result of 9 is passed straight back, and on success the offset and length
			// totals advance by the sub-record width.
			if (hasDbna == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 75);
				}
				if (alg_dbna(errors, data, pos, remaining, mode, verarb) == 9)
				{
					return 9;
				}
				pos += ALG_DBNA_LENGTH;
				remaining += - 125;
				result.m_iDataLength += ALG_DBNA_LENGTH;
			}
			if (hasDban == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 76);
				}
				if (alg_dban(errors, data, pos, remaining, mode, verarb) == 9)
				{
					return 9;
				}
				pos += ALG_DBAN_LENGTH;
				remaining += - 133;
				result.m_iDataLength += ALG_DBAN_LENGTH;
			}
			if (hasDbag == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAG, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 56);
				}
				if (alg_dbag(errors, data, pos, remaining, mode, verarb) == 9)
				{
					return 9;
				}
				pos += ALG_DBAG_LENGTH;
				remaining += - 533;
				result.m_iDataLength += ALG_DBAG_LENGTH;
			}
			if (hasDbab == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAB, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 58);
				}
				if (alg_dbab(errors, data, pos, remaining, mode, verarb) == 9)
				{
					return 9;
				}
				pos += ALG_DBAB_LENGTH;
				remaining += - 51;
				result.m_iDataLength += ALG_DBAB_LENGTH;
			}
			// Each DBSE pass needs at least 19 bytes. The sub-record is 19 bytes wide in the older
			// layout and 20 in the newer one. After the loop, exactly one sub-record must have
			// reported m_iAESTEDATBEGEmpty. For example, three DBSE sub-records with two flagged
			// give error 325.
			int totalCount = dbseCount;
			while (true)
			{
				if (dbseCount <= 0)
				{
					break;
				}
				if (remaining < 19)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSE, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
				AlgCheck.pfd_svchk_dbse_return dbseReturn = alg_dbse(errors, data, pos, remaining, mode, aestedatbegCount, 1, verarb);
				if (dbseReturn.m_iErrorCount == 9)
				{
					return 9;
				}
				aestedatbegCount += dbseReturn.m_iAESTEDATBEGEmpty;
				if (verarb.m_iVerarbDate < 20150101)
				{
					pos += 19;
					remaining += - 19;
					result.m_iDataLength += 19;
				}
				else
				{
					pos += 20;
					remaining += - 20;
					result.m_iDataLength += 20;
				}
				dbseCount--;
			}
			if (aestedatbegCount != 1 && totalCount > 0)
			{
				ALG_ADD_ERROR(errors, 325);
			}
			// In the older layout, each DBSV call receives the previous call's m_iDatesAEEmpty. A
			// single DBSV needs a non-zero final value, and several need the final value to be
			// exactly 1.
			if (verarb.m_iVerarbDate < 20150101)
			{
				dbsvReturn.m_iDatesAEEmpty = 0;
				totalCount = dbsvCount;
				while (true)
				{
					if (dbsvCount <= 0)
					{
						break;
					}
					if (remaining < ALG_DBSV_LENGTH)
					{
						return Misc.pfd_svchk_add_error(errors, 73);
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSV, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 73);
					}
					dbsvReturn = alg_dbsv(errors, data, pos, remaining, mode, referenceDate, dbsvReturn.m_iDatesAEEmpty, 1, verarb);
					if (dbsvReturn.m_iErrorCount == 9)
					{
						return 9;
					}
					pos += ALG_DBSV_LENGTH;
					remaining += - 27;
					result.m_iDataLength += ALG_DBSV_LENGTH;
					dbsvCount--;
				}
				if (totalCount == 1)
				{
					if (dbsvReturn.m_iDatesAEEmpty == 0)
					{
						ALG_ADD_ERROR(errors, 331);
					}
				}
				else if (totalCount > 1 && dbsvReturn.m_iDatesAEEmpty != 1)
				{
					ALG_ADD_ERROR(errors, 331);
				}
			}
			else
			{
				// In the newer layout, the single DBSA sub-record and the DBSB sub-records take
				// the place of the DBSV sub-records, in that order.
				if (hasDbsa == 1)
				{
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSA, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 70);
					}
					if (alg_dbsa(errors, data, pos, remaining, mode, referenceDate, 1, 0, verarb) == 9)
					{
						return 9;
					}
					pos += ALG_DBSA_LENGTH;
					remaining += - 29;
					result.m_iDataLength += ALG_DBSA_LENGTH;
				}
				while (true)
				{
					if (dbsbCount <= 0)
					{
						break;
					}
					if (remaining < 19)
					{
						return Misc.pfd_svchk_add_error(errors, 73);
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSB, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 72);
					}
					if (alg_dbsb(errors, data, pos, remaining, mode, referenceDate, 1, verarb) == 9)
					{
						return 9;
					}
					pos += 19;
					remaining += - 19;
					result.m_iDataLength += 19;
					dbsbCount--;
				}
			}
			// m_iAZAEGREmpty is threaded from one DBAZ call to the next. In the newer layout, its
			// final value must be 1 when any DBAZ sub-record was present.
			totalCount = dbazCount;
			while (true)
			{
				if (dbazCount <= 0)
				{
					break;
				}
				if (remaining < 22)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAZ, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
				dbazReturn = alg_dbaz(errors, data, pos, remaining, mode, dbazReturn.m_iAZAEGREmpty, verarb, version);
				if (dbazReturn.m_iErrorCount == 9)
				{
					return 9;
				}
				pos += 22;
				remaining += - 22;
				result.m_iDataLength += 22;
				dbazCount--;
			}
			if (verarb.m_iVerarbDate >= 20150101 && totalCount > 0 && dbazReturn.m_iAZAEGREmpty != 1)
			{
				ALG_ADD_ERROR(errors, 375);
			}
			// The month range and the four empty flags of each DBEN sub-record are copied into the
			// dbke arrays at the same index, for use by alg_dbke.
			totalCount = dbenCount;
			int index = 0;
			while (true)
			{
				if (dbenCount <= 0)
				{
					break;
				}
				if (remaining < ALG_DBEN_LENGTH)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBEN, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
				AlgCheck.pfd_svchk_dben_return dbenReturn = alg_dben(errors, data, pos, remaining, mode, referenceDate, verarb);
				if (dbenReturn.m_iErrorCount == 9)
				{
					return 9;
				}
				dbke.m_iMeldemonatBeginn[index] = dbenReturn.m_iMeldemonatBeginn;
				dbke.m_iMeldemonatEnde[index] = dbenReturn.m_iMeldemonatEnde;
				dbke.m_iSTBREGLFEmpty[index] = dbenReturn.m_iSTBREGLFEmpty;
				dbke.m_iSTBREGSOEmpty[index] = dbenReturn.m_iSTBREGSOEmpty;
				dbke.m_iURLEGEmpty[index] = dbenReturn.m_iURLEGEmpty;
				dbke.m_iTATSURLTAGEEmpty[index] = dbenReturn.m_iTATSURLTAGEEmpty;
				pos += ALG_DBEN_LENGTH;
				remaining += - 123;
				result.m_iDataLength += ALG_DBEN_LENGTH;
				dbenCount--;
				index++;
			}
			dbke.m_iDBENCount = totalCount;
			// In the newer layout, at most one DBEN sub-record may have a non-empty TATSURLTAGE
			// value (error 404), and at most one a non-empty URLEG value (error 406).
			if (verarb.m_iVerarbDate >= 20150101)
			{
				int tatsurltageCount = 0;
				int urlegCount = 0;
				index = 0;
				while (true)
				{
					if (index >= dbke.m_iDBENCount)
					{
						break;
					}
					if (dbke.m_iTATSURLTAGEEmpty[index] == 0)
					{
						tatsurltageCount++;
					}
					if (dbke.m_iURLEGEmpty[index] == 0)
					{
						urlegCount++;
					}
					index++;
				}
				if (dbke.m_iDBENCount > 0)
				{
					if (tatsurltageCount > 1)
					{
						ALG_ADD_ERROR(errors, 404);
					}
					if (urlegCount > 1)
					{
						ALG_ADD_ERROR(errors, 406);
					}
				}
			}
			// Each DBFZ sub-record stores its begin and end values in dbke. Any sub-record with
			// MissingType 11 sets missingTypeFound.
			totalCount = dbfzCount;
			index = 0;
			while (true)
			{
				if (dbfzCount <= 0)
				{
					break;
				}
				if (remaining < 22)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFZ, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 64);
				}
				AlgCheck.pfd_svchk_dbfz_return dbfzReturn = ParseDbfzRecord(errors, data, pos, remaining, mode, referenceDate, verarb, version);
				if (dbfzReturn.m_iErrorCount == 9)
				{
					return 9;
				}
				dbke.m_iFehlzeitEnde[index] = dbfzReturn.m_iFehlzeitEnde;
				dbke.m_iFehlzeitBeginn[index] = dbfzReturn.m_iFehlzeitBeginn;
				pos += 22;
				remaining += - 22;
				result.m_iDataLength += 22;
				dbfzCount--;
				if (dbfzReturn.MissingType == 11)
				{
					missingTypeFound = 1;
				}
				index++;
			}
			dbke.m_iDBFZCount = totalCount;
			// Two DBFZ ranges overlap when the begin or end of one falls within another's range,
			// counting that range's begin but not its end. Ranges whose begin is not positive are
			// ignored. For example, ranges 5..10 and 8..12 overlap because 8 is at least 5 and
			// below 10. The search stops at the first overlap and records a single error 455.
			bool overlap = false;
			index = 0;
			while (true)
			{
				if (index >= dbke.m_iDBFZCount)
				{
					break;
				}
				int begin = dbke.m_iFehlzeitBeginn[index];
				int end = dbke.m_iFehlzeitEnde[index];
				int other = 0;
				while (true)
				{
					if (other >= dbke.m_iDBFZCount)
					{
						break;
					}
					if (other != index)
					{
						if (begin > 0 && dbke.m_iFehlzeitBeginn[other] > 0 && begin >= dbke.m_iFehlzeitBeginn[other] && begin < dbke.m_iFehlzeitEnde[other])
						{
							overlap = true;
							break;
						}
						if (end > 0 && dbke.m_iFehlzeitBeginn[other] > 0 && end >= dbke.m_iFehlzeitBeginn[other] && end < dbke.m_iFehlzeitEnde[other])
						{
							overlap = true;
							break;
						}
					}
					other++;
				}
				if (overlap)
				{
					break;
				}
				index++;
			}
			if (overlap)
			{
				ALG_ADD_ERROR(errors, 455);
			}
			if (hasDbha == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBHA, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 66);
				}
				if (ParseDbhaRecord(errors, data, pos, remaining, mode, verarb) == 9)
				{
					return 9;
				}
				pos += 7;
				remaining += - 7;
				result.m_iDataLength += 7;
			}
			// alg_dbke needs the dbke data and missingTypeFound, so this check must come after the
			// DBEN and DBFZ loops. The DBKE width depends on the layout.
			if (hasDbke == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBKE, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 68);
				}
				if (alg_dbke(errors, data, pos, remaining, mode, dbke, missingTypeFound, verarb, version) == 9)
				{
					return 9;
				}
				if (verarb.m_iVerarbDate < 20150101)
				{
					pos += ALG_DBKE_LENGTH;
					remaining += - 172;
					result.m_iDataLength += ALG_DBKE_LENGTH;
				}
				else
				{
					pos += ALG_DBKE_LENGTH_V2;
					remaining += - ALG_DBKE_LENGTH_V2;
					result.m_iDataLength += ALG_DBKE_LENGTH_V2;
				}
			}
			// DBFE sub-records are read only when the indicator digit is positive. Otherwise, a
			// DBFE tag at the current offset is fatal.
			if (dbfeIndicator > 0)
			{
				while (true)
				{
					if (dbfeCount <= 0)
					{
						break;
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 73);
					}
					if (alg_dbfe(errors, data, pos, remaining) == 9)
					{
						return 9;
					}
					pos += PFD_SVCHK_ALG_DBFE_LENGTH;
					remaining += - PFD_SVCHK_ALG_DBFE_LENGTH;
					result.m_iDataLength += PFD_SVCHK_ALG_DBFE_LENGTH;
					dbfeCount--;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 73);
			}
			// Leftover bytes are fatal unless bit 2 of m_iFlags is set. In that case, every
			// leftover byte must be an ASCII space (32).
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 73);
				}
				while (true)
				{
					if (remaining <= 0)
					{
						break;
					}
					if ((sbyte) data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(errors, 73);
					}
					remaining += - 1;
					pos++;
				}
			}
			return errors.m_iErrorCount;
		}
	}
}
