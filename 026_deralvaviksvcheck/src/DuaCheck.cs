/*
 * Validates fixed-width records of two kinds, a 105-byte record and a 63-byte record, field by
 * field, at fixed byte offsets. Each check that fails adds an error code to the shared ErrorRecord
 * through DUA_ADD_ERROR, and checking goes on. At the end the validator returns the record's error
 * count. A wrong overall length and non-blank trailing bytes are different: they return at once.
 * Bits in record.m_iFlags decide whether short or long input is tolerated, and which rule set
 * applies to the two 8-byte number fields of the 105-byte record.
 */
namespace de.ralvavik.svcheck
{
	public partial class DuaCheck
	{
		/// <summary>
		/// DUA_VOSZ_LENGTH and DUA_NCSZ_LENGTH equal the 105 and 63 that ValidateVoszRecord and
		/// ValidateNcszRecord write as literals, so changing a constant alone does not change
		/// either validator.
		/// </summary>
		public const int DUA_VOSZ_LENGTH = 105;
		public const int DUA_DSKO_LENGTH = 415;
		public const int DUA_DSKO_MIN_LENGTH = 412;
		public const int DUA_DSKO_MIN_LENGTH_V2 = 341;
		public const int DUA_NCSZ_LENGTH = 63;
		public const int DUA_DSME_LENGTH = 190;
		public const int DUA_DSME_MIN_LENGTH = 184;
		public const int DUA_DSME_LENGTH_V3 = 559;
		public const int DUA_DSME_MIN_LENGTH_V3 = 360;
		public const int DUA_DSME_VERSION_LENGTH = 41;
		public const int DUA_DBME_LENGTH = 46;
		public const int DUA_DBME_MIN_LENGTH = 35;
		public const int DUA_DBME_LENGTH_V3 = 147;
		public const int DUA_DBME_MIN_LENGTH_V3 = 47;
		public const int DUA_DBNA_LENGTH = 125;
		public const int DUA_DBNA_MIN_LENGTH = 34;
		public const int DUA_DBGB_LENGTH = 117;
		public const int DUA_DBGB_MIN_LENGTH = 82;
		public const int DUA_DBAN_LENGTH = 133;
		public const int DUA_DBAN_MIN_LENGTH = 4;
		public const int DUA_DBEU_LENGTH = 27;
		public const int DUA_DBEU_MIN_LENGTH = 7;
		public const int DUA_DBUV_MIN_LENGTH_V1 = 41;
		public const int DUA_DBUV_MIN_LENGTH_V2 = 20;
		public const int DUA_DBUV_MIN_LENGTH_V2A = 87;
		public const int DUA_DBKS_LENGTH = 220;
		public const int DUA_DBKS_MIN_LENGTH = 5;
		public const int DUA_DBKS_S_MIN_LENGTH = 48;
		public const int DUA_DBSV_LENGTH = 5;
		public const int DUA_DBVR_LENGTH = 20;
		public const int DUA_DBVR_MIN_LENGTH = 8;
		public const int DUA_DBRG_LENGTH = 208;
		public const int DUA_DBSO_LENGTH = 13;
		public const int DUA_DBKV_LENGTH = 82;
		public const int DUA_DBKV_LENGTH_V254 = 150;
		public const int DUA_DBKV_MIN_LENGTH = 50;
		public const int DUA_DBKV_MIN_LENGTH_V254 = 97;
		public const int DUA_DSAE_MIN_LENGTH = 63;
		public const int DUA_DSAE_LENGTH = 190;
		public const int DUA_DBAZ_LENGTH = 23;
		public const int DUA_DBEZ_LENGTH = 41;
		public const int DUA_DBEZ_MIN_LENGTH = 39;
		public const int DUA_DSQU_MIN_LENGTH = 65;
		public const int DUA_DSQU_LENGTH = 190;
		public const int DUA_DBQD_LENGTH = 63;
		public const int DUA_DBQK_LENGTH = 63;
		public const int DUA_DBQV_LENGTH = 63;
		public const int DUA_DSBD_LENGTH = 541;
		public const int DUA_DSBD_MIN_LENGTH = 105;
		public const int DUA_DBKA_LENGTH = 208;
		public const int DUA_DBKA_MIN_LENGTH = 5;
		public const int DUA_DBPA_LENGTH = 208;
		public const int DUA_DBPA_MIN_LENGTH = 139;
		public const int DUA_DBTN_LENGTH = 108;
		public const int DUA_DBTN_MIN_LENGTH = 85;
		public const int DUA_DSKK_LENGTH = 190;
		public const int DUA_DSKK_MIN_LENGTH = 177;
		public const int DUA_DBMM_LENGTH = 22;
		public const int DUA_DBMS_LENGTH = 22;
		public const int DUA_DBGZ_LENGTH = 95;
		public const int DUA_DBBG_LENGTH = 95;
		public const int DUA_DBBF_MIN_LENGTH = 21;
		public const int DUA_DBBF_BLOCK_LENGTH = 20;
		public const int DUA_DBBF_FEHLER_LENGTH = 72;
		public const int DUA_DBBM_LENGTH = 611;
		public const int DUA_DBBM_MIN_LENGTH = 79;
		public const int DUA_DBFE_MIN_LENGTH = 11;
		public const int DUA_DSVV_LENGTH = 200;
		public const int DUA_DSVV_MIN_LENGTH = 174;
		public const int PFD_SVCHK_DUA_DBFE_LENGTH = 76;
		public const int PFD_SVCHK_DUA_DSKO_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSKO_FEAN_POS = 63;
		public const int PFD_SVCHK_DUA_DSME_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSME_FEAN_POS = 63;
		public const int PFD_SVCHK_DUA_DSAE_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSAE_FEAN_POS = 63;
		public const int PFD_SVCHK_DUA_DSQU_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSQU_FEAN_POS = 63;
		public const int PFD_SVCHK_DUA_DSKK_FEKZ_POS = 62;
		public const int PFD_SVCHK_DUA_DSKK_FEAN_POS = 63;
		public const int DUA_DSBD_VERFAHREN_BTRAG = 1;
		public const int DUA_DSBD_VERFAHREN_BTRKS = 2;
		public const int DUA_DSBD_VERFAHREN_BTRKV = 3;
		public const int DUA_DSBD_VERFAHREN_BTRRV = 4;

		/// <summary>
		/// Fields sit at these offsets: 0 identifier (4), 4 procedure (5), 9 first number (8), 17
		/// blank (7), 24 second number (8), 31 blank (7), 39 date (8), 47 numeric (6), 53 unchecked
		/// (50), 103 "01" (2). The method sets result.m_iVFMM and result.m_bytearrayVoszData, and
		/// returns the error count.
		/// </summary>
		internal static int ValidateVoszRecord(Misc.ErrorRecord record, Misc.Return_pfd_svchk_vosz result, byte[] data, string processingDateText)
		{
			// Resets the procedure code so that an early return on a length error leaves 0 rather
			// than a stale value.
			result.m_iVFMM = 0;
			Misc.Return_pfd_svchk_get_verarbdate processingDate = Misc.pfd_svchk_get_verarbdate(processingDateText);
			int pos = 0;
			int length = data.Length;
			if (length != 105)
			{
				result.m_iDataLength = 105;
				// Flag bit 1 tolerates short input and bit 2 tolerates long input; for example,
				// length 100 with only bit 2 set returns error 13 here.
				bool accepted = length < 105 ? (record.m_iFlags & 1) != 0 : (record.m_iFlags & 2) != 0;
				if (!accepted)
				{
					return Misc.pfd_svchk_add_error(record, 13);
				}
				if (length < 105)
				{
					// A short record is rebuilt with CopySegment at target length 105, so the
					// fixed offsets below, up to 104, can be read; length still holds the original
					// size.
					data = Misc.CopySegment(data, 0, length, 105);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 0);
			}
			pos += 4;
			int isSpecial = 0;
			int procedure = 0;
			// Each 5-byte table picks one procedure code. The first match wins, and an unmatched
			// value falls through to the special-case branch.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGDEU, 0, 5) == 0)
			{
				procedure = 3;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVDEU, 0, 5) == 0)
			{
				procedure = 4;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGTRV, 0, 5) == 0)
			{
				procedure = 15;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTAG, 0, 5) == 0)
			{
				procedure = 37;
			}
			else if (Misc.CompareBytes(data, pos, Misc.WltkvTable, 0, 5) == 0)
			{
				procedure = 5;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVTWL, 0, 5) == 0)
			{
				procedure = 6;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVTRV, 0, 5) == 0)
			{
				procedure = 7;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTKV, 0, 5) == 0)
			{
				procedure = 38;
			}
			else if (Misc.CompareBytes(data, pos, Misc.WltkvTable, 0, 5) == 0)
			{
				procedure = 5;
			}
			else if (Misc.CompareBytes(data, pos, Misc.WltrvTable, 0, 5) == 0)
			{
				procedure = 24;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTWL, 0, 5) == 0)
			{
				procedure = 46;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBATRV, 0, 5) == 0)
			{
				procedure = 8;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTBA, 0, 5) == 0)
			{
				procedure = 39;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKTTRV, 0, 5) == 0)
			{
				procedure = 9;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTKT, 0, 5) == 0)
			{
				procedure = 40;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWTRV, 0, 5) == 0)
			{
				procedure = 10;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTBW, 0, 5) == 0)
			{
				procedure = 41;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBZTRV, 0, 5) == 0)
			{
				procedure = 11;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTBZ, 0, 5) == 0)
			{
				procedure = 42;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayPVTRV, 0, 5) == 0)
			{
				procedure = 12;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTBV, 0, 5) == 0)
			{
				procedure = 47;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKSTRV, 0, 5) == 0)
			{
				procedure = 13;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTKS, 0, 5) == 0)
			{
				procedure = 44;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKSTKV, 0, 5) == 0)
			{
				procedure = 16;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVTKS, 0, 5) == 0)
			{
				procedure = 17;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBFTDS, 0, 5) == 0)
			{
				procedure = 18;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSTBF, 0, 5) == 0)
			{
				procedure = 19;
			}
			else if (Misc.CompareBytes(data, pos, Misc.SotbfTable, 0, 5) == 0)
			{
				procedure = 20;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBFTSO, 0, 5) == 0)
			{
				procedure = 21;
			}
			else if (Misc.CompareBytes(data, pos, Misc.UetbfTable, 0, 5) == 0)
			{
				procedure = 22;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBFTUE, 0, 5) == 0)
			{
				procedure = 23;
			}
			else if (Misc.CompareBytes(data, pos, Misc.ZftrvTable, 0, 5) == 0)
			{
				procedure = 14;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayRVTZF, 0, 5) == 0)
			{
				procedure = 45;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBDTKV, 0, 5) == 0)
			{
				procedure = 25;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVTBD, 0, 5) == 0)
			{
				procedure = 36;
			}
			else if (Misc.CompareBytes(data, pos, Misc.ZstrvTable, 0, 5) == 0)
			{
				procedure = 73;
			}
			else if (Misc.CompareBytes(data, pos, Misc.RvtzsTable, 0, 5) == 0)
			{
				procedure = 74;
			}
			else
			{
				// Temporarily jumps to offset 24, the second number field, to test it against
				// m_bytearray17625773, then steps back to offset 4 so the procedure checks below
				// read the right bytes.
				pos += 20;
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray17625773, 0, 8) == 0)
				{
					isSpecial = 1;
				}
				pos += -20;
				if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGBVD, 0, 5) == 0)
				{
					isSpecial = 1;
					procedure = 55;
				}
				else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayAGBVB, 0, 5) == 0)
				{
					isSpecial = 1;
					procedure = 54;
				}
				else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBVAGD, 0, 5) == 0)
				{
					isSpecial = 1;
					procedure = 59;
				}
				else if (isSpecial == 1)
				{
					DUA_ADD_ERROR(record, 14);
				}
				else
				{
					procedure = 0;
					DUA_ADD_ERROR(record, 1);
				}
			}
			result.m_iVFMM = procedure;
			// Copies the 49 bytes starting at offset 4 (pos is 4 here on every path), covering the
			// procedure field through the start of the unchecked block.
			result.m_bytearrayVoszData = new byte[49];
			for (int index = 0; index < 49; index++)
			{
				result.m_bytearrayVoszData[index] = data[pos + index];
			}
			pos += 5;
			// Reads the first number field at offset 9; a result of -1 means it could not be read
			// as a number.
			int bbnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (bbnr == -1)
			{
				DUA_ADD_ERROR(record, 2);
			}
			else if (processingDate.m_iVerarbDate >= 20180101 && data[pos] == 65)
			{
				if ((procedure == 3 || procedure == 15) && Misc.pfd_svchk_special_betrnr(bbnr, 0) != 0)
				{
					DUA_ADD_ERROR(record, 3);
				}
			}
			else if (Misc.pfd_svchk_betrnr(bbnr, 1L, 0) != 0)
			{
				DUA_ADD_ERROR(record, 2);
			}
			else if ((record.m_iFlags & 4) != 0)
			{
				if (procedure == 3 || procedure == 15 || procedure == 73 || procedure == 55)
				{
					if (!Misc.pfd_svchk_is_evpt_bbnr(bbnr))
					{
						DUA_ADD_ERROR(record, 2);
					}
				}
				else if (bbnr != 99300001 && bbnr != 99300222)
				{
					DUA_ADD_ERROR(record, 2);
				}
			}
			else if (procedure >= 37 && procedure <= 47)
			{
				if (bbnr != 66667777 && bbnr != 90209055)
				{
					DUA_ADD_ERROR(record, 2);
				}
			}
			else if (procedure == 8)
			{
				if (bbnr != 76641777)
				{
					DUA_ADD_ERROR(record, 2);
				}
			}
			else if (procedure == 10)
			{
				// For procedure 10 the permitted value depends on whether the processing date is
				// before 20160101.
				if (processingDate.m_iVerarbDate < 20160101)
				{
					if (bbnr != 32349289)
					{
						DUA_ADD_ERROR(record, 2);
					}
				}
				else if (bbnr != 2370320)
				{
					DUA_ADD_ERROR(record, 2);
				}
			}
			else if (procedure == 11)
			{
				if (bbnr != 38065304)
				{
					DUA_ADD_ERROR(record, 2);
				}
			}
			else if (procedure == 18)
			{
				if (bbnr != 90209055)
				{
					DUA_ADD_ERROR(record, 2);
				}
			}
			else if (procedure == 19)
			{
				if (bbnr != 66667777)
				{
					DUA_ADD_ERROR(record, 2);
				}
			}
			else if (procedure == 22)
			{
				if (bbnr != 98503184)
				{
					DUA_ADD_ERROR(record, 2);
				}
			}
			else if (procedure == 14 && bbnr != 2998824)
			{
				DUA_ADD_ERROR(record, 2);
			}
			pos += 8;
			// The 7 bytes after the first number field must be empty, otherwise error 2 is added.
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				DUA_ADD_ERROR(record, 2);
			}
			pos += 7;
			// Reads the second number field at offset 24. When the special marker was set, its
			// failures report error 15 instead of 4.
			bbnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (bbnr == -1)
			{
				if (isSpecial == 1)
				{
					DUA_ADD_ERROR(record, 15);
				}
				else
				{
					DUA_ADD_ERROR(record, 4);
				}
			}
			else if ((record.m_iFlags & 4) != 0)
			{
				if (procedure == 3 || procedure == 15 || procedure == 73 || procedure == 55)
				{
					if (bbnr != 99300001 && bbnr != 99300222)
					{
						DUA_ADD_ERROR(record, 4);
					}
				}
				else if (!Misc.pfd_svchk_is_evpt_bbnr(bbnr))
				{
					DUA_ADD_ERROR(record, 4);
				}
			}
			else if (procedure == 3)
			{
				if (!Misc.pfd_svchk_is_anl17bbnr(bbnr, processingDate.m_iVerarbDate, record.m_iFlags))
				{
					DUA_ADD_ERROR(record, 5);
				}
			}
			else if (procedure == 55)
			{
				if (bbnr != 17625773)
				{
					DUA_ADD_ERROR(record, 16);
				}
			}
			else if (processingDate.m_iVerarbDate >= 20180101 && data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(bbnr, 0) != 0)
				{
					DUA_ADD_ERROR(record, 6);
				}
			}
			else if (Misc.pfd_svchk_betrnr(bbnr, 1L, 0) != 0)
			{
				if (isSpecial == 1)
				{
					DUA_ADD_ERROR(record, 15);
				}
				else
				{
					DUA_ADD_ERROR(record, 4);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				DUA_ADD_ERROR(record, 4);
			}
			pos += 7;
			// The date at offset 39 must be 8 digits. A readable date must be no later than the
			// processing date and no earlier than six months before it, as computed by
			// pfd_svchk_sub_6months. The range check is skipped when the processing date is -1.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				DUA_ADD_ERROR(record, 7);
			}
			else
			{
				int date = Misc.pfd_svchk_get_date(data, pos, 1);
				if (date == -1)
				{
					DUA_ADD_ERROR(record, 8);
				}
				else if (processingDate.m_iVerarbDate != -1 && (date > processingDate.m_iVerarbDate || date < Misc.pfd_svchk_sub_6months(processingDate.m_iVerarbDate)))
				{
					DUA_ADD_ERROR(record, 8);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 6))
			{
				DUA_ADD_ERROR(record, 9);
			}
			pos += 6;
			// Skips the 50 bytes at offset 53 without checking them.
			pos += 50;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				DUA_ADD_ERROR(record, 11);
			}
			else if (data[pos] != 48 || data[pos + 1] != 49)
			{
				DUA_ADD_ERROR(record, 12);
			}
			pos += 2;
			// pos is exactly 105 here. For tolerated long input, each extra byte must be a space
			// (32). For example, length 110 checks offsets 105 to 109, and the first non-space
			// returns error 13 at once.
			if (length > 105)
			{
				length -= 105;
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(record, 13);
					}
					length--;
					pos++;
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Discards the return value of pfd_svchk_add_error, so a validator keeps checking after a
		/// field error and reads the total from record.m_iErrorCount at the end.
		/// </summary>
		internal static void DUA_ADD_ERROR(Misc.ErrorRecord record, int errorCode)
		{
			Misc.pfd_svchk_add_error(record, errorCode);
		}

		/// <summary>
		/// Fields sit at these offsets: 0 identifier (4), 4 (5), 9 (15), 24 (15), 39 numeric (8),
		/// 47 numeric (6), 53 count (8), 61 "01" (2). With headerData, the first five fields are
		/// compared with headerData at offsets 0, 5, 20, 35 and 43. An expectedCount of 0 turns the
		/// count check off.
		/// </summary>
		internal static int ValidateNcszRecord(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] headerData, int expectedCount)
		{
			int pos = 0;
			int length = data.Length;
			if (length != 63)
			{
				result.m_iDataLength = 63;
				// Input shorter than 63 always fails, whatever the flags. Longer input is
				// tolerated only with flag bit 2. Unlike the 105-byte validator, nothing is
				// rebuilt, because short input never reaches the field checks.
				if (length <= 63 || (record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 1442);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 1430);
			}
			pos += 4;
			if (headerData != null)
			{
				if (Misc.CompareBytes(headerData, 0, data, pos, 5) != 0)
				{
					DUA_ADD_ERROR(record, 1431);
				}
				pos += 5;
				if (Misc.CompareBytes(headerData, 5, data, pos, 15) != 0)
				{
					DUA_ADD_ERROR(record, 1432);
				}
				pos += 15;
				if (Misc.CompareBytes(headerData, 20, data, pos, 15) != 0)
				{
					DUA_ADD_ERROR(record, 1433);
				}
				pos += 15;
				// The numeric test and the header comparison are independent, so one bad field can
				// add both 1435 and 1434.
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					DUA_ADD_ERROR(record, 1435);
				}
				if (Misc.CompareBytes(headerData, 35, data, pos, 8) != 0)
				{
					DUA_ADD_ERROR(record, 1434);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					DUA_ADD_ERROR(record, 1437);
				}
				if (Misc.CompareBytes(headerData, 43, data, pos, 6) != 0)
				{
					DUA_ADD_ERROR(record, 1436);
				}
				pos += 6;
			}
			else
			{
				// Without header data, the three text fields are skipped unchecked, and only the
				// two numeric fields are tested.
				pos += 5;
				pos += 15;
				pos += 15;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					DUA_ADD_ERROR(record, 1435);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					DUA_ADD_ERROR(record, 1437);
				}
				pos += 6;
			}
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				DUA_ADD_ERROR(record, 1439);
			}
			if (expectedCount != 0)
			{
				// The count is compared even when the digit check above failed, so errors 1439 and
				// 1438 can both be reported.
				int count = Misc.pfd_svchk_get_int(data, pos, 8);
				if (count != expectedCount)
				{
					DUA_ADD_ERROR(record, 1438);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				DUA_ADD_ERROR(record, 1441);
			}
			else if (data[pos] != 48 || data[pos + 1] != 49)
			{
				DUA_ADD_ERROR(record, 1440);
			}
			pos += 2;
			// pos is exactly 63 here. Extra bytes in tolerated long input must all be spaces, and
			// the first one that is not returns error 1442 at once.
			if (length > 63)
			{
				length -= 63;
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(record, 1442);
					}
					length--;
					pos++;
				}
			}
			return record.m_iErrorCount;
		}
	}
}
