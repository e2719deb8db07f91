/*
 * Validates one fixed-layout record of version 5 byte by byte, recording each rule violation in
 * the shared error record instead of stopping at the first one. A header of digit fields, numbers
 * and one-byte 'J'/'N' flags is read with a running offset. Sixteen of those flags decide which
 * optional sub-blocks must follow, in a fixed order, each checked by its own validator in this
 * class. Values found earlier feed the later block validators: the reason code, the creation date,
 * the employer number, and the results of the DBAL and DBAE blocks. dataInfo.m_iDataLength
 * accumulates the expected length as blocks are consumed, and a return of 9 from any callee is
 * passed straight up.
 */
namespace de.ralvavik.svcheck
{
	public partial class EelCheck
	{
		/// <summary>
		/// Returns the error count from errors, or the result of Misc.pfd_svchk_add_error for
		/// structural failures, or 9 passed up from a sub-validator; it is declared to throw
		/// Misc$PfdMaxErrorException. pos is the offset of the first header byte and advances field
		/// by field, so every fixed skip below must stay in step with the layout.
		/// </summary>
		[IKVM.Attributes.ThrowsAttribute(new string[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
		internal static int eel_dslw_v5(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz dataInfo, byte[] record, int pos, int procedure, byte[] unusedData, Misc.Return_pfd_svchk_get_verarbdate verarbDate, int expectedReceiverNumber)
		{
			EelCheck.pfd_svchk_eel_dbae_return dbaeResult = new EelCheck.pfd_svchk_eel_dbae_return();
			int dbalMarker = 0;
			int subFlag = 0;
			// remaining starts as the full array length; after the header it is cut by 261 and
			// then by each block size, and the final loop treats it as the count of bytes still to
			// read at pos.
			int remaining = record.Length;
			if (remaining != EEL_DSLW_LENGTH_V5)
			{
				// When the length differs, the expected data length is reported as the base V5
				// length, and the sizes of blocks found later are added to it.
				dataInfo.m_iDataLength = EEL_DSLW_LENGTH_V5;
				// Longer records continue and their excess is judged at the end; shorter ones fail
				// with 286 unless bit 1 of m_iFlags is set and the record still reaches
				// EEL_DSLW_MIN_LENGTH_V5.
				if (remaining < EEL_DSLW_LENGTH_V5)
				{
					if ((errors.m_iFlags & 1) != 0)
					{
						if (remaining < EEL_DSLW_MIN_LENGTH_V5)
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
			int creationDate;
			// The 20-byte creation stamp is an 8-digit date, a 6-digit time and 6 further bytes
			// skipped unchecked; both branches advance pos by 20 in total. creationDate stays -1
			// when the field is not numeric or the date is invalid, and that value reaches the
			// DBAL and DBUN validators.
			if (!Misc.pfd_svchk_is_num(record, pos, 20))
			{
				creationDate = -1;
				EelCheck.EEL_ADD_ERROR(errors, 60);
				pos += 20;
			}
			else
			{
				creationDate = Misc.pfd_svchk_get_date(record, pos, 1);
				// A date later than the processing date is error 62; the comparison is skipped
				// when the processing date is -1.
				if (creationDate == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 61);
				}
				else if (verarbDate.m_iVerarbDate != -1 && creationDate > verarbDate.m_iVerarbDate)
				{
					EelCheck.EEL_ADD_ERROR(errors, 62);
				}
				pos += 8;
				// The time only matters when the date equals the processing date: a later creation
				// time on that same day also gives error 62, provided the processing time is
				// known.
				int creationTime = Misc.pfd_svchk_get_time(record, pos);
				if (creationTime == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 63);
				}
				else if (verarbDate.m_iVerarbDate != -1 && verarbDate.m_iVerarbTime != -1 && creationDate == verarbDate.m_iVerarbDate && creationTime > verarbDate.m_iVerarbTime)
				{
					EelCheck.EEL_ADD_ERROR(errors, 62);
				}
				pos += 6;
				pos += 6;
			}
			int feFlag;
			// The byte is one ASCII digit, and record[pos] - 48 turns '0' or '1' into 0 or 1.
			// Under procedure 1 it must be '0' (error 298) and is forced to 0, so no DBFE blocks
			// are read at the end. Under other procedures any digit besides 0 or 1 is error 65 and
			// falls back to 0.
			if (!Misc.pfd_svchk_is_num(record, pos, 1))
			{
				feFlag = 0;
				EelCheck.EEL_ADD_ERROR(errors, 64);
			}
			else if (procedure == 1)
			{
				if (record[pos] != 48)
				{
					EelCheck.EEL_ADD_ERROR(errors, 298);
				}
				feFlag = 0;
			}
			else
			{
				feFlag = record[pos] - 48;
				if (feFlag != 0 && feFlag != 1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 65);
					feFlag = 0;
				}
			}
			pos++;
			int feCount;
			// The next digit is the DBFE block count. It must be 0 when feFlag is 0 (error 68) and
			// non-zero when feFlag is 1 (error 299). For example, flag '1' with count '3' makes
			// the loop at the end expect three 76-byte DBFE blocks.
			if (!Misc.pfd_svchk_is_num(record, pos, 1))
			{
				EelCheck.EEL_ADD_ERROR(errors, 67);
				feCount = 0;
			}
			else
			{
				feCount = record[pos] - 48;
				if (feFlag == 0)
				{
					if (feCount != 0)
					{
						EelCheck.EEL_ADD_ERROR(errors, 68);
					}
				}
				else if (feCount == 0)
				{
					EelCheck.EEL_ADD_ERROR(errors, 299);
				}
			}
			pos++;
			// The 12-byte number is optional and a blank field is skipped. Otherwise the
			// validator's codes -1 to -4 map to errors 72 to 75, and any other non-zero code maps
			// to 71.
			if (!Misc.pfd_svchk_is_empty(record, pos, 12))
			{
				Misc.Return_pfd_svchk_svnr svnrResult = Misc.pfd_svchk_svnr(record, pos, procedure, 0);
				switch (svnrResult.m_iReturn)
				{
					case -1:
						EelCheck.EEL_ADD_ERROR(errors, 72);
						break;
					case -2:
						EelCheck.EEL_ADD_ERROR(errors, 73);
						break;
					case -3:
						EelCheck.EEL_ADD_ERROR(errors, 74);
						break;
					case -4:
						EelCheck.EEL_ADD_ERROR(errors, 75);
						break;
					default:
						if (svnrResult.m_iReturn != 0)
						{
							EelCheck.EEL_ADD_ERROR(errors, 71);
						}
						break;
				}
			}
			pos += 12;
			// The birth date must lie no more than 150 years before the processing date and not
			// after it (errors 80 and 81); with no processing date only its format is checked.
			if (!Misc.pfd_svchk_is_num(record, pos, 8))
			{
				EelCheck.EEL_ADD_ERROR(errors, 77);
			}
			else
			{
				int birthDate = Misc.pfd_svchk_get_gebdat(record, pos, 1);
				if (birthDate == -1)
				{
					EelCheck.EEL_ADD_ERROR(errors, 79);
				}
				else if (verarbDate.m_iVerarbDate != -1)
				{
					if (birthDate < Misc.pfd_svchk_sub_150years(verarbDate.m_iVerarbDate))
					{
						EelCheck.EEL_ADD_ERROR(errors, 80);
					}
					else if (birthDate > verarbDate.m_iVerarbDate)
					{
						EelCheck.EEL_ADD_ERROR(errors, 81);
					}
				}
			}
			pos += 8;
			// The 8-digit employer number is checked by pfd_svchk_betrnr and is followed by 7
			// bytes that must be blank and 20 skipped bytes. A bad number and non-blank filler
			// both give error 82. employerNumber is also passed to the DBAL and DBAE validators.
			int employerNumber = Misc.pfd_svchk_get_int(record, pos, 8);
			if (Misc.pfd_svchk_betrnr(employerNumber, 2L, 0) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 82);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(record, pos, 7))
			{
				EelCheck.EEL_ADD_ERROR(errors, 82);
			}
			pos += 7;
			pos += 20;
			// The receiver number uses the same 8+7+20 layout. Under procedure 1 it must not be
			// one of the five listed values (93) and must equal expectedReceiverNumber (94); one
			// value can raise both errors.
			int receiverNumber = Misc.pfd_svchk_get_int(record, pos, 8);
			if (receiverNumber == -1 || Misc.pfd_svchk_betrnr(receiverNumber, 2L, 0) != 0)
			{
				EelCheck.EEL_ADD_ERROR(errors, 92);
			}
			else if (procedure == 1)
			{
				if (receiverNumber == 15451439 || receiverNumber == 32023311 || receiverNumber == 35382142 || receiverNumber == 37912580 || receiverNumber == 47056789)
				{
					EelCheck.EEL_ADD_ERROR(errors, 93);
				}
				if (receiverNumber != expectedReceiverNumber)
				{
					EelCheck.EEL_ADD_ERROR(errors, 94);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(record, pos, 7))
			{
				EelCheck.EEL_ADD_ERROR(errors, 92);
			}
			pos += 7;
			pos += 20;
			// A third 15-byte number block is optional. When not blank, it follows the same
			// 8-digit plus 7-blank rule with error 95, and either way pos ends 15 bytes further
			// on.
			if (!Misc.pfd_svchk_is_empty(record, pos, 15))
			{
				int additionalNumber = Misc.pfd_svchk_get_int(record, pos, 8);
				if (additionalNumber == -1 || Misc.pfd_svchk_betrnr(additionalNumber, 2L, 0) != 0)
				{
					EelCheck.EEL_ADD_ERROR(errors, 95);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_empty(record, pos, 7))
				{
					EelCheck.EEL_ADD_ERROR(errors, 95);
				}
				pos += 7;
			}
			else
			{
				pos += 15;
			}
			// 'M' or 'W' (87).
			if (record[pos] != 77 && record[pos] != 87)
			{
				EelCheck.EEL_ADD_ERROR(errors, 96);
			}
			pos++;
			// The EEL_DBEE_LENGTH field and the following 20-byte field must not be blank (errors
			// 98 and 100); the next 20 bytes are skipped.
			if (Misc.pfd_svchk_is_empty(record, pos, EEL_DBEE_LENGTH))
			{
				EelCheck.EEL_ADD_ERROR(errors, 98);
			}
			pos += EEL_DBEE_LENGTH;
			if (Misc.pfd_svchk_is_empty(record, pos, 20))
			{
				EelCheck.EEL_ADD_ERROR(errors, 100);
			}
			pos += 20;
			pos += 20;
			// This byte must be 'N' (78) or 'J' (74) under procedure 1 and 'N' under procedure 2;
			// other procedure values accept any byte.
			if (procedure == 1)
			{
				if (record[pos] != 78 && record[pos] != 74)
				{
					EelCheck.EEL_ADD_ERROR(errors, 102);
				}
			}
			else if (procedure == 2 && record[pos] != 78)
			{
				EelCheck.EEL_ADD_ERROR(errors, 104);
			}
			pos++;
			// Two bytes that must both be ASCII spaces.
			if (record[pos] != 32 || record[pos + 1] != 32)
			{
				EelCheck.EEL_ADD_ERROR(errors, 105);
			}
			pos += 2;
			int reasonCode;
			// The two-digit reason code must be one of the fourteen listed values. A non-numeric
			// field sets it to 0, which, like any unlisted value, matches no case in the switches
			// below, so all reason-code consistency checks on the flags are then skipped.
			if (!Misc.pfd_svchk_is_num(record, pos, 2))
			{
				reasonCode = 0;
				EelCheck.EEL_ADD_ERROR(errors, 109);
			}
			else
			{
				reasonCode = Misc.pfd_svchk_get_int(record, pos, 2);
				switch (reasonCode)
				{
					case 1: case 2: case 3: case 4: case 11: case 12: case 21: case 22: case 23: case 31: case 41: case 51: case 61: case 71:
						break;
					default:
						EelCheck.EEL_ADD_ERROR(errors, 111);
						break;
				}
			}
			pos += 2;
			if (record[pos] != 74 && record[pos] != 78)
			{
				EelCheck.EEL_ADD_ERROR(errors, 112);
			}
			pos++;
			int hasDbna;
			// Sixteen one-byte flags follow, each 'N' (0) or 'J' (1); any other byte is reported
			// and treated as 0, so its block is not read. The flag order DBNA, DBAN, DBAL, DBAE,
			// DBZA, DBZE, DBFZ, DBFR, DBUN, DBMU, DBAV, DBVO, DBHE, DBBE, DBLT, DBSE matches the
			// order in which the blocks are read later.
			if (record[pos] == 78)
			{
				hasDbna = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbna = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 124);
				hasDbna = 0;
			}
			// Procedure 1 requires this flag to be 'J' (error 126).
			if (procedure == 1 && record[pos] != 74)
			{
				EelCheck.EEL_ADD_ERROR(errors, 126);
			}
			pos++;
			int hasDban;
			if (record[pos] == 78)
			{
				hasDban = 0;
			}
			else if (record[pos] == 74)
			{
				hasDban = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 129);
				hasDban = 0;
			}
			// Procedure 1 also requires the DBAN flag to be 'J' (error 132).
			if (procedure == 1 && record[pos] != 74)
			{
				EelCheck.EEL_ADD_ERROR(errors, 132);
			}
			pos++;
			int hasDbal;
			if (record[pos] == 78)
			{
				hasDbal = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbal = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 137);
				hasDbal = 0;
			}
			// Each switch tests the raw byte, not the parsed flag, against the reason code, so an
			// invalid byte can raise both the format error and the consistency error. Example for
			// reason code 2: DBAL, DBAE, DBZE and DBFR must be 'J'; DBZA, DBUN, DBMU, DBAV, DBVO,
			// DBHE, DBBE and DBLT must be 'N'; DBFZ and DBSE are free.
			switch (reasonCode)
			{
				case 1: case 2: case 4: case 11: case 12: case 21: case 22: case 23: case 31:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 142);
					}
					break;
				case 3: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 144);
					}
					break;
			}
			pos++;
			int hasDbae;
			if (record[pos] == 78)
			{
				hasDbae = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbae = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 146);
				hasDbae = 0;
			}
			switch (reasonCode)
			{
				case 1: case 2: case 4: case 11: case 12: case 21: case 22: case 23: case 31:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 150);
					}
					break;
				case 3: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 152);
					}
					break;
			}
			pos++;
			int hasDbza;
			if (record[pos] == 78)
			{
				hasDbza = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbza = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 155);
				hasDbza = 0;
			}
			// Reason codes absent from this switch (1, 4, 11, 12, 21, 22, 31) leave the DBZA flag
			// free.
			switch (reasonCode)
			{
				case 2: case 3: case 23: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 159);
					}
					break;
			}
			pos++;
			int hasDbze;
			if (record[pos] == 78)
			{
				hasDbze = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbze = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 165);
				hasDbze = 0;
			}
			switch (reasonCode)
			{
				case 2: case 23:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 169);
					}
					break;
				case 1: case 3: case 4: case 11: case 12: case 21: case 22: case 31: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 171);
					}
					break;
			}
			pos++;
			int hasDbfz;
			if (record[pos] == 78)
			{
				hasDbfz = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbfz = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 174);
				hasDbfz = 0;
			}
			// DBFZ is only ever forced to 'N'; no reason code requires it.
			switch (reasonCode)
			{
				case 3: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 180);
					}
					break;
			}
			pos++;
			int hasDbfr;
			if (record[pos] == 78)
			{
				hasDbfr = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbfr = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 187);
				hasDbfr = 0;
			}
			switch (reasonCode)
			{
				case 2: case 23:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 191);
					}
					break;
				case 1: case 3: case 4: case 11: case 12: case 21: case 22: case 31: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 193);
					}
					break;
			}
			pos++;
			int hasDbun;
			if (record[pos] == 78)
			{
				hasDbun = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbun = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 196);
				hasDbun = 0;
			}
			// Codes 21, 22 and 23 leave DBUN free.
			switch (reasonCode)
			{
				case 1: case 2: case 3: case 4: case 11: case 12: case 31: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 200);
					}
					break;
			}
			pos++;
			int hasDbmu;
			if (record[pos] == 78)
			{
				hasDbmu = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbmu = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 204);
				hasDbmu = 0;
			}
			switch (reasonCode)
			{
				case 3:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 208);
					}
					break;
				case 1: case 2: case 4: case 11: case 12: case 21: case 22: case 23: case 31: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 213);
					}
					break;
			}
			pos++;
			int hasDbav;
			if (record[pos] == 78)
			{
				hasDbav = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbav = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 216);
				hasDbav = 0;
			}
			switch (reasonCode)
			{
				case 41:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 220);
					}
					break;
				case 1: case 2: case 3: case 4: case 11: case 12: case 21: case 22: case 23: case 31: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 222);
					}
					break;
			}
			pos++;
			int hasDbvo;
			if (record[pos] == 78)
			{
				hasDbvo = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbvo = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 225);
				hasDbvo = 0;
			}
			switch (reasonCode)
			{
				case 61:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 229);
					}
					break;
				case 1: case 2: case 3: case 4: case 11: case 12: case 21: case 22: case 23: case 31: case 41: case 51: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 231);
					}
					break;
			}
			pos++;
			int hasDbhe;
			if (record[pos] == 78)
			{
				hasDbhe = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbhe = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 234);
				hasDbhe = 0;
			}
			switch (reasonCode)
			{
				case 71:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 238);
					}
					break;
				case 1: case 2: case 3: case 4: case 11: case 12: case 21: case 22: case 23: case 31: case 41: case 51: case 61:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 240);
					}
					break;
			}
			pos++;
			int hasDbbe;
			if (record[pos] == 78)
			{
				hasDbbe = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbbe = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 242);
				hasDbbe = 0;
			}
			switch (reasonCode)
			{
				case 51:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 246);
					}
					break;
				case 1: case 2: case 3: case 4: case 11: case 12: case 21: case 22: case 23: case 31: case 41: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 248);
					}
					break;
			}
			pos++;
			int hasDblt;
			if (record[pos] == 78)
			{
				hasDblt = 0;
			}
			else if (record[pos] == 74)
			{
				hasDblt = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 251);
				hasDblt = 0;
			}
			switch (reasonCode)
			{
				case 11: case 12: case 22: case 31:
					if (record[pos] != 74)
					{
						EelCheck.EEL_ADD_ERROR(errors, 255);
					}
					break;
				case 1: case 2: case 3: case 4: case 21: case 23: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 257);
					}
					break;
			}
			pos++;
			int hasDbse;
			if (record[pos] == 78)
			{
				hasDbse = 0;
			}
			else if (record[pos] == 74)
			{
				hasDbse = 1;
			}
			else
			{
				EelCheck.EEL_ADD_ERROR(errors, 260);
				hasDbse = 0;
			}
			// DBSE is only restricted for these codes and is never required.
			switch (reasonCode)
			{
				case 3: case 22: case 41: case 51: case 61: case 71:
					if (record[pos] != 78)
					{
						EelCheck.EEL_ADD_ERROR(errors, 264);
					}
					break;
			}
			pos++;
			// A record shorter than the V5 length only reaches this point through the bit-1
			// tolerance. It is accepted only when every flag is 'N', and then ends with the
			// current error count; any announced block makes it fail with 286.
			if (remaining < EEL_DSLW_LENGTH_V5)
			{
				if (hasDbna == 0 && hasDban == 0 && hasDbal == 0 && hasDbae == 0 && hasDbza == 0 && hasDbze == 0 && hasDbfz == 0 && hasDbfr == 0 && hasDbun == 0 && hasDbmu == 0 && hasDbav == 0 && hasDbvo == 0 && hasDbhe == 0 && hasDbbe == 0 && hasDblt == 0 && hasDbse == 0)
				{
					return errors.m_iErrorCount;
				}
				return Misc.pfd_svchk_add_error(errors, 286);
			}
			// From here remaining counts bytes after the 261-byte fixed part. Each block below
			// first checks its tag at pos with pfd_svchk_isdb and returns a structural error if
			// the tag is missing, then validates the body.
			remaining -= 261;
			if (hasDbna == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagFr, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 128);
				}
				if (EelCheck.ValidateDbnaRecord(errors, record, pos, remaining, procedure, verarbDate, 5) == 9)
				{
					return 9;
				}
				// Each present block advances pos, shrinks remaining and grows m_iDataLength by
				// the same fixed size. For example, with only DBNA and DBAL present, all three
				// move by 125 + 92 = 217.
				pos += 125;
				remaining -= 125;
				dataInfo.m_iDataLength += 125;
			}
			if (hasDban == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDz, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 134);
				}
				if (EelCheck.eel_dban(errors, record, pos, remaining, procedure, verarbDate) == 9)
				{
					return 9;
				}
				pos += 133;
				remaining -= 133;
				dataInfo.m_iDataLength += 133;
			}
			int verglNetto;
			int lastDayDate;
			if (hasDbal == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.RecordTagDr, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 140);
				}
				// DBAL yields verglNetto for DBAE and lastDayDate for DBFR; hasDbza is passed
				// along as the DBZA flag.
				EelCheck.pfd_svchk_eel_dbal_return dbalResult = EelCheck.eel_dbal_v5(errors, record, pos, remaining, creationDate, reasonCode, employerNumber, hasDbza);
				if (dbalResult.m_iErrorCount == 9)
				{
					return 9;
				}
				verglNetto = dbalResult.m_iVerglNetto;
				lastDayDate = dbalResult.m_iDatumLetzTag;
				pos += 92;
				remaining -= 92;
				dataInfo.m_iDataLength += 92;
			}
			else
			{
				// Without DBAL, -1 marks both values as unknown and dbalMarker becomes -1 for the
				// DBAE validator.
				verglNetto = -1;
				lastDayDate = -1;
				dbalMarker = -1;
			}
			if (hasDbae == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAE, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 148);
				}
				// dbaeResult is then shared by the DBZA, DBZE, DBFZ and DBUN validators.
				dbaeResult = EelCheck.ValidateDbaeRecord(errors, record, pos, remaining, reasonCode, verglNetto, employerNumber, hasDbza, dbalMarker, 5, subFlag, verarbDate);
				if (dbaeResult.m_iErrorCount == 9)
				{
					return 9;
				}
				pos += 181;
				remaining -= 181;
				dataInfo.m_iDataLength += 181;
			}
			else
			{
				// Without DBAE, the shared result gets neutral defaults: zero for the numeric
				// fields and -1 for all six EAZ begin and end fields.
				dbaeResult.m_iDBAE = 0;
				dbaeResult.m_iBruttoAE2 = 0;
				dbaeResult.m_iBruttoAE3 = 0;
				dbaeResult.m_iEAZBeginn1 = -1;
				dbaeResult.m_iEAZBeginn2 = -1;
				dbaeResult.m_iEAZBeginn3 = -1;
				dbaeResult.m_iEAZEnde1 = -1;
				dbaeResult.m_iEAZEnde2 = -1;
				dbaeResult.m_iEAZEnde3 = -1;
				dbaeResult.m_iEntgart = 0;
				dbaeResult.m_iNettoAE2 = 0;
				dbaeResult.m_iNettoAE3 = 0;
				dbaeResult.m_iBrutto1 = 0;
			}
			if (hasDbza == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBZA, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 157);
				}
				EelCheck.pfd_svchk_eel_dbza_return dbzaResult = EelCheck.ValidateDbzaRecord(errors, record, pos, remaining, dbaeResult, 5);
				if (dbzaResult.m_iErrorCount == 9)
				{
					return 9;
				}
				pos += 76;
				remaining -= 76;
				dataInfo.m_iDataLength += 76;
			}
			if (hasDbze == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBZE, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 167);
				}
				if (EelCheck.CheckZeRecord(errors, record, pos, remaining, procedure, dbaeResult, 5, subFlag, verarbDate) == 9)
				{
					return 9;
				}
				pos += 64;
				remaining -= 64;
				dataInfo.m_iDataLength += 64;
			}
			if (hasDbfz == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFZ, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 177);
				}
				if (EelCheck.CheckFzRecord(errors, record, pos, remaining, dbaeResult, 5) == 9)
				{
					return 9;
				}
				pos += 58;
				remaining -= 58;
				dataInfo.m_iDataLength += 58;
			}
			if (hasDbfr == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFR, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 189);
				}
				// DBFR is checked against the last-day date from DBAL, which is -1 when DBAL was
				// absent.
				if (EelCheck.eel_dbfr(errors, record, pos, remaining, lastDayDate) == 9)
				{
					return 9;
				}
				pos += 203;
				remaining -= 203;
				dataInfo.m_iDataLength += 203;
			}
			if (hasDbun == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBUN, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 198);
				}
				if (EelCheck.eel_dbun(errors, record, pos, remaining, creationDate, dbaeResult, expectedReceiverNumber, 5, reasonCode, subFlag, verarbDate, 0, 0) == 9)
				{
					return 9;
				}
				pos += 127;
				remaining -= 127;
				dataInfo.m_iDataLength += 127;
			}
			if (hasDbmu == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBMU, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 206);
				}
				EelCheck.pfd_svchk_eel_dbmu_return dbmuResult = EelCheck.eel_dbmu(errors, record, pos, remaining, procedure, reasonCode, hasDbae, 5, verarbDate, subFlag);
				if (dbmuResult.m_iErrorCount == 9)
				{
					return 9;
				}
				pos += 203;
				remaining -= 203;
				dataInfo.m_iDataLength += 203;
			}
			if (hasDbav == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBAV, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 218);
				}
				if (EelCheck.eel_dbav(errors, record, pos, remaining, 5) == 9)
				{
					return 9;
				}
				pos += 12;
				remaining -= 12;
				dataInfo.m_iDataLength += 12;
			}
			if (hasDbvo == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBVO, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 227);
				}
				if (EelCheck.ValidateDbvoRecord(errors, record, pos, remaining, 5) == 9)
				{
					return 9;
				}
				pos += 253;
				remaining -= 253;
				dataInfo.m_iDataLength += 253;
			}
			if (hasDbhe == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBHE, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 236);
				}
				if (EelCheck.eel_dbhe(errors, record, pos, remaining, 5, reasonCode) == 9)
				{
					return 9;
				}
				pos += 28;
				remaining -= 28;
				dataInfo.m_iDataLength += 28;
			}
			if (hasDbbe == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBBE, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 244);
				}
				if (EelCheck.eel_dbbe(errors, record, pos, remaining, 5) == 9)
				{
					return 9;
				}
				pos += 28;
				remaining -= 28;
				dataInfo.m_iDataLength += 28;
			}
			if (hasDblt == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBLT, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 253);
				}
				if (EelCheck.eel_dblt(errors, record, pos, remaining, reasonCode, subFlag, 5, 0) == 9)
				{
					return 9;
				}
				pos += 212;
				remaining -= 212;
				dataInfo.m_iDataLength += 212;
			}
			if (hasDbse == 1)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBSE, 0, record, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 262);
				}
				if (EelCheck.eel_dbse(errors, record, pos, remaining) == 9)
				{
					return 9;
				}
				pos += 61;
				remaining -= 61;
				dataInfo.m_iDataLength += 61;
			}
			// DBFE blocks come last: feCount of them when feFlag is 1, each 76 bytes, and a
			// missing tag fails with 286. With feFlag 0, a DBFE tag at this position is itself
			// error 286.
			if (feFlag > 0)
			{
				while (feCount > 0)
				{
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, record, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 286);
					}
					if (EelCheck.eel_dbfe(errors, record, pos, remaining) == 9)
					{
						return 9;
					}
					pos += 76;
					remaining -= 76;
					dataInfo.m_iDataLength += 76;
					feCount--;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, record, pos, remaining) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 286);
			}
			// Leftover bytes are error 286 unless bit 2 of m_iFlags is set, in which case they may
			// only be spaces and the first non-space returns 286.
			if (remaining > 0)
			{
				if ((errors.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(errors, 286);
				}
				while (remaining > 0)
				{
					if (record[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(errors, 286);
					}
					remaining--;
					pos++;
				}
			}
			// A normal end returns the accumulated error count, including errors recorded by the
			// sub-validators.
			return errors.m_iErrorCount;
		}
	}
}
