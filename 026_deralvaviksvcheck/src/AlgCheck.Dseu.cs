/*
 * Validates one fixed-layout message held in a byte array by moving a single cursor, pos, through
 * a header and then a series of tagged sub-blocks. remaining tracks the unread bytes, and
 * result.m_iDataLength adds up the expected length. The processing date parsed from
 * processingDateText chooses the older or newer header layout, and it also selects several record
 * sizes and rules further on. Header flags and two-digit counts decide which sub-blocks follow and
 * how many of each. Each sub-block is first matched by tag through pfd_svchk_isdb and then passed
 * to its own validator, and a validator result of 9 ends the check at once. DBEE and DBFZ results
 * are gathered in a summary that alg_dbku receives later.
 */
namespace de.ralvavik.svcheck
{
	public partial class AlgCheck
	{
		/// <summary>
		/// Errors raised through ALG_ADD_ERROR let parsing go on, while those returned through
		/// pfd_svchk_add_error end the check with that call's result. Otherwise the method returns
		/// errors.m_iErrorCount once every announced block and any trailing padding have been
		/// consumed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int ValidateDseu(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int options, byte[] extraData, string processingDateText)
		{
			// Each alg_dbsv call receives the previous call's m_iDatesAEEmpty, so this result must
			// exist before the DBSV loop and is replaced on each record.
			AlgCheck.pfd_svchk_dbsv_return contractResult = new AlgCheck.pfd_svchk_dbsv_return();
			AlgCheck.pfd_svchk_dbse_return dbseResult = new AlgCheck.pfd_svchk_dbse_return();
			AlgCheck.pfd_svchk_dbee_return dbeeResult = new AlgCheck.pfd_svchk_dbee_return();
			AlgCheck.pfd_svchk_dbfz_return dbfzResult = new AlgCheck.pfd_svchk_dbfz_return();
			AlgCheck.pfd_svchk_dbez_return dbezResult = new AlgCheck.pfd_svchk_dbez_return();
			// Holds begin and end months and empty flags from each DBEE record, plus the absence
			// periods from each DBFZ record, indexed by record position. alg_dbku uses them for
			// its cross-checks.
			AlgCheck.pfd_svchk_dbke summary = new AlgCheck.pfd_svchk_dbke();
			// A processing date of -1 compares below every cutoff used here, so it selects the
			// older layout; it also turns off the creation-stamp comparison.
			Misc.Return_pfd_svchk_get_verarbdate processingDate = Misc.pfd_svchk_get_verarbdate(processingDateText);
			int pos = 0;
			// Set to 1 when any DBFZ record reports MissingType 11, and then forwarded to
			// alg_dbku.
			int absenceTypeFlag = 0;
			// Running totals of empty-field flags from DBSE and DBEZ records. After the loops,
			// exactly one empty start date and exactly one m_iAZAEGREmpty are required, with at
			// most one of each other DBEZ flag.
			int startDateEmptyCount = 0;
			int azaegrEmptyCount = 0;
			int azduwoechEmptyCount = 0;
			int atduwoeEmptyCount = 0;
			int remaining = data.Length;
			// Before the layout cutoff the header is 171 bytes, and from the cutoff on it is 176.
			// The newer header drops two fixed digits, adds two version digits, and replaces the
			// two-digit DBSV count with seven bytes of DBSE/DBSA/DBSB fields: 171 - 2 + 2 + 5 =
			// 176. Input shorter than the header fails at once. A length that merely differs only
			// seeds m_iDataLength with the header size.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (remaining != 171)
				{
					result.m_iDataLength = 171;
					if (remaining < 171)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
				}
			}
			else if (remaining != 176)
			{
				result.m_iDataLength = 176;
				if (remaining < 176)
				{
					return Misc.pfd_svchk_add_error(errors, 111);
				}
			}
			// A mismatch is recorded, but the cursor still advances so that the later fields are
			// checked too.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSEU, 0, 4) != 0)
			{
				AlgCheck.ALG_ADD_ERROR(errors, 77);
			}
			pos += 4;
			int version = 1;
			// Only the newer layout carries a version. Version 2 is accepted up to an upper
			// processing-date bound and version 3 from a lower bound on; these windows overlap, so
			// either version passes inside that span. Any other value ends the check with 83. The
			// older layout keeps version 1, which later picks the version-below-3 sizes.
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					return Misc.pfd_svchk_add_error(errors, 83);
				}
				version = Misc.pfd_svchk_get_int(data, pos, 2);
				if (version == 2)
				{
					if (processingDate.m_iVerarbDate > 20160131)
					{
						return Misc.pfd_svchk_add_error(errors, 83);
					}
				}
				else if (version == 3)
				{
					if (processingDate.m_iVerarbDate < 20160101)
					{
						return Misc.pfd_svchk_add_error(errors, 83);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 83);
				}
				pos += 2;
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayALG__, 0, 5) != 0)
			{
				AlgCheck.ALG_ADD_ERROR(errors, 78);
			}
			pos += 5;
			// When the processing date reaches a later cutoff and the first byte is 65 (ASCII
			// 'A'), pfd_svchk_special_betrnr checks the number instead of pfd_svchk_betrnr. A -1
			// from pfd_svchk_get_bbnr is error 81 in either case.
			int companyNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (companyNumber == -1)
			{
				AlgCheck.ALG_ADD_ERROR(errors, 81);
			}
			else if (processingDate.m_iVerarbDate >= 20180101 && (data[pos] & 255) == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 81);
				}
			}
			else if (Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
			{
				AlgCheck.ALG_ADD_ERROR(errors, 81);
			}
			pos += 8;
			// The seven bytes after an eight-byte company number must be empty, so a number that
			// spills into them is reported with the same code.
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				AlgCheck.ALG_ADD_ERROR(errors, 81);
			}
			pos += 7;
			// In older-layout headers these two bytes must be 48 and 49 (ASCII '0' and '1'); any
			// other value ends the check with 82.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if ((data[pos] & 255) != 48 || (data[pos + 1] & 255) != 49)
				{
					return Misc.pfd_svchk_add_error(errors, 82);
				}
				pos += 2;
			}
			// The 20-byte stamp is made of 8 date digits, 6 time digits and 6 more digits that are
			// skipped (8 + 6 + 6). A stamp later than the processing date is error 85, either by
			// date or, on the same date, by time, and only when those values parsed.
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				AlgCheck.ALG_ADD_ERROR(errors, 84);
				pos += 20;
			}
			else
			{
				int creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (creationDate == -1)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 84);
				}
				else if (processingDate.m_iVerarbDate != -1 && creationDate > processingDate.m_iVerarbDate)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 85);
				}
				pos += 8;
				int creationTime = Misc.pfd_svchk_get_time(data, pos);
				if (creationTime == -1)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 86);
				}
				else if (processingDate.m_iVerarbDate != -1 && processingDate.m_iVerarbTime != -1 && creationDate == processingDate.m_iVerarbDate && creationTime > processingDate.m_iVerarbTime)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 85);
				}
				pos += 6;
				pos += 6;
			}
			int dbfeFlag;
			// Subtracting 48 (ASCII '0') turns a digit byte into its value. The sbyte cast makes
			// bytes above 127 negative, so such a byte gives a flag at or below zero and the DBFE
			// loop is skipped. A byte other than '0' is reported as 87, but its value is still
			// kept as the flag.
			if ((data[pos] & 255) != 48)
			{
				dbfeFlag = (sbyte)data[pos] - 48;
				AlgCheck.ALG_ADD_ERROR(errors, 87);
			}
			else
			{
				dbfeFlag = 0;
			}
			pos++;
			if ((data[pos] & 255) != 48)
			{
				AlgCheck.ALG_ADD_ERROR(errors, 88);
			}
			// The count is taken from the byte even when error 88 is raised, so it still drives
			// the DBFE loop whenever dbfeFlag is positive.
			int dbfeCount = (sbyte)data[pos] - 48;
			pos++;
			// The four negative return codes map one-to-one onto errors 89 to 92; any other return
			// adds no error. The field is 12 bytes wide.
			Misc.Return_pfd_svchk_svnr svnrResult = Misc.pfd_svchk_svnr(data, pos, options, 0);
			switch (svnrResult.m_iReturn)
			{
				case -1:
					AlgCheck.ALG_ADD_ERROR(errors, 89);
					break;
				case -2:
					AlgCheck.ALG_ADD_ERROR(errors, 90);
					break;
				case -3:
					AlgCheck.ALG_ADD_ERROR(errors, 91);
					break;
				case -4:
					AlgCheck.ALG_ADD_ERROR(errors, 92);
					break;
			}
			pos += 12;
			// The second company number is read with pfd_svchk_get_int and never takes the special
			// 'A' path.
			companyNumber = Misc.pfd_svchk_get_int(data, pos, 8);
			if (companyNumber == -1 || Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
			{
				AlgCheck.ALG_ADD_ERROR(errors, 93);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				AlgCheck.ALG_ADD_ERROR(errors, 93);
			}
			pos += 7;
			// The 20 bytes that follow are skipped without a check.
			pos += 20;
			// A third company number is optional: an empty field is accepted, and anything else is
			// validated like the second one.
			if (!Misc.pfd_svchk_is_empty(data, pos, 8))
			{
				companyNumber = Misc.pfd_svchk_get_int(data, pos, 8);
				if (companyNumber == -1 || Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 94);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				AlgCheck.ALG_ADD_ERROR(errors, 94);
			}
			pos += 7;
			int birthDate;
			// Both branches skip 40 bytes (32 + 8 for version 3), so the birth date sits at the
			// same offset in both.
			if (version < 3)
			{
				pos += 40;
			}
			else
			{
				pos += 32;
				pos += 8;
			}
			// birthDate is forwarded to several sub-validators. It becomes -1 when it is unusable,
			// which includes the case where its year-month part (date / 100) is below that of
			// pfd_svchk_sub_100years applied to the processing date.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				birthDate = -1;
				AlgCheck.ALG_ADD_ERROR(errors, 79);
			}
			else
			{
				birthDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (birthDate == -1)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 79);
				}
				else if (Misc.pfd_svchk_sub_100years(processingDate.m_iVerarbDate) / 100 > birthDate / 100)
				{
					birthDate = -1;
					AlgCheck.ALG_ADD_ERROR(errors, 80);
				}
			}
			pos += 8;
			// The first three flag bytes must be 74 (ASCII 'J') to announce their blocks; any
			// other value is an error and leaves the block out. The fourth flag also accepts 78
			// ('N') without an error.
			int hasDbna;
			if ((data[pos] & 255) == 74)
			{
				hasDbna = 1;
			}
			else
			{
				hasDbna = 0;
				AlgCheck.ALG_ADD_ERROR(errors, 95);
			}
			pos++;
			int hasDban;
			if ((data[pos] & 255) == 74)
			{
				hasDban = 1;
			}
			else
			{
				hasDban = 0;
				AlgCheck.ALG_ADD_ERROR(errors, 96);
			}
			pos++;
			int hasDbag;
			if ((data[pos] & 255) == 74)
			{
				hasDbag = 1;
			}
			else
			{
				hasDbag = 0;
				AlgCheck.ALG_ADD_ERROR(errors, 97);
			}
			pos++;
			int hasDbab;
			if ((data[pos] & 255) == 74)
			{
				hasDbab = 1;
			}
			else if ((data[pos] & 255) == 78)
			{
				hasDbab = 0;
			}
			else
			{
				hasDbab = 0;
				AlgCheck.ALG_ADD_ERROR(errors, 99);
			}
			pos++;
			// An invalid count is reported and forced to 0, so its loop reads nothing. DBSE, DBSV,
			// DBEZ and DBEE counts must be 1 to 99, while DBSB and DBFZ counts may be 0 to 99.
			int dbseCount = 0;
			int hasDbsa = 0;
			int dbsbCount = 0;
			int dbsvCount = 0;
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					dbseCount = 0;
					AlgCheck.ALG_ADD_ERROR(errors, 101);
				}
				else
				{
					dbseCount = Misc.pfd_svchk_get_int(data, pos, 2);
					if (dbseCount <= 0 || dbseCount > 99)
					{
						dbseCount = 0;
						AlgCheck.ALG_ADD_ERROR(errors, 101);
					}
				}
				pos += 2;
				// The two bytes after the DBSE count are skipped without a check.
				pos += 2;
				// If this flag is not 'J', it is cleared and no DBSA block is read.
				if ((data[pos] & 255) != 74)
				{
					hasDbsa = 0;
					AlgCheck.ALG_ADD_ERROR(errors, 109);
				}
				else
				{
					hasDbsa = 1;
				}
				pos++;
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					dbsbCount = 0;
					AlgCheck.ALG_ADD_ERROR(errors, 110);
				}
				else
				{
					dbsbCount = Misc.pfd_svchk_get_int(data, pos, 2);
					if (dbsbCount < 0 || dbsbCount > 99)
					{
						dbsbCount = 0;
						AlgCheck.ALG_ADD_ERROR(errors, 110);
					}
				}
				pos += 2;
			}
			else
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					dbsvCount = 0;
					AlgCheck.ALG_ADD_ERROR(errors, 102);
				}
				else
				{
					dbsvCount = Misc.pfd_svchk_get_int(data, pos, 2);
					if (dbsvCount <= 0 || dbsvCount > 99)
					{
						dbsvCount = 0;
						AlgCheck.ALG_ADD_ERROR(errors, 102);
					}
				}
				pos += 2;
			}
			int dbezCount;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				dbezCount = 0;
				AlgCheck.ALG_ADD_ERROR(errors, 103);
			}
			else
			{
				dbezCount = Misc.pfd_svchk_get_int(data, pos, 2);
				if (dbezCount <= 0 || dbezCount > 99)
				{
					dbezCount = 0;
					AlgCheck.ALG_ADD_ERROR(errors, 103);
				}
			}
			pos += 2;
			int dbeeCount;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				dbeeCount = 0;
				AlgCheck.ALG_ADD_ERROR(errors, 104);
			}
			else
			{
				dbeeCount = Misc.pfd_svchk_get_int(data, pos, 2);
				if (dbeeCount <= 0 || dbeeCount > 99)
				{
					dbeeCount = 0;
					AlgCheck.ALG_ADD_ERROR(errors, 104);
				}
			}
			pos += 2;
			int dbfzCount;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				dbfzCount = 0;
				AlgCheck.ALG_ADD_ERROR(errors, 105);
			}
			else
			{
				dbfzCount = Misc.pfd_svchk_get_int(data, pos, 2);
				if (dbfzCount < 0 || dbfzCount > 99)
				{
					dbfzCount = 0;
					AlgCheck.ALG_ADD_ERROR(errors, 105);
				}
			}
			pos += 2;
			int hasDbku;
			if ((data[pos] & 255) == 74)
			{
				hasDbku = 1;
			}
			else
			{
				hasDbku = 0;
				AlgCheck.ALG_ADD_ERROR(errors, 107);
			}
			pos++;
			// From here on, remaining covers only the sub-blocks. For example, a 301-byte
			// newer-layout message with only DBNA announced leaves 125 here.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				remaining += -171;
			}
			else
			{
				remaining += -176;
			}
			// Optional blocks follow in the fixed order DBNA, DBAN, DBAG, DBAB, with sizes 125,
			// 133, 533 and 51. A missing tag where a flag promised a block ends the check with
			// that block's own code.
			if (hasDbna == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 113);
				}
				if (AlgCheck.alg_dbna(errors, data, pos, remaining, options, processingDate) == 9)
				{
					return 9;
				}
				pos += 125;
				remaining += -125;
				result.m_iDataLength += 125;
			}
			if (hasDban == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 114);
				}
				if (AlgCheck.alg_dban(errors, data, pos, remaining, options, processingDate) == 9)
				{
					return 9;
				}
				pos += 133;
				remaining += -133;
				result.m_iDataLength += 133;
			}
			if (hasDbag == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAG, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 98);
				}
				if (AlgCheck.alg_dbag(errors, data, pos, remaining, options, processingDate) == 9)
				{
					return 9;
				}
				pos += 533;
				remaining += -533;
				result.m_iDataLength += 533;
			}
			if (hasDbab == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAB, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 100);
				}
				if (AlgCheck.alg_dbab(errors, data, pos, remaining, options, processingDate) == 9)
				{
					return 9;
				}
				pos += 51;
				remaining += -51;
				result.m_iDataLength += 51;
			}
			int recordCount;
			// In the newer layout, DBSE records (20 bytes each) come first, then an optional DBSA
			// (29), then DBSB records (19). In the older layout there are DBSV records (27 each)
			// instead. Each record needs a minimum byte count and a matching tag, or the check
			// stops with 111.
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				recordCount = dbseCount;
				while (dbseCount > 0)
				{
					if (remaining < 19)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSE, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					// The previous record's flag is passed in, and every record's flag is also
					// summed. For example, three DBSE records with an empty start date in two of
					// them give 2, which raises error 325.
					dbseResult = AlgCheck.alg_dbse(errors, data, pos, remaining, options, dbseResult.m_iAESTEDATBEGEmpty, 2, processingDate);
					if (dbseResult.m_iErrorCount == 9)
					{
						return 9;
					}
					startDateEmptyCount += dbseResult.m_iAESTEDATBEGEmpty;
					pos += 20;
					remaining += -20;
					result.m_iDataLength += 20;
					dbseCount--;
				}
				if (startDateEmptyCount != 1 && recordCount > 0)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 325);
				}
				if (hasDbsa == 1)
				{
					if (remaining < 29)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSA, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					if (AlgCheck.alg_dbsa(errors, data, pos, remaining, options, birthDate, 2, 0, processingDate) == 9)
					{
						return 9;
					}
					pos += 29;
					remaining += -29;
					result.m_iDataLength += 29;
				}
				while (dbsbCount > 0)
				{
					if (remaining < 19)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSB, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					if (AlgCheck.alg_dbsb(errors, data, pos, remaining, options, birthDate, 2, processingDate) == 9)
					{
						return 9;
					}
					pos += 19;
					remaining += -19;
					result.m_iDataLength += 19;
					dbsbCount--;
				}
			}
			else
			{
				contractResult.m_iDatesAEEmpty = 0;
				recordCount = dbsvCount;
				while (dbsvCount > 0)
				{
					if (remaining < 27)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSV, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					// Only the last DBSV result is judged after the loop. With one record its
					// m_iDatesAEEmpty must be nonzero, and with several it must equal 1.
					contractResult = AlgCheck.alg_dbsv(errors, data, pos, remaining, options, birthDate, contractResult.m_iDatesAEEmpty, 2, processingDate);
					if (contractResult.m_iErrorCount == 9)
					{
						return 9;
					}
					pos += 27;
					remaining += -27;
					result.m_iDataLength += 27;
					dbsvCount--;
				}
				if (recordCount == 1)
				{
					if (contractResult.m_iDatesAEEmpty == 0)
					{
						AlgCheck.ALG_ADD_ERROR(errors, 331);
					}
				}
				else if (recordCount > 1 && contractResult.m_iDatesAEEmpty != 1)
				{
					AlgCheck.ALG_ADD_ERROR(errors, 331);
				}
			}
			// The empty-field totals are passed into each alg_dbez call and then increased by that
			// record's flags. Records are 23 bytes before the layout cutoff and 25 bytes from it
			// on.
			recordCount = dbezCount;
			while (dbezCount > 0)
			{
				if (remaining < 23)
				{
					return Misc.pfd_svchk_add_error(errors, 111);
				}
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBEZ, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 111);
				}
				dbezResult = AlgCheck.alg_dbez(errors, data, pos, remaining, options, azaegrEmptyCount, azduwoechEmptyCount, atduwoeEmptyCount, processingDate, version);
				if (dbezResult.m_iErrorCount == 9)
				{
					return 9;
				}
				azaegrEmptyCount += dbezResult.m_iAZAEGREmpty;
				azduwoechEmptyCount += dbezResult.m_iAZDUWOECHEmpty;
				atduwoeEmptyCount += dbezResult.m_iATDUWOEEmpty;
				if (processingDate.m_iVerarbDate < 20150101)
				{
					pos += 23;
					remaining += -23;
					result.m_iDataLength += 23;
				}
				else
				{
					pos += 25;
					remaining += -25;
					result.m_iDataLength += 25;
				}
				dbezCount--;
			}
			// These totals are checked only in the newer layout and only when at least one DBEZ
			// record was read.
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (recordCount == 1)
				{
					if (azaegrEmptyCount != 1)
					{
						AlgCheck.ALG_ADD_ERROR(errors, 429);
					}
					if (azduwoechEmptyCount > 1)
					{
						AlgCheck.ALG_ADD_ERROR(errors, 431);
					}
					if (atduwoeEmptyCount > 1)
					{
						AlgCheck.ALG_ADD_ERROR(errors, 433);
					}
				}
				else if (recordCount > 1)
				{
					if (azaegrEmptyCount != 1)
					{
						AlgCheck.ALG_ADD_ERROR(errors, 429);
					}
					if (azduwoechEmptyCount > 1)
					{
						AlgCheck.ALG_ADD_ERROR(errors, 431);
					}
					if (atduwoeEmptyCount > 1)
					{
						AlgCheck.ALG_ADD_ERROR(errors, 433);
					}
				}
			}
			// Each DBEE result fills slot index of the summary arrays, and m_iDBENCount tells
			// alg_dbku how many slots are valid.
			recordCount = dbeeCount;
			for (int index = 0; index < dbeeCount; index++)
			{
				if (remaining < 71)
				{
					return Misc.pfd_svchk_add_error(errors, 111);
				}
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBEE, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 111);
				}
				dbeeResult = AlgCheck.alg_dbee(errors, data, pos, remaining, options, birthDate, processingDate);
				if (dbeeResult.m_iErrorCount == 9)
				{
					return 9;
				}
				summary.m_iMeldemonatBeginn[index] = dbeeResult.m_iMeldemonatBeginn;
				summary.m_iMeldemonatEnde[index] = dbeeResult.m_iMeldemonatEnde;
				summary.m_iSTBREGLFEmpty[index] = dbeeResult.m_iSTBREGLFEmpty;
				summary.m_iSTBREGSOEmpty[index] = dbeeResult.m_iSTBREGSOEmpty;
				pos += 71;
				remaining += -71;
				result.m_iDataLength += 71;
			}
			summary.m_iDBENCount = recordCount;
			recordCount = dbfzCount;
			for (int index = 0; index < dbfzCount; index++)
			{
				if (remaining < 22)
				{
					return Misc.pfd_svchk_add_error(errors, 111);
				}
				// A DBFZ tag mismatch ends the check with 106 instead of 111.
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFZ, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 106);
				}
				dbfzResult = AlgCheck.ParseDbfzRecord(errors, data, pos, remaining, options, birthDate, processingDate, version);
				if (dbfzResult.m_iErrorCount == 9)
				{
					return 9;
				}
				summary.m_iFehlzeitEnde[index] = dbfzResult.m_iFehlzeitEnde;
				summary.m_iFehlzeitBeginn[index] = dbfzResult.m_iFehlzeitBeginn;
				pos += 22;
				remaining -= 22;
				result.m_iDataLength += 22;
				if (dbfzResult.MissingType == 11)
				{
					absenceTypeFlag = 1;
				}
			}
			summary.m_iDBFZCount = recordCount;
			// Each DBFZ period is compared with every other one. A pair overlaps when one period's
			// begin lies in [other begin, other end), or its end lies in [other begin, other end].
			// Values at or below zero are skipped. For example, 5–10 and 10–20 overlap because the
			// first end equals the second begin, and error 455 is raised once.
			int overlap = 0;
			for (int index = 0; index < summary.m_iDBFZCount; index++)
			{
				int begin = summary.m_iFehlzeitBeginn[index];
				int end = summary.m_iFehlzeitEnde[index];
				for (int other = 0; other < summary.m_iDBFZCount; other++)
				{
					if (other == index)
					{
					}
					else if (begin > 0 && summary.m_iFehlzeitBeginn[other] > 0 && begin >= summary.m_iFehlzeitBeginn[other] && begin < summary.m_iFehlzeitEnde[other])
					{
						overlap = 1;
						break;
					}
					else
					{
						if (end <= 0 || summary.m_iFehlzeitBeginn[other] <= 0 || end < summary.m_iFehlzeitBeginn[other])
						{
							continue;
						}
						if (end >= summary.m_iFehlzeitEnde[other])
						{
							continue;
						}
						overlap = 1;
						break;
					}
				}
				if (overlap == 1)
				{
					break;
				}
			}
			if (overlap == 1)
			{
				AlgCheck.ALG_ADD_ERROR(errors, 455);
			}
			// alg_dbku receives the summary and absenceTypeFlag, so it must run after the DBEE and
			// DBFZ loops. Its size is 62 before the layout cutoff, 101 for versions below 3 and
			// 103 for version 3.
			if (hasDbku == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBKU, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 108);
				}
				if (AlgCheck.alg_dbku(errors, data, pos, remaining, options, summary, absenceTypeFlag, processingDate, version) == 9)
				{
					return 9;
				}
				if (processingDate.m_iVerarbDate < 20150101)
				{
					pos += 62;
					remaining += -62;
					result.m_iDataLength += 62;
				}
				else if (version < 3)
				{
					pos += 101;
					remaining += -101;
					result.m_iDataLength += 101;
				}
				else
				{
					pos += 103;
					remaining += -103;
					result.m_iDataLength += 103;
				}
			}
			// With a positive flag, dbfeCount DBFE records of 354 bytes are read. Otherwise, a
			// DBFE tag found at the cursor is itself an error.
			if (dbfeFlag > 0)
			{
				while (true)
				{
					if (dbfeCount <= 0)
					{
						break;
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					if (AlgCheck.alg_dbfe(errors, data, pos, remaining) == 9)
					{
						return 9;
					}
					pos += 354;
					remaining += -354;
					result.m_iDataLength += 354;
					dbfeCount += -1;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 111);
			}
			// Leftover bytes are tolerated only when errors.m_iFlags has bit value 2 set and each
			// leftover byte is 32 (ASCII space). For example, five trailing spaces pass under that
			// flag, while a single non-space byte ends the check with 111.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 111);
				}
				while (remaining > 0)
				{
					if ((data[pos] & 255) != 32)
					{
						return Misc.pfd_svchk_add_error(errors, 111);
					}
					remaining += -1;
					pos++;
				}
			}
			// The result is the number of recorded errors, which is 0 when none was recorded.
			return errors.m_iErrorCount;
		}
	}
}
