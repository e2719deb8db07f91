/*
 * Validates one fixed-width V6 record held as bytes, adding a numbered error for each failed rule
 * and returning early on a structural fault or when a block validator returns 9. eel_dslw_v6 moves
 * a single offset cursor left to right through the fixed part: creation stamp, error-block
 * indicator and count, insurance number, birth date, several party numbers, reason code,
 * correction flag and seventeen J/N presence flags. The reason code and the processing date then
 * decide which of those flags must be J or N. After the fixed part, each flagged block is found by
 * its tag and handed to its own validator in a fixed order. Values from the DBAL and DBAE results
 * are passed on to later block checks, and result.m_iDataLength grows by each block consumed.
 */
namespace de.ralvavik.svcheck
{
	public partial class EelCheck: java.lang.Object
	{
		
		/// <summary>
		/// Returns the error count held in errors, a value from Misc.pfd_svchk_add_error on a fatal
		/// structural fault, or 9 passed back from a block validator. Ordinary field errors go
		/// through EEL_ADD_ERROR and checking continues, so one call can report many errors. mode
		/// switches between rule sets, and modes 1 and 2 differ in several checks. processingDate
		/// gates the date-dependent rules, and receiverNumber ties certain reason codes to certain
		/// receivers. Bit 1 of errors.m_iFlags admits short records down to EEL_DSLW_MIN_LENGTH_V6,
		/// and bit 2 admits trailing space padding.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.ThrowsAttribute(new string[]{"de.ralvavik.svcheck.Misc$PfdMaxErrorException"})]
		internal static int eel_dslw_v6(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int offset, int mode, byte[] additionalData, Misc.Return_pfd_svchk_get_verarbdate processingDate, int receiverNumber)
		{
			// The result objects are built up front so that absent blocks still leave non-null
			// objects for later calls. For example, the DBAE check reads dbalResult.MmkugFlag even
			// when no DBAL block exists.
			pfd_svchk_eel_dbal_return dbalResult = new pfd_svchk_eel_dbal_return();
			pfd_svchk_eel_dbae_return dbaeResult = new pfd_svchk_eel_dbae_return();
			pfd_svchk_eel_dbmu_return dbmuResult = new pfd_svchk_eel_dbmu_return();
			pfd_svchk_eel_dbza_return dbzaResult = new pfd_svchk_eel_dbza_return();
			int len = data.Length;
			int createTime, hasErrorBlocks, errorBlockCount, birthDate, senderNumber, employerNumber, insurerNumber, forwardNumber, specialFlag, reasonCode, correctionFlag, hasDbna, hasDban, hasDbal, hasDbae, hasDbza, hasDbze, hasDbaw, hasDbfr, hasDbun, hasDbmu, hasDbav, hasDbvo, hasDbhe, hasDbbe, hasDblt, hasDbsf, hasDbtk, createDate;
			// When the record length differs from the fixed V6 length, that expected length is
			// stored in result as the base to which block lengths are added later. A short record
			// fails with 286 unless bit 1 of m_iFlags allows it and it still reaches
			// EEL_DSLW_MIN_LENGTH_V6. A longer record goes on, because the extra bytes are blocks.
			if (len != EEL_DSLW_LENGTH_V6)
			{
				result.m_iDataLength = EEL_DSLW_LENGTH_V6;
				if (len < EEL_DSLW_LENGTH_V6)
				{
					if ((errors.m_iFlags & 1) != 0)
					{
						if (len < EEL_DSLW_MIN_LENGTH_V6)
						{
							return Misc.pfd_svchk_add_error(errors, 286);
						}
					}
					else
					{
						return Misc.pfd_svchk_add_error(errors, 286);
					}
				}
			}
			// The 20-byte creation stamp is 8 date bytes, 6 time bytes and 6 bytes skipped
			// unchecked. If the stamp is not all digits, one error covers it, the whole 20 bytes
			// are skipped, and createDate becomes -1, which the DBAL and DBUN validators still
			// receive.
			if (!Misc.pfd_svchk_is_num(data, offset, 20))
			{
				createDate = - 1;
				EEL_ADD_ERROR(errors, 60);
				offset += 20;
			}
			else
			{
				createDate = Misc.pfd_svchk_get_date(data, offset, 1);
				// A creation date later than the processing date is error 62. The comparison is
				// skipped when the processing date is -1.
				if (createDate == - 1)
				{
					EEL_ADD_ERROR(errors, 61);
				}
				else if (processingDate.m_iVerarbDate != - 1 && createDate > processingDate.m_iVerarbDate)
				{
					EEL_ADD_ERROR(errors, 62);
				}
				offset += 8;
				// On the same day as processing, a creation time later than the processing time is
				// also 62. A stamp with time 120000 against a processing time of 101500 fails,
				// while an earlier date never compares times.
				createTime = Misc.pfd_svchk_get_time(data, offset);
				if (createTime == - 1)
				{
					EEL_ADD_ERROR(errors, 63);
				}
				else if (processingDate.m_iVerarbDate != - 1 && processingDate.m_iVerarbTime != - 1 && createDate == processingDate.m_iVerarbDate && createTime > processingDate.m_iVerarbTime)
				{
					EEL_ADD_ERROR(errors, 62);
				}
				offset += 6;
				offset += 6;
			}
			// For the error-block indicator, mode 1 demands '0' (error 298) and forces the value
			// to 0 either way. Otherwise only 0 and 1 are accepted, and any other digit gives 65
			// and is treated as 0, so no DBFE blocks are expected.
			if (!Misc.pfd_svchk_is_num(data, offset, 1))
			{
				hasErrorBlocks = 0;
				EEL_ADD_ERROR(errors, 64);
			}
			else if (mode == 1)
			{
				if (data[offset] != '0')
				{
					EEL_ADD_ERROR(errors, 298);
				}
				hasErrorBlocks = 0;
			}
			else
			{
				hasErrorBlocks = data[offset] - '0';
				if (hasErrorBlocks != 0 && hasErrorBlocks != 1)
				{
					EEL_ADD_ERROR(errors, 65);
					hasErrorBlocks = 0;
				}
			}
			offset++;
			// The count digit must agree with the indicator: no blocks with a nonzero count is 68,
			// and blocks with a count of 0 is 299. A non-digit gives 67 and a count of 0. With
			// indicator '1' and count '3', the loop near the end expects three DBFE blocks of 76
			// bytes each.
			if (!Misc.pfd_svchk_is_num(data, offset, 1))
			{
				EEL_ADD_ERROR(errors, 67);
				errorBlockCount = 0;
			}
			else
			{
				errorBlockCount = data[offset] - '0';
				if (hasErrorBlocks == 0)
				{
					if (errorBlockCount != 0)
					{
						EEL_ADD_ERROR(errors, 68);
					}
				}
				else if (errorBlockCount == 0)
				{
					EEL_ADD_ERROR(errors, 299);
				}
			}
			offset++;
			// The insurance number is checked only when it is not blank. Codes -1 to -4 from
			// pfd_svchk_svnr map to errors 72 to 75, and any other nonzero code maps to 71. The
			// cursor moves past the field whether or not it was checked.
			if (!Misc.pfd_svchk_is_empty(data, offset, EEL_DBAV_LENGTH_V5))
			{
				Misc.Return_pfd_svchk_svnr svnrResult = Misc.pfd_svchk_svnr(data, offset, mode, 0);
				switch (svnrResult.m_iReturn)
				{
					
					case - 1: 
						EEL_ADD_ERROR(errors, 72);
						break;
					
					
					case - 2: 
						EEL_ADD_ERROR(errors, 73);
						break;
					
					
					case - 3: 
						EEL_ADD_ERROR(errors, 74);
						break;
					
					
					case - 4: 
						EEL_ADD_ERROR(errors, 75);
						break;
					
					
					case 0: 
						break;
					
					default: 
						EEL_ADD_ERROR(errors, 71);
						break;
					
				}
			}
			offset += EEL_DBAV_LENGTH_V5;
			// A birth date that is not numeric is 77, and one that does not parse is 79. With a
			// known processing date, a date below the pfd_svchk_sub_150years bound is 80, and one
			// after the processing date is 81.
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EEL_ADD_ERROR(errors, 77);
			}
			else
			{
				birthDate = Misc.pfd_svchk_get_gebdat(data, offset, 1);
				if (birthDate == - 1)
				{
					EEL_ADD_ERROR(errors, 79);
				}
				else if (processingDate.m_iVerarbDate != - 1)
				{
					if (birthDate < Misc.pfd_svchk_sub_150years(processingDate.m_iVerarbDate))
					{
						EEL_ADD_ERROR(errors, 80);
					}
					else if (birthDate > processingDate.m_iVerarbDate)
					{
						EEL_ADD_ERROR(errors, 81);
					}
				}
			}
			offset += 8;
			// The sender number is read as 8 digits and also kept as employerNumber for the DBAL
			// and DBAE checks. Its 7-byte tail must be blank, and both faults share error 82. The
			// 40 bytes that follow are skipped unchecked.
			senderNumber = Misc.pfd_svchk_get_int(data, offset, 8);
			employerNumber = senderNumber;
			if (Misc.pfd_svchk_betrnr(senderNumber, 2L, 0) != 0)
			{
				EEL_ADD_ERROR(errors, 82);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				EEL_ADD_ERROR(errors, 82);
			}
			offset += 7;
			offset += 20;
			offset += 20;
			// The insurer number fails with 92 if it is unreadable (-1) or rejected by
			// pfd_svchk_betrnr. In mode 1, a number from the listed set is refused with 93 even
			// when valid.
			insurerNumber = Misc.pfd_svchk_get_int(data, offset, 8);
			if (insurerNumber == - 1 || Misc.pfd_svchk_betrnr(insurerNumber, 2L, 0) != 0)
			{
				EEL_ADD_ERROR(errors, 92);
			}
			else if (mode == 1)
			{
				switch (insurerNumber)
				{
					
					case 15451439: 
					case 32023311: 
					case 35382142: 
					case 37912580: 
					case 47056789: 
						EEL_ADD_ERROR(errors, 93);
						break;
					
				}
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				EEL_ADD_ERROR(errors, 92);
			}
			offset += 7;
			offset += 20;
			// The 15-byte forward number is optional, and a blank field is skipped whole.
			// Otherwise its first 8 bytes must pass pfd_svchk_betrnr and its last 7 must be blank,
			// both under error 95.
			if (!Misc.pfd_svchk_is_empty(data, offset, 15))
			{
				forwardNumber = Misc.pfd_svchk_get_int(data, offset, 8);
				if (forwardNumber == - 1 || Misc.pfd_svchk_betrnr(forwardNumber, 2L, 0) != 0)
				{
					EEL_ADD_ERROR(errors, 95);
				}
				offset += 8;
				if (!Misc.pfd_svchk_is_empty(data, offset, 7))
				{
					EEL_ADD_ERROR(errors, 95);
				}
				offset += 7;
			}
			else
			{
				offset += 15;
			}
			// Eleven bytes must be blank (97), and the next single byte must be 'M' or 'V' (99).
			if (!Misc.pfd_svchk_is_empty(data, offset, 11))
			{
				EEL_ADD_ERROR(errors, 97);
			}
			offset += 11;
			if (data[offset] != 'M' && data[offset] != 'V')
			{
				EEL_ADD_ERROR(errors, 99);
			}
			offset += 1;
			// Both of these fields must hold something. The second 20-byte field after them is
			// skipped unchecked.
			if (Misc.pfd_svchk_is_empty(data, offset, EEL_DBEE_LENGTH))
			{
				EEL_ADD_ERROR(errors, 101);
			}
			offset += EEL_DBEE_LENGTH;
			if (Misc.pfd_svchk_is_empty(data, offset, 20))
			{
				EEL_ADD_ERROR(errors, 103);
			}
			offset += 20;
			offset += 20;
			// For specialFlag, J sets 1 and is refused in mode 2 (107), and N sets 0. Any other
			// byte also gives 0 but is an error only in mode 1 (106). The flag later feeds rule
			// 108 and the DBAL check.
			if (data[offset] == 'J')
			{
				specialFlag = 1;
				if (mode == 2)
				{
					EEL_ADD_ERROR(errors, 107);
				}
			}
			else if (data[offset] == 'N')
			{
				specialFlag = 0;
			}
			else
			{
				specialFlag = 0;
				if (mode == 1)
				{
					EEL_ADD_ERROR(errors, 106);
				}
			}
			offset += 1;
			// This single byte must be a space.
			if (data[offset] != ' ')
			{
				EEL_ADD_ERROR(errors, 110);
			}
			offset += 1;
			// The reason code is two digits. A non-numeric code gives 113 and becomes 0, which
			// matches no case in the later switches, so none of the reason-driven flag rules
			// apply. A numeric code outside the accepted list gives 116 but keeps its value; 99,
			// for example, also matches no later case.
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				reasonCode = 0;
				EEL_ADD_ERROR(errors, 113);
			}
			else
			{
				reasonCode = Misc.pfd_svchk_get_int(data, offset, 2);
				switch (reasonCode)
				{
					
					case 1: 
					case 2: 
					case 3: 
					case 4: 
					case 11: 
					case 12: 
					case 21: 
					case 22: 
					case 23: 
					case 31: 
					case 41: 
					case 51: 
					case 61: 
					case 71: 
						
						// The receiver rules apply only from processing date 20120701 on and only
						// when a receiverNumber is given. Codes 11 and 12 need receiver 66667777.
						// Code 22 needs 22672327, and from 20130101 also accepts 47056789. Code 31
						// needs 76641777. Each rule has one error number before 20130101 and
						// another from then on, such as 295 versus 54.
						if (processingDate.m_iVerarbDate >= 20120701 && receiverNumber != 0)
						{
							if (reasonCode == 11 || reasonCode == 12)
							{
								if (receiverNumber != 66667777)
								{
									if (processingDate.m_iVerarbDate < 20130101)
									{
										EEL_ADD_ERROR(errors, 295);
									}
									else
									{
										EEL_ADD_ERROR(errors, 54);
									}
								}
							}
							else if (reasonCode == 22)
							{
								if (processingDate.m_iVerarbDate < 20130101)
								{
									if (receiverNumber != 22672327)
									{
										EEL_ADD_ERROR(errors, 296);
									}
								}
								else if (receiverNumber != 22672327 && receiverNumber != 47056789)
								{
									EEL_ADD_ERROR(errors, 55);
								}
							}
							else if (reasonCode == 31)
							{
								if (receiverNumber != 76641777)
								{
									if (processingDate.m_iVerarbDate < 20130101)
									{
										EEL_ADD_ERROR(errors, 297);
									}
									else
									{
										EEL_ADD_ERROR(errors, 56);
									}
								}
							}
						}
						break;
					
					default:
						
						EEL_ADD_ERROR(errors, 116);
						break;
					
				}
			}
			offset += 2;
			// This is the converse check: receiver 66667777 accepts only codes 11 and 12, and
			// 76641777 accepts only code 31. A receiverNumber of 0 matches neither. In mode 1,
			// code 41 with specialFlag set is 108.
			if (processingDate.m_iVerarbDate >= 20120701)
			{
				if (receiverNumber == 66667777)
				{
					if (reasonCode != 11 && reasonCode != 12)
					{
						EEL_ADD_ERROR(errors, 118);
					}
				}
				else if (receiverNumber == 76641777)
				{
					if (reasonCode != 31)
					{
						EEL_ADD_ERROR(errors, 120);
					}
				}
				if (mode == 1 && reasonCode == 41 && specialFlag == 1)
				{
					EEL_ADD_ERROR(errors, 108);
				}
			}
			// For the correction flag, J is refused with 127 from 20130101 in mode 2. Any byte
			// other than J or N gives 125 and counts as 0. correctionFlag relaxes later DBUN and
			// DBMU-dependent rules and is passed to several block validators.
			if (data[offset] == 'J')
			{
				correctionFlag = 1;
				if (processingDate.m_iVerarbDate >= 20130101 && mode == 2)
				{
					EEL_ADD_ERROR(errors, 127);
				}
			}
			else if (data[offset] == 'N')
			{
				correctionFlag = 0;
			}
			else
			{
				correctionFlag = 0;
				EEL_ADD_ERROR(errors, 125);
			}
			offset += 1;
			// Seventeen presence flags follow, one byte each, in the same order as the blocks
			// later. Each accepts J (1) or N (0). Any other byte has its own error and counts as
			// N, so no block is then expected. Mode 1 requires DBNA and DBAN to be J, so an
			// invalid byte there yields two errors.
			if (data[offset] == 'N')
			{
				hasDbna = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbna = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 130);
				hasDbna = 0;
			}
			if (mode == 1 && data[offset] != 'J')
			{
				EEL_ADD_ERROR(errors, 133);
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDban = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDban = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 138);
				hasDban = 0;
			}
			if (mode == 1 && data[offset] != 'J')
			{
				EEL_ADD_ERROR(errors, 141);
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbal = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbal = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 147);
				hasDbal = 0;
			}
			// Each flag is followed by a switch that compares the raw byte, not the parsed flag,
			// with what the reason code requires, and codes absent from a switch leave that flag
			// free. For reason code 3, DBAL, DBZE, DBFR, DBUN, DBAV, DBVO, DBHE, DBBE and DBLT
			// must be N and DBMU must be J, while DBAE, DBZA, DBAW, DBSF and DBTK are free.
			switch (reasonCode)
			{
				
				case 1: 
				case 2: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 23: 
				case 31: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 151);
					}
					break;
				
				
				case 3: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 153);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbae = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbae = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 156);
				hasDbae = 0;
			}
			switch (reasonCode)
			{
				
				case 1: 
				case 2: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 23: 
				case 31: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 160);
					}
					break;
				
				
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 161);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbza = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbza = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 166);
				hasDbza = 0;
			}
			switch (reasonCode)
			{
				
				case 2: 
				case 23: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 170);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbze = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbze = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 175);
				hasDbze = 0;
			}
			switch (reasonCode)
			{
				
				case 2: 
				case 23: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 181);
					}
					break;
				
				
				case 1: 
				case 3: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 31: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 183);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbaw = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbaw = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 188);
				hasDbaw = 0;
			}
			switch (reasonCode)
			{
				
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 192);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbfr = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbfr = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 197);
				hasDbfr = 0;
			}
			switch (reasonCode)
			{
				
				case 2: 
				case 23: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 201);
					}
					break;
				
				
				case 1: 
				case 3: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 31: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 202);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbun = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbun = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 205);
				hasDbun = 0;
			}
			switch (reasonCode)
			{
				
				case 1: 
				case 2: 
				case 3: 
				case 4: 
				case 11: 
				case 12: 
				case 31: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 209);
					}
					break;
				
				
				case 21: 
				case 22: 
				case 23: 
					
					// For codes 21 to 23, DBUN must be J from 20120701 up to before 20130101. From
					// 20130101 it must be J only when correctionFlag is 0, and before 20120701
					// there is no requirement.
					if (processingDate.m_iVerarbDate >= 20120701 && processingDate.m_iVerarbDate < 20130101)
					{
						if (data[offset] != 'J')
						{
							EEL_ADD_ERROR(errors, 211);
						}
					}
					else if (processingDate.m_iVerarbDate >= 20130101 && data[offset] != 'J' && correctionFlag == 0)
					{
						EEL_ADD_ERROR(errors, 211);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbmu = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbmu = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 217);
				hasDbmu = 0;
			}
			switch (reasonCode)
			{
				
				case 3: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 221);
					}
					break;
				
				
				case 1: 
				case 2: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 23: 
				case 31: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 223);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbav = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbav = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 226);
				hasDbav = 0;
			}
			switch (reasonCode)
			{
				
				case 41: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 230);
					}
					break;
				
				
				case 1: 
				case 2: 
				case 3: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 23: 
				case 31: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 233);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbvo = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbvo = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 235);
				hasDbvo = 0;
			}
			switch (reasonCode)
			{
				
				case 61: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 239);
					}
					break;
				
				
				case 1: 
				case 2: 
				case 3: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 23: 
				case 31: 
				case 41: 
				case 51: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 240);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbhe = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbhe = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 243);
				hasDbhe = 0;
			}
			switch (reasonCode)
			{
				
				case 71: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 247);
					}
					break;
				
				
				case 1: 
				case 2: 
				case 3: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 23: 
				case 31: 
				case 41: 
				case 51: 
				case 61: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 249);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbbe = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbbe = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 252);
				hasDbbe = 0;
			}
			switch (reasonCode)
			{
				
				case 51: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 256);
					}
					break;
				
				
				case 1: 
				case 2: 
				case 3: 
				case 4: 
				case 11: 
				case 12: 
				case 21: 
				case 22: 
				case 23: 
				case 31: 
				case 41: 
				case 61: 
				case 71: 
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 258);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDblt = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDblt = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 261);
				hasDblt = 0;
			}
			switch (reasonCode)
			{
				
				case 11: 
				case 12: 
				case 22: 
				case 31: 
					
					if (data[offset] != 'J')
					{
						EEL_ADD_ERROR(errors, 265);
					}
					break;
				
				
				case 1: 
				case 2: 
				case 3: 
				case 4: 
				case 21: 
				case 23: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 266);
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbsf = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbsf = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 268);
				hasDbsf = 0;
			}
			switch (reasonCode)
			{
				
				case 22: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					
					if (data[offset] != 'N')
					{
						// DBSF must be N for these codes, except that code 22 may carry DBSF from
						// processing date 20120701 on.
						if (processingDate.m_iVerarbDate < 20120701 || reasonCode != 22)
						{
							EEL_ADD_ERROR(errors, 270);
						}
					}
					break;
				
			}
			offset += 1;
			if (data[offset] == 'N')
			{
				hasDbtk = 0;
			}
			else if (data[offset] == 'J')
			{
				hasDbtk = 1;
			}
			else
			{
				EEL_ADD_ERROR(errors, 272);
				hasDbtk = 0;
			}
			switch (reasonCode)
			{
				
				case 11: 
				case 12: 
				case 31: 
				case 41: 
				case 51: 
				case 61: 
				case 71: 
					if (data[offset] != 'N')
					{
						EEL_ADD_ERROR(errors, 274);
					}
					break;
				
			}
			offset += 1;
			// A short record admitted by flag bit 1 ends here. It may not announce any block,
			// because it has no bytes for blocks; otherwise the current error count is returned.
			if (len < EEL_DSLW_LENGTH_V6)
			{
				if (hasDbna != 0 || hasDban != 0 || hasDbal != 0 || hasDbae != 0 || hasDbza != 0 || hasDbze != 0 || hasDbaw != 0 || hasDbfr != 0 || hasDbun != 0 || hasDbmu != 0 || hasDbav != 0 || hasDbvo != 0 || hasDbhe != 0 || hasDbbe != 0 || hasDblt != 0 || hasDbsf != 0 || hasDbtk != 0)
				{
					return Misc.pfd_svchk_add_error(errors, 286);
				}
				return errors.m_iErrorCount + 0;
			}
			// len is reduced by 292 for the fixed part. Each block below checks its tag at offset,
			// runs its validator, then advances offset, reduces len and adds the same length to
			// result.m_iDataLength, so after the last block len holds the unclaimed bytes.
			len += - 292;
			if (hasDbna == 1)
			{
				// Blocks must appear in flag order. An announced block whose tag is missing at the
				// cursor is a fatal error returned at once, and a 9 from its validator is passed
				// straight back.
				if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 135);
				}
				if (ValidateDbnaRecord(errors, data, offset, len, mode, processingDate, 6) == 9)
				{
					return 9;
				}
				offset += EEL_DBNA_LENGTH;
				len += - 125;
				result.m_iDataLength += EEL_DBNA_LENGTH;
			}
			if (hasDban == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 143);
				}
				if (eel_dban(errors, data, offset, len, mode, processingDate) == 9)
				{
					return 9;
				}
				offset += EEL_DBAN_LENGTH;
				len += - 133;
				result.m_iDataLength += EEL_DBAN_LENGTH;
			}
			int verglNetto, lastDayDate;
			// DBAL yields verglNetto and lastDayDate for the DBAE, DBSF and DBFR checks, and
			// without DBAL both are -1. Its validator also receives createDate, reasonCode,
			// employerNumber, specialFlag, correctionFlag and the DBZA and DBTK flags, even when
			// those header fields had errors.
			if (hasDbal == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDr, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 149);
				}
				dbalResult = eel_dbal_v6(errors, data, offset, len, createDate, reasonCode, employerNumber, hasDbza, hasDbtk, specialFlag, correctionFlag, processingDate, 6);
				if (dbalResult.m_iErrorCount == 9)
				{
					return 9;
				}
				verglNetto = dbalResult.m_iVerglNetto;
				lastDayDate = dbalResult.m_iDatumLetzTag;
				offset += EEL_DBAL_LENGTH_V6;
				len += - 108;
				result.m_iDataLength += EEL_DBAL_LENGTH_V6;
			}
			else
			{
				verglNetto = - 1;
				lastDayDate = - 1;
			}
			// From DBAE onward, a block tag found at the cursor while its flag is N is also fatal,
			// so an unannounced block cannot slip through as padding.
			if (hasDbae == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAE, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 158);
				}
				dbaeResult = ValidateDbaeRecord(errors, data, offset, len, reasonCode, verglNetto, employerNumber, hasDbza, dbalResult.MmkugFlag, 6, correctionFlag, processingDate);
				if (dbaeResult.m_iErrorCount == 9)
				{
					return 9;
				}
				offset += 173;
				len += - 173;
				result.m_iDataLength += 173;
			}
			else
			{
				// Without DBAE, its result fields are set to neutral values (zero amounts, -1
				// begin and end dates), because the DBZA, DBZE, DBAW, DBUN, DBSF and DBTK checks
				// still read dbaeResult.
				dbaeResult.m_iDBAE = 0;
				dbaeResult.m_iBruttoAE2 = 0;
				dbaeResult.m_iBruttoAE3 = 0;
				dbaeResult.m_iEAZBeginn1 = - 1;
				dbaeResult.m_iEAZBeginn2 = - 1;
				dbaeResult.m_iEAZBeginn3 = - 1;
				dbaeResult.m_iEAZEnde1 = - 1;
				dbaeResult.m_iEAZEnde2 = - 1;
				dbaeResult.m_iEAZEnde3 = - 1;
				dbaeResult.m_iEntgart = 0;
				dbaeResult.m_iNettoAE2 = 0;
				dbaeResult.m_iNettoAE3 = 0;
				dbaeResult.m_iEZKV = 0;
				dbaeResult.m_iEZRV = 0;
				dbaeResult.m_iEZALV = 0;
				dbaeResult.m_iUMGEWAE = 0;
				dbaeResult.m_iBrutto1 = 0;
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAE, 0, data, offset, len) != 0)
				{
					return Misc.pfd_svchk_add_error(errors, 164);
				}
			}
			if (hasDbza == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBZA, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 168);
				}
				dbzaResult = ValidateDbzaRecord(errors, data, offset, len, dbaeResult, 6);
				if (dbzaResult.m_iErrorCount == 9)
				{
					return 9;
				}
				offset += 76;
				len += - 76;
				result.m_iDataLength += 76;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBZA, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 172);
			}
			if (hasDbze == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBZE, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 178);
				}
				if (CheckZeRecord(errors, data, offset, len, mode, dbaeResult, 6, correctionFlag, processingDate) == 9)
				{
					return 9;
				}
				offset += EEL_DBZE_LENGTH;
				len += - 64;
				result.m_iDataLength += EEL_DBZE_LENGTH;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBZE, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 185);
			}
			if (hasDbaw == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAW, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 190);
				}
				if (eel_dbaw(errors, data, offset, len, dbaeResult, 0, 0, 6) == 9)
				{
					return 9;
				}
				offset += 58;
				len += - 58;
				result.m_iDataLength += 58;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAW, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 194);
			}
			if (hasDbfr == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFR, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 199);
				}
				if (eel_dbfr(errors, data, offset, len, lastDayDate) == 9)
				{
					return 9;
				}
				offset += 203;
				len += - 203;
				result.m_iDataLength += 203;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFR, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 203);
			}
			if (hasDbun == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBUN, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 207);
				}
				if (eel_dbun(errors, data, offset, len, createDate, dbaeResult, receiverNumber, 6, reasonCode, correctionFlag, processingDate, 0, 0) == 9)
				{
					return 9;
				}
				offset += EEL_DBUN_LENGTH;
				len += - 127;
				result.m_iDataLength += EEL_DBUN_LENGTH;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBUN, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 210);
			}
			if (hasDbmu == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBMU, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 219);
				}
				dbmuResult = eel_dbmu(errors, data, offset, len, mode, reasonCode, hasDbae, 6, processingDate, correctionFlag);
				if (dbmuResult.m_iErrorCount == 9)
				{
					return 9;
				}
				offset += EEL_DBMU_LENGTH_V6;
				len += - 204;
				result.m_iDataLength += EEL_DBMU_LENGTH_V6;
				// DBMU data adds rules from processing date 20130101 on. For reason code 3 with
				// DBZA or DBAW present and m_iBVGekuend 0, errors 173 and 195 apply. Before
				// 20130318, mode 1 is exempt; from 20130318, a set correction flag exempts
				// instead.
				if (processingDate.m_iVerarbDate >= 20130101)
				{
					if (hasDbza == 1)
					{
						if (processingDate.m_iVerarbDate < 20130318)
						{
							if (reasonCode == 3)
							{
								if (dbmuResult.m_iBVGekuend == 0)
								{
									if (mode != 1)
									{
										EEL_ADD_ERROR(errors, 173);
									}
								}
							}
						}
						else if (reasonCode == 3)
						{
							if (dbmuResult.m_iBVGekuend == 0)
							{
								if (correctionFlag == 0)
								{
									EEL_ADD_ERROR(errors, 173);
								}
							}
						}
					}
					if (hasDbaw == 1)
					{
						if (processingDate.m_iVerarbDate < 20130318)
						{
							if (reasonCode == 3)
							{
								if (dbmuResult.m_iBVGekuend == 0)
								{
									if (mode != 1)
									{
										EEL_ADD_ERROR(errors, 195);
									}
								}
							}
						}
						else if (reasonCode == 3)
						{
							if (dbmuResult.m_iBVGekuend == 0)
							{
								if (correctionFlag == 0)
								{
									EEL_ADD_ERROR(errors, 195);
								}
							}
						}
					}
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBMU, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 224);
			}
			if (hasDbav == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAV, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 228);
				}
				if (eel_dbav(errors, data, offset, len, 6) == 9)
				{
					return 9;
				}
				offset += EEL_DBAV_LENGTH_V6;
				len += - 13;
				result.m_iDataLength += EEL_DBAV_LENGTH_V6;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAV, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 232);
			}
			if (hasDbvo == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBVO, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 237);
				}
				if (ValidateDbvoRecord(errors, data, offset, len, 6) == 9)
				{
					return 9;
				}
				offset += EEL_DBVO_LENGTH;
				len += - 253;
				result.m_iDataLength += EEL_DBVO_LENGTH;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBVO, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 241);
			}
			if (hasDbhe == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBHE, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 245);
				}
				if (eel_dbhe(errors, data, offset, len, 6, reasonCode) == 9)
				{
					return 9;
				}
				offset += EEL_DBHE_LENGTH_V6;
				len += - 29;
				result.m_iDataLength += EEL_DBHE_LENGTH_V6;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBHE, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 250);
			}
			if (hasDbbe == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBE, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 254);
				}
				if (eel_dbbe(errors, data, offset, len, 6) == 9)
				{
					return 9;
				}
				offset += 28;
				len += - 28;
				result.m_iDataLength += 28;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBE, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 259);
			}
			if (hasDblt == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBLT, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 263);
				}
				if (eel_dblt(errors, data, offset, len, reasonCode, correctionFlag, 6, 0) == 9)
				{
					return 9;
				}
				offset += EEL_DBLT_LENGTH;
				len += - 212;
				result.m_iDataLength += EEL_DBLT_LENGTH;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBLT, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 267);
			}
			if (hasDbsf == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSF, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 269);
				}
				if (eel_dbsf(errors, data, offset, len, dbaeResult, verglNetto, correctionFlag, processingDate, 6) == 9)
				{
					return 9;
				}
				offset += 61;
				len += - 61;
				result.m_iDataLength += 61;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSF, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 271);
			}
			if (hasDbtk == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBTK, 0, data, offset, len) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 273);
				}
				if (eel_dbtk(errors, data, offset, len, dbaeResult.m_iEZKV, 6) == 9)
				{
					return 9;
				}
				offset += 44;
				len += - 44;
				result.m_iDataLength += 44;
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBTK, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 277);
			}
			// The error-block loop reads errorBlockCount DBFE blocks of 76 bytes each, and each
			// must carry its tag or the record fails with 286. Without error blocks, a DBFE tag at
			// the cursor is fatal.
			if (hasErrorBlocks > 0)
			{
				while (true)
				{
					if (errorBlockCount <= 0)
					{
						break;
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, len) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 286);
					}
					if (eel_dbfe(errors, data, offset, len) == 9)
					{
						return 9;
					}
					offset += 76;
					len += - 76;
					result.m_iDataLength += 76;
					errorBlockCount += - 1;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, len) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 286);
			}
			// Leftover bytes are refused unless bit 2 of m_iFlags permits padding, and then every
			// leftover byte must be a space. Padding bytes are not added to m_iDataLength.
			if (len > 0)
			{
				if ((errors.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 286);
				}
				while (true)
				{
					if (len <= 0)
					{
						break;
					}
					if (data[offset] != ' ')
					{
						return Misc.pfd_svchk_add_error(errors, 286);
					}
					len += - 1;
					offset += 1;
				}
			}
			// Every structural check passed, so the result is the count of field errors collected
			// along the way.
			return errors.m_iErrorCount;
		}
	}
}
