/*
 * Validates one DSNE record held in a byte array: it walks a single offset through a fixed header,
 * adds error codes to errors, and decides which sub-blocks follow from the J/N flags in that
 * header. The layout depends on the processing date parsed from processingDateText (before or from
 * 20150101) and, from then on, on a version field. Each flagged sub-block is then checked in a
 * fixed order (DBNA, DBAN, DBAG, DBAB, DBNE, DBSV or DBSA, DBNB, DBHN, DBFE), and its length is
 * added to result.m_iDataLength. alg_dbne checks the DBNE block against the birth date read in the
 * header and returns a flag that alg_dsne passes on to alg_dbsa.
 */
using System;
#pragma warning disable CA1806

namespace de.ralvavik.svcheck
{
	public partial class AlgCheck : java.lang.Object
	{
		internal static int alg_dsne(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int mode, byte[] reserved, System.String processingDateText)
		{
			AlgCheck.pfd_svchk_dbsv_return contractResult = new AlgCheck.pfd_svchk_dbsv_return();
			AlgCheck.pfd_svchk_dbne_return dbneResult = new AlgCheck.pfd_svchk_dbne_return();
			// Parsed once; every layout branch below compares m_iVerarbDate with 20150101, so
			// header and block sizes all follow this value.
			Misc.Return_pfd_svchk_get_verarbdate processingDate = Misc.pfd_svchk_get_verarbdate(processingDateText);
			int offset = 0;
			int remaining = data.Length;
			// Data longer than the header is allowed because sub-blocks follow it; on any mismatch
			// the expected header length is stored, but only shorter data stops here with 148.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (remaining != ALG_DSNE_LENGTH)
				{
					result.m_iDataLength = ALG_DSNE_LENGTH;
					if (remaining < ALG_DSNE_LENGTH)
					{
						return Misc.pfd_svchk_add_error(errors, 148);
					}
				}
			}
			else if (remaining != ALG_DSNE_LENGTH_V3)
			{
				result.m_iDataLength = ALG_DSNE_LENGTH_V3;
				if (remaining < ALG_DSNE_LENGTH_V3)
				{
					return Misc.pfd_svchk_add_error(errors, 148);
				}
			}
			// A wrong record tag is recorded but does not stop the walk, so later fields are still
			// checked at their fixed positions.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDSNE, 0, 4) != 0)
			{
				ALG_ADD_ERROR(errors, 115);
			}
			offset += 4;
			// Stays 1 for processing dates before 20150101, where no version field exists; version
			// below 3 later selects the older DBNE layout.
			int version = 1;
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, offset, 2))
				{
					return Misc.pfd_svchk_add_error(errors, 121);
				}
				version = Misc.pfd_svchk_get_int(data, offset, 2);
				// Only versions 2 and 3 pass, and January 2016 accepts both: version 2 with
				// processing date 20160201 returns 121, version 3 with 20151231 returns 121.
				if (version == 2)
				{
					if (processingDate.m_iVerarbDate > 20160131)
					{
						return Misc.pfd_svchk_add_error(errors, 121);
					}
				}
				else if (version == 3)
				{
					if (processingDate.m_iVerarbDate < 20160101)
					{
						return Misc.pfd_svchk_add_error(errors, 121);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(errors, 121);
				}
				offset += 2;
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayALG__, 0, 5) != 0)
			{
				ALG_ADD_ERROR(errors, 116);
			}
			offset += 5;
			// From 20180101 a number whose first byte is 'A' goes to pfd_svchk_special_betrnr
			// instead of pfd_svchk_betrnr; a -1 result skips both checks.
			int companyNumber = Misc.pfd_svchk_get_bbnr(data, offset, 8);
			if (companyNumber == -1)
			{
				ALG_ADD_ERROR(errors, 119);
			}
			else if (processingDate.m_iVerarbDate >= 20180101 && data[offset] == 'A')
			{
				if (Misc.pfd_svchk_special_betrnr(companyNumber, 0) != 0)
				{
					ALG_ADD_ERROR(errors, 119);
				}
			}
			else if (Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
			{
				ALG_ADD_ERROR(errors, 119);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				ALG_ADD_ERROR(errors, 119);
			}
			offset += 7;
			// Before 20150101 a two-byte field must read "01"; any other value ends validation
			// with 120.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (data[offset] != '0' || data[offset + 1] != '1')
				{
					return Misc.pfd_svchk_add_error(errors, 120);
				}
				offset += 2;
			}
			int creationDate, creationTime;
			// Twenty bytes hold an 8-byte date, a 6-byte time and 6 unchecked bytes; if the block
			// fails the numeric check, all twenty are skipped and only 122 is recorded.
			if (!Misc.pfd_svchk_is_num(data, offset, 20))
			{
				ALG_ADD_ERROR(errors, 122);
				offset += 20;
			}
			else
			{
				creationDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (creationDate == -1)
				{
					ALG_ADD_ERROR(errors, 122);
				}
				else if (processingDate.m_iVerarbDate != -1 && creationDate > processingDate.m_iVerarbDate)
				{
					ALG_ADD_ERROR(errors, 123);
				}
				offset += 8;
				creationTime = Misc.pfd_svchk_get_time(data, offset);
				if (creationTime == -1)
				{
					ALG_ADD_ERROR(errors, 124);
				}
				else if (processingDate.m_iVerarbDate != -1 && processingDate.m_iVerarbTime != -1 && creationDate == processingDate.m_iVerarbDate && creationTime > processingDate.m_iVerarbTime)
				{
					ALG_ADD_ERROR(errors, 123);
				}
				offset += 6;
				offset += 6;
			}
			int errorIndicator;
			// Any byte other than '0' is kept as its digit value, so '2' gives 2 and later enables
			// the DBFE loop; a byte below '0', such as a space, gives -16 and enables nothing.
			if (data[offset] != '0')
			{
				errorIndicator = (sbyte)data[offset] - 48;
				ALG_ADD_ERROR(errors, 125);
			}
			else
				errorIndicator = 0;
			offset++;
			if (data[offset] != '0')
			{
				ALG_ADD_ERROR(errors, 126);
			}
			// Used as the DBFE record count even after 126 is recorded: '3' means three DBFE
			// records are read when errorIndicator is positive.
			int errorRecordCount = (sbyte)data[offset] - 48;
			offset++;
			Misc.Return_pfd_svchk_svnr insuranceNumberResult = Misc.pfd_svchk_svnr(data, offset, mode, 0);
			// Results -1 to -4 map to 127 to 130; any other result falls through the switch
			// without an error, and the 12 bytes are skipped either way.
			switch (insuranceNumberResult.m_iReturn)
			{
				
				case - 1: 
					ALG_ADD_ERROR(errors, 127);
					break;
				
				case - 2: 
					ALG_ADD_ERROR(errors, 128);
					break;
				
				case - 3: 
					ALG_ADD_ERROR(errors, 129);
					break;
				
				case - 4: 
					ALG_ADD_ERROR(errors, 130);
					break;
				
				case 0: 
					break;
				}
			offset += 12;
			// Unlike the first number, this one is read with pfd_svchk_get_int, and -1 or a
			// failing pfd_svchk_betrnr both record 131.
			companyNumber = Misc.pfd_svchk_get_int(data, offset, 8);
			if (companyNumber == -1 || Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
			{
				ALG_ADD_ERROR(errors, 131);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				ALG_ADD_ERROR(errors, 131);
			}
			offset += 7;
			offset += 20;
			// The third number is optional: eight empty bytes skip its check, but the 7 bytes
			// after it are checked regardless.
			if (!Misc.pfd_svchk_is_empty(data, offset, 8))
			{
				companyNumber = Misc.pfd_svchk_get_int(data, offset, 8);
				if (companyNumber == -1 || Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
				{
					ALG_ADD_ERROR(errors, 132);
				}
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				ALG_ADD_ERROR(errors, 132);
			}
			offset += 7;
			// Both versions skip 40 bytes in total, so all later offsets are the same for versions
			// 2 and 3.
			if (version < 3)
			{
				offset += 40;
			}
			else
			{
				offset += 32;
				offset += 8;
			}
			int birthDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				birthDate = - 1;
				ALG_ADD_ERROR(errors, 117);
			}
			else
			{
				birthDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (birthDate == -1)
				{
					ALG_ADD_ERROR(errors, 117);
				}
				else if (Misc.pfd_svchk_sub_100years(processingDate.m_iVerarbDate) / 100 > birthDate / 100)
				{
					// Setting -1 makes alg_dbne skip every birth-date comparison, since each is
					// guarded by birthDate > 0.
					birthDate = - 1;
					ALG_ADD_ERROR(errors, 118);
				}
			}
			offset += 8;
			int hasDbna;
			// DBNA, DBAN, DBAG, DBNE and DBNB flags must be 'J'; anything else records an error
			// and leaves the flag 0, so that block is never read.
			if (data[offset] == 'J')
				hasDbna = 1;
			else
			{
				hasDbna = 0;
				ALG_ADD_ERROR(errors, 133);
			}
			offset++;
			int hasDban;
			if (data[offset] == 'J')
				hasDban = 1;
			else
			{
				hasDban = 0;
				ALG_ADD_ERROR(errors, 134);
			}
			offset++;
			int hasDbag;
			if (data[offset] == 'J')
				hasDbag = 1;
			else
			{
				hasDbag = 0;
				ALG_ADD_ERROR(errors, 135);
			}
			offset++;
			int hasDbab;
			// Unlike the other flags, DBAB and DBHN accept 'N' without an error.
			if (data[offset] == 'J')
				hasDbab = 1;
			else if (data[offset] == 'N')
				hasDbab = 0;
			else
			{
				hasDbab = 0;
				ALG_ADD_ERROR(errors, 137);
			}
			offset++;
			int hasDbne;
			if (data[offset] == 'J')
				hasDbne = 1;
			else
			{
				hasDbne = 0;
				ALG_ADD_ERROR(errors, 140);
			}
			offset++;
			int dbsvCount = 0;
			int hasDbsa = 0;
			// Before 20150101 two digits give the DBSV count, which must be from 1 to 99; from
			// then on those bytes are skipped and a DBSA flag follows.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, offset, 2))
				{
					dbsvCount = 0;
					ALG_ADD_ERROR(errors, 139);
				}
				else
				{
					dbsvCount = Misc.pfd_svchk_get_int(data, offset, 2);
					if (dbsvCount <= 0 || dbsvCount > 99)
					{
						dbsvCount = 0;
						ALG_ADD_ERROR(errors, 139);
					}
				}
				offset += 2;
			}
			else
			{
				offset += 2;
				if (data[offset] == 'J')
					hasDbsa = 1;
				else
				{
					hasDbsa = 0;
					ALG_ADD_ERROR(errors, 146);
				}
				offset++;
			}
			int hasDbnb;
			if (data[offset] == 'J')
				hasDbnb = 1;
			else
			{
				hasDbnb = 0;
				ALG_ADD_ERROR(errors, 144);
			}
			offset++;
			int hasDbhn;
			if (data[offset] == 'J')
				hasDbhn = 1;
			else if (data[offset] == 'N')
				hasDbhn = 0;
			else
			{
				hasDbhn = 0;
				ALG_ADD_ERROR(errors, 142);
			}
			offset++;
			// remaining now counts only bytes after the header, and each sub-block below subtracts
			// its own length from it.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				remaining += - ALG_DSNE_LENGTH;
			}
			else
			{
				remaining += - ALG_DSNE_LENGTH_V3;
			}
			if (hasDbna == 1)
			{
				// A missing tag for a flagged block ends validation at once with that block's
				// error code; a sub-check returning 9 ends it with 9.
				if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, offset, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 150);
				}
				if (alg_dbna(errors, data, offset, remaining, mode, processingDate) == 9)
				{
					return 9;
				}
				offset += ALG_DBNA_LENGTH;
				remaining += - ALG_DBNA_LENGTH;
				result.m_iDataLength += ALG_DBNA_LENGTH;
			}
			if (hasDban == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, data, offset, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 151);
				}
				if (alg_dban(errors, data, offset, remaining, mode, processingDate) == 9)
				{
					return 9;
				}
				offset += ALG_DBAN_LENGTH;
				remaining += - ALG_DBAN_LENGTH;
				result.m_iDataLength += ALG_DBAN_LENGTH;
			}
			if (hasDbag == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAG, 0, data, offset, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 136);
				}
				if (alg_dbag(errors, data, offset, remaining, mode, processingDate) == 9)
				{
					return 9;
				}
				offset += ALG_DBAG_LENGTH;
				remaining += - ALG_DBAG_LENGTH;
				result.m_iDataLength += ALG_DBAG_LENGTH;
			}
			if (hasDbab == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAB, 0, data, offset, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 138);
				}
				if (alg_dbab(errors, data, offset, remaining, mode, processingDate) == 9)
				{
					return 9;
				}
				offset += ALG_DBAB_LENGTH;
				remaining += - ALG_DBAB_LENGTH;
				result.m_iDataLength += ALG_DBAB_LENGTH;
			}
			if (hasDbne == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBNE, 0, data, offset, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 141);
				}
				// The result is kept because its m_iSVBREGLFEmpty goes to alg_dbsa; without DBNE a
				// default instance is passed on instead.
				dbneResult = alg_dbne(errors, data, offset, remaining, mode, birthDate, processingDate, version);
				if (dbneResult.m_iErrorCount == 9)
				{
					return 9;
				}
				if (processingDate.m_iVerarbDate < 20150101)
				{
					offset += ALG_DBNE_LENGTH;
					remaining += - ALG_DBNE_LENGTH;
					result.m_iDataLength += ALG_DBNE_LENGTH;
				}
				else
				{
					offset += ALG_DBNE_LENGTH_V3;
					remaining += - ALG_DBNE_LENGTH_V3;
					result.m_iDataLength += ALG_DBNE_LENGTH_V3;
				}
			}
			// Each alg_dbsv call receives the previous call's m_iDatesAEEmpty, starting from 0, so
			// state is carried from one DBSV block to the next.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				contractResult.m_iDatesAEEmpty = 0;
				int initialDbsvCount = dbsvCount;
				while (dbsvCount > 0)
				{
					if (remaining < ALG_DBSV_LENGTH)
					{
						return Misc.pfd_svchk_add_error(errors, 148);
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSV, 0, data, offset, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 148);
					}
					contractResult = alg_dbsv(errors, data, offset, remaining, mode, birthDate, contractResult.m_iDatesAEEmpty, 3, processingDate);
					if (contractResult.m_iErrorCount == 9)
					{
						return 9;
					}
					offset += ALG_DBSV_LENGTH;
					remaining += - ALG_DBSV_LENGTH;
					result.m_iDataLength += ALG_DBSV_LENGTH;
					dbsvCount += - 1;
				}
				// After the loop, a single DBSV needs a final m_iDatesAEEmpty other than 0, and
				// several need exactly 1, or 331 is recorded; a count of 0 skips both checks.
				if (initialDbsvCount == 1)
				{
					if (contractResult.m_iDatesAEEmpty == 0)
					{
						ALG_ADD_ERROR(errors, 331);
					}
				}
				else if (initialDbsvCount > 1 && contractResult.m_iDatesAEEmpty != 1)
				{
					ALG_ADD_ERROR(errors, 331);
				}
			}
			else if (hasDbsa == 1)
			{
				// Unlike the DBSV loop, a short DBSA block records 147 before the tag is checked.
				if (remaining < ALG_DBSA_LENGTH)
				{
					return Misc.pfd_svchk_add_error(errors, 147);
				}
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSA, 0, data, offset, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 148);
				}
				if (alg_dbsa(errors, data, offset, remaining, mode, birthDate, 3, dbneResult.m_iSVBREGLFEmpty, processingDate) == 9)
				{
					return 9;
				}
				offset += ALG_DBSA_LENGTH;
				remaining += - ALG_DBSA_LENGTH;
				result.m_iDataLength += ALG_DBSA_LENGTH;
			}
			if (hasDbnb == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBNB, 0, data, offset, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 145);
				}
				if (ValidateDbnbRecord(errors, data, offset, remaining, mode, processingDate) == 9)
				{
					return 9;
				}
				offset += ALG_DBNB_LENGTH;
				remaining += - ALG_DBNB_LENGTH;
				result.m_iDataLength += ALG_DBNB_LENGTH;
			}
			if (hasDbhn == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBHN, 0, data, offset, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 143);
				}
				if (ValidateDbhnRecord(errors, data, offset, remaining, mode, processingDate) == 9)
				{
					return 9;
				}
				// The DBHN length depends on the processing date: ALG_DBHN_LENGTH before 20150101,
				// 20 bytes from then on.
				if (processingDate.m_iVerarbDate < 20150101)
				{
					offset += ALG_DBHN_LENGTH;
					remaining += - ALG_DBHN_LENGTH;
					result.m_iDataLength += ALG_DBHN_LENGTH;
				}
				else
				{
					offset += 20;
					remaining += -20;
					result.m_iDataLength += 20;
				}
			}
			// With a positive indicator, exactly errorRecordCount DBFE blocks must follow; without
			// one, a DBFE tag at this offset is itself an error.
			if (errorIndicator > 0)
			{
				while (errorRecordCount > 0)
				{
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 148);
					}
					if (alg_dbfe(errors, data, offset, remaining) == 9)
					{
						return 9;
					}
					offset += PFD_SVCHK_ALG_DBFE_LENGTH;
					remaining += - PFD_SVCHK_ALG_DBFE_LENGTH;
					result.m_iDataLength += PFD_SVCHK_ALG_DBFE_LENGTH;
					errorRecordCount += - 1;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, remaining) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 148);
			}
			// Leftover bytes stop validation with 148 unless bit value 2 is set in m_iFlags, and
			// even then every leftover byte must be a space.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 148);
				}
				while (remaining > 0)
				{
					if (data[offset] != ' ')
					{
						return Misc.pfd_svchk_add_error(errors, 148);
					}
					remaining += - 1;
					offset++;
				}
			}
			return errors.m_iErrorCount;
		}
		
		/// <summary>
		/// Validates the DBNE sub-block at offset. m_iSVBREGLFEmpty is 1 when the first amount
		/// field equals Misc.m_bytearray0000000000.
		/// </summary>
		internal static AlgCheck.pfd_svchk_dbne_return alg_dbne(Misc.ErrorRecord errors, byte[] data, int offset, int remaining, int mode, int birthDate, Misc.Return_pfd_svchk_get_verarbdate processingDate, int version)
		{
			// m_iErrorCount is set only on the early returns below, so alg_dsne's check for 9 sees
			// only those results.
			AlgCheck.pfd_svchk_dbne_return result = new AlgCheck.pfd_svchk_dbne_return();
			// With bit value 1 in m_iFlags a block shorter than the full length is accepted down
			// to the minimum length; without it, anything short returns 315.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				if (remaining < ALG_DBNE_LENGTH)
				{
					if ((errors.m_iFlags & 1) != 0)
					{
						if (remaining < ALG_DBNE_MIN_LENGTH)
						{
							result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 315);
							return result;
						}
					}
					else
					{
						result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 315);
						return result;
					}
				}
			}
			else if (remaining < ALG_DBNE_LENGTH_V3)
			{
				if ((errors.m_iFlags & 1) != 0)
				{
					if (remaining < ALG_DBNE_MIN_LENGTH_V3)
					{
						result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 315);
						return result;
					}
				}
				else
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 315);
					return result;
				}
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBNE, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 283);
				return result;
			}
			offset += 4;
			// This date comes from pfd_svchk_get_date2, and a 0 result passes every check because
			// each comparison needs a positive value.
			int referenceDate = Misc.pfd_svchk_get_date2(data, offset, 1);
			if (referenceDate == -1)
			{
				ALG_ADD_ERROR(errors, 284);
			}
			else if (birthDate > 0 && referenceDate > 0 && referenceDate < birthDate)
			{
				ALG_ADD_ERROR(errors, 285);
			}
			offset += 8;
			int fromDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				fromDate = - 1;
				ALG_ADD_ERROR(errors, 289);
			}
			else
			{
				fromDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (fromDate == -1)
				{
					ALG_ADD_ERROR(errors, 289);
				}
				else
				{
					if (birthDate > 0 && fromDate < birthDate)
					{
						ALG_ADD_ERROR(errors, 286);
					}
					if (referenceDate > 0 && fromDate > referenceDate)
					{
						ALG_ADD_ERROR(errors, 287);
					}
				}
			}
			offset += 8;
			int toDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				toDate = - 1;
				ALG_ADD_ERROR(errors, 294);
			}
			else
			{
				toDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (toDate == -1)
				{
					ALG_ADD_ERROR(errors, 294);
				}
				else
				{
					if (birthDate > 0 && toDate < birthDate)
					{
						ALG_ADD_ERROR(errors, 290);
					}
					if (referenceDate > 0 && toDate > referenceDate)
					{
						ALG_ADD_ERROR(errors, 291);
					}
					// Dividing by 100 compares year and month, so 20140105 to 20140220 records
					// 293; an invalid fromDate of -1 gives 0, so any valid toDate also records
					// 293.
					if (toDate < fromDate)
					{
						ALG_ADD_ERROR(errors, 292);
					}
					else if (toDate / 100 != fromDate / 100)
					{
						ALG_ADD_ERROR(errors, 293);
					}
				}
			}
			offset += 8;
			// From 20150101 the 9-byte field is skipped unchecked; before then pfd_svchk_ttsc_anl5
			// results 0 and 1 pass and anything else records 295.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				int checkResult = Misc.pfd_svchk_ttsc_anl5(data, offset, fromDate, toDate, 30, 101);
				switch (checkResult)
				{
					
					case 0: 
					case 1: 
						break;
					
					default: 
						ALG_ADD_ERROR(errors, 295);
						break;
					}
			}
			offset += 9;
			// A non-numeric amount records 296 and leaves the flag at 0.
			result.m_iSVBREGLFEmpty = 0;
			if (!Misc.pfd_svchk_is_num(data, offset, 10))
			{
				ALG_ADD_ERROR(errors, 296);
			}
			else if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0)
			{
				result.m_iSVBREGLFEmpty = 1;
			}
			offset += 10;
			// amountState: -1 when not numeric, 1 when equal to Misc.m_bytearray0000000000, else 0. The period and
			// amount rules below depend on it.
			int amountState = 0;
			if (!Misc.pfd_svchk_is_num(data, offset, 10))
			{
				amountState = - 1;
				ALG_ADD_ERROR(errors, 297);
			}
			else if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0)
			{
				amountState = 1;
			}
			offset += 10;
			int periodStart = Misc.pfd_svchk_get_date2(data, offset, 1);
			if (periodStart == -1)
			{
				ALG_ADD_ERROR(errors, 299);
			}
			else if (periodStart == 0 && amountState == 0 && processingDate.m_iVerarbDate < 20150101)
			{
				ALG_ADD_ERROR(errors, 298);
			}
			offset += 8;
			int periodEnd = Misc.pfd_svchk_get_date2(data, offset, 1);
			if (periodEnd == -1)
			{
				ALG_ADD_ERROR(errors, 303);
			}
			else if (periodEnd == 0)
			{
				if (processingDate.m_iVerarbDate >= 20150101)
				{
					if (periodStart > 0)
					{
						ALG_ADD_ERROR(errors, 302);
					}
				}
				else if (amountState == 0)
				{
					ALG_ADD_ERROR(errors, 300);
				}
			}
			else if (periodEnd < periodStart)
			{
				ALG_ADD_ERROR(errors, 304);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 10))
			{
				ALG_ADD_ERROR(errors, 305);
			}
			offset += 10;
			// This 10-byte field exists only from 20150101, so offset advances inside the branch;
			// all zeros conflicts with a non-zero amount (306) or a positive start (307).
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (!Misc.pfd_svchk_is_num(data, offset, 10))
				{
					ALG_ADD_ERROR(errors, 306);
				}
				else if (Misc.CompareBytes(data, offset, Misc.m_bytearray0000000000, 0, 10) == 0)
				{
					if (amountState == 0)
					{
						ALG_ADD_ERROR(errors, 306);
					}
					if (periodStart > 0)
					{
						ALG_ADD_ERROR(errors, 307);
					}
				}
				else if (processingDate.m_iVerarbDate >= 20150101 && periodStart == 0)
				{
					ALG_ADD_ERROR(errors, 301);
				}
				offset += 10;
			}
			// A four-digit field of all zeros fails just as a non-numeric one does, both with 308.
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				ALG_ADD_ERROR(errors, 308);
			}
			else if (Misc.pfd_svchk_get_int(data, offset, 4) == 0)
			{
				ALG_ADD_ERROR(errors, 308);
			}
			offset += 4;
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				// The byte exists for every version from 20150101, but only version 3 requires '0'
				// or '1'.
				if (version < 3)
				{
					offset++;
				}
				else
				{
					if (data[offset] != '0' && data[offset] != '1')
					{
						ALG_ADD_ERROR(errors, 309);
					}
					offset++;
				}
			}
			// After this subtraction, remaining counts only bytes past the mandatory part, which
			// holds the one or two trailing indicator bytes.
			if (processingDate.m_iVerarbDate < 20150101)
			{
				remaining += - ALG_DBNE_MIN_LENGTH;
			}
			else
			{
				remaining += - ALG_DBNE_MIN_LENGTH_V3;
			}
			byte[] paddedByte;
			// When no byte of the block is left, the indicator is read from the array
			// Misc.CopySegment returns rather than from data at offset.
			if (remaining < 1)
			{
				paddedByte = Misc.CopySegment(data, offset, remaining, 1);
			}
			else
				paddedByte = null;
			int firstIndicator;
			if ((paddedByte != null?paddedByte[0]:data[offset]) == 'J')
				firstIndicator = 1;
			else if ((paddedByte != null?paddedByte[0]:data[offset]) == 'N')
				firstIndicator = 0;
			else
			{
				firstIndicator = - 1;
				if (processingDate.m_iVerarbDate < 20150101)
				{
					ALG_ADD_ERROR(errors, 310);
				}
				else
				{
					ALG_ADD_ERROR(errors, 311);
				}
			}
			offset++;
			remaining += - 1;
			// From 20150101 a second indicator must be 'J' or 'N'; 'J' after a first 'J' records
			// 313, while 'J' after an invalid first indicator does not.
			if (processingDate.m_iVerarbDate >= 20150101)
			{
				if (remaining < 1)
				{
					paddedByte = Misc.CopySegment(data, offset, remaining, 1);
				}
				else
					paddedByte = null;
				if ((paddedByte != null?paddedByte[0]:data[offset]) != 'J' && (paddedByte != null?paddedByte[0]:data[offset]) != 'N')
				{
					ALG_ADD_ERROR(errors, 312);
				}
				else if ((paddedByte != null?paddedByte[0]:data[offset]) == 'J' && firstIndicator != - 1 && firstIndicator != 0)
				{
					ALG_ADD_ERROR(errors, 313);
				}
			}
			return result;
		}
	}
}
