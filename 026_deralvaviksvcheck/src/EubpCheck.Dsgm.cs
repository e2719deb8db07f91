/*
 * Checks one fixed-layout DSGM record held in a byte array and collects each problem it finds in
 * the shared error record. ValidateDsgm moves one offset through a 231-byte fixed part, then a
 * counted list of blocks (58 bytes, or 59 in version 2) that each carry their own counted 80-byte
 * entries, and then optional 76-byte trailers that eubp_dbfe checks. Most field faults are
 * recorded with EUBP_ADD_ERROR and checking goes on, while structural faults return at once
 * through Misc.pfd_svchk_add_error. The record's format version and the processing date decide
 * which field rules apply.
 */
using ikvm.@internal;

namespace de.ralvavik.svcheck
{
	public partial class EubpCheck
	{
		/// <exception cref="Misc.PfdMaxErrorException"></exception>
		
		internal static int ValidateDsgm(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz sizeInfo, byte[] data, int recordType, byte[] header, string processingDate)
		{
			// result builds up an expected record length in m_iDataLength as blocks, entries and
			// trailers are counted.
			EubpCheck.pfd_svchk_eubp_dbgm_return result = new EubpCheck.pfd_svchk_eubp_dbgm_return();
			// The processing date is parsed once, and m_iVerarbDate is then compared as a yyyymmdd
			// number in the version and number checks.
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int referenceEmpty = 0;
			int offset = 0;
			// This starts as the whole record length. After the fixed part it is cut down to the
			// bytes still unread, and the per-block, per-entry and final remainder checks test
			// against it.
			int data_rec_length = data.Length;
			int number;
			// A record shorter than EUBP_DSGM_MIN_LENGTH is rejected before any field is read.
			if (data_rec_length < EUBP_DSGM_MIN_LENGTH)
				return Misc.pfd_svchk_add_error(record, 1602);
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDSGM, 0, 4) != 0)
				return Misc.pfd_svchk_add_error(record, 1600);
			// A record type other than 63 or 64 is only noted, so the rest of the record is still
			// checked.
			if ((recordType != 63) && (recordType != 64))
				EUBP_ADD_ERROR(record, 1601);
			offset += 4;
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayEUBP_, 0, 5) != 0)
			{
				EUBP_ADD_ERROR(record, 1603);
			}
			offset += 5;
			// First number: 8 bytes followed by 7 blanks. A -1 from pfd_svchk_get_bbnr means the
			// field could not be read, so only error 1604 is recorded.
			number = Misc.pfd_svchk_get_bbnr(data, offset, 8);
			if (number == -1)
			{
				EUBP_ADD_ERROR(record, 1604);
			}
			else
			{
				// From processing date 20180101 on, a number whose first byte is 'A' goes through
				// pfd_svchk_special_betrnr, and every other case uses pfd_svchk_betrnr with 2L.
				// For example, 20171231 with 'A' still takes the ordinary check.
				if ((processing.m_iVerarbDate >= 20180101) && data[offset] == 'A')
				{
					if (Misc.pfd_svchk_special_betrnr(number, 0) != 0)
					{
						EUBP_ADD_ERROR(record, 1604);
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0)
					{
						EUBP_ADD_ERROR(record, 1604);
					}
				}
				if ((recordType == 63) || (recordType == 64))
				{
					// For types 63 and 64 with a header, these 15 bytes (number plus its blanks)
					// must equal header bytes 5 to 19.
					if (header != null && Misc.CompareBytes(header, 5, data, offset, 15) != 0)
					{
						EUBP_ADD_ERROR(record, 1605);
					}
				}
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				EUBP_ADD_ERROR(record, 1604);
			}
			offset += 7;
			// The second number follows the same rules as the first but reports 1606.
			number = Misc.pfd_svchk_get_bbnr(data, offset, 8);
			if (number == -1)
			{
				EUBP_ADD_ERROR(record, 1606);
			}
			else
			{
				if ((processing.m_iVerarbDate >= 20180101) && data[offset] == 'A')
				{
					if (Misc.pfd_svchk_special_betrnr(number, 0) != 0)
					{
						EUBP_ADD_ERROR(record, 1606);
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0)
					{
						EUBP_ADD_ERROR(record, 1606);
					}
				}
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				EUBP_ADD_ERROR(record, 1606);
			}
			offset += 7;
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				return Misc.pfd_svchk_add_error(record, 1608);
			}
			// Version 1 is allowed up to 20160331 and version 2 from 20160101, so both pass
			// between those dates. Any other version, or one outside its window, is fatal. For
			// example, version 1 on 20160401 returns 1609.
			int version = Misc.pfd_svchk_get_int(data, offset, 2);
			if (version == 1)
			{
				if (processing.m_iVerarbDate > 20160331)
				{
					return Misc.pfd_svchk_add_error(record, 1609);
				}
			}
			else if (version == 2)
			{
				if (processing.m_iVerarbDate < 20160101)
				{
					return Misc.pfd_svchk_add_error(record, 1609);
				}
			}
			else
			{
				return Misc.pfd_svchk_add_error(record, 1609);
			}
			offset += 2;
			// 20 digits: an 8-digit date, a 6-digit time and 6 more digits that are not checked.
			// If any byte is non-numeric, all 20 bytes are skipped.
			if (!Misc.pfd_svchk_is_num(data, offset, 20))
			{
				EUBP_ADD_ERROR(record, 1610);
				offset += 20;
			}
			else
			{
				if (Misc.pfd_svchk_get_date(data, offset, 1) == -1)
				{
					EUBP_ADD_ERROR(record, 1611);
				}
				offset += 8;
				if (Misc.pfd_svchk_get_time(data, offset) == -1)
				{
					EUBP_ADD_ERROR(record, 1612);
				}
				offset += 6;
				offset += 6;
			}
			// Only 0 and 1 are valid. A larger digit is turned into -1, so the trailer loop is
			// skipped and the count is not cross-checked.
			int trailerFlag = Misc.pfd_svchk_get_int(data, offset, 1);
			if (trailerFlag == -1)
			{
				EUBP_ADD_ERROR(record, 1613);
			}
			else if (trailerFlag > 1)
			{
				trailerFlag = -1;
				EUBP_ADD_ERROR(record, 1614);
			}
			offset += 1;
			int trailerCount;
			if (!Misc.pfd_svchk_is_num(data, offset, 1))
			{
				EUBP_ADD_ERROR(record, 1616);
				trailerCount = 0;
			}
			else
			{
				// The count must be 0 when the flag is 0 and non-zero when the flag is 1.
				trailerCount = data[offset] - 48;
				if (trailerFlag == 0)
				{
					if (trailerCount != 0)
					{
						EUBP_ADD_ERROR(record, 1617);
					}
				}
				else if ((trailerCount == 0) && (trailerFlag != -1))
				{
					EUBP_ADD_ERROR(record, 1618);
				}
			}
			offset += 1;
			// This third number is read with pfd_svchk_get_int and always goes through the
			// ordinary pfd_svchk_betrnr check.
			number = Misc.pfd_svchk_get_int(data, offset, 8);
			if ((number == -1) || (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0))
			{
				EUBP_ADD_ERROR(record, 1620);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_empty(data, offset, 7))
			{
				EUBP_ADD_ERROR(record, 1620);
			}
			offset += 7;
			offset += 20;
			// The 20-byte field and the 12-byte field after it may not both be blank, or 1622 is
			// recorded.
			if (Misc.pfd_svchk_is_empty(data, offset, 20))
			{
				referenceEmpty = 1;
			}
			offset += 20;
			if ((Misc.pfd_svchk_is_empty(data, offset, 12)) && (referenceEmpty == 1))
			{
				EUBP_ADD_ERROR(record, 1622);
			}
			offset += 12;
			// This 30-byte field must not be blank. The next 30 bytes are skipped, and the 30
			// after them must also not be blank.
			if (Misc.pfd_svchk_is_empty(data, offset, 30))
			{
				EUBP_ADD_ERROR(record, 1623);
			}
			offset += 30;
			offset += 30;
			if (Misc.pfd_svchk_is_empty(data, offset, 30))
			{
				EUBP_ADD_ERROR(record, 1624);
			}
			offset += 30;
			// All versions need 8 digits here, but only version 1 also validates them with
			// pfd_svchk_get_gebdat.
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EUBP_ADD_ERROR(record, 1625);
			}
			else
			{
				if ((version < 2) && (Misc.pfd_svchk_get_gebdat(data, offset, 1) == -1))
				{
					EUBP_ADD_ERROR(record, 1626);
				}
			}
			offset += 8;
			// A non-numeric block count is fatal, because the block loop cannot be sized without
			// it.
			if (!Misc.pfd_svchk_is_num(data, offset, 3))
			{
				return Misc.pfd_svchk_add_error(record, 1627);
			}
			int blockCount = Misc.pfd_svchk_get_int(data, offset, 3);
			if (blockCount < 0)
			{
				return Misc.pfd_svchk_add_error(record, 1627);
			}
			offset += 3;
			// 231 is the size of the fixed part just read
			// (4+5+15+15+2+20+1+1+15+20+20+12+30+30+30+8+3), so data_rec_length now counts the
			// bytes after it.
			data_rec_length += -231;
			if (version < 2)
			{
				result.m_iDataLength = EUBP_DSGM_MIN_LENGTH + (blockCount * 48) + 1;
			}
			else
			{
				result.m_iDataLength = EUBP_DSGM_MIN_LENGTH + (blockCount * 59) + 1;
			}
			for (int block = 0; block < blockCount; block++)
			{
				// Before each block, a whole block must still remain: 58 bytes in version 1 or 59
				// in version 2, else fatal 1602.
				if (version < 2)
				{
					if (data_rec_length < 58)
					{
						return Misc.pfd_svchk_add_error(record, 1602);
					}
				}
				else if (data_rec_length < 59)
				{
					return Misc.pfd_svchk_add_error(record, 1602);
				}
				// Two 8-digit dates, each reported separately when non-numeric or invalid.
				if (!Misc.pfd_svchk_is_num(data, offset, 8))
				{
					EUBP_ADD_ERROR(record, 1628);
				}
				else if (Misc.pfd_svchk_get_date(data, offset, 1) == -1)
				{
					EUBP_ADD_ERROR(record, 1629);
				}
				offset += 8;
				if (!Misc.pfd_svchk_is_num(data, offset, 8))
				{
					EUBP_ADD_ERROR(record, 1630);
				}
				else if (Misc.pfd_svchk_get_date(data, offset, 1) == -1)
				{
					EUBP_ADD_ERROR(record, 1631);
				}
				offset += 8;
				// Four single-digit fields, reported as 1632 to 1635.
				if (!Misc.pfd_svchk_is_num(data, offset, 1))
				{
					EUBP_ADD_ERROR(record, 1632);
				}
				offset += 1;
				if (!Misc.pfd_svchk_is_num(data, offset, 1))
				{
					EUBP_ADD_ERROR(record, 1633);
				}
				offset += 1;
				if (!Misc.pfd_svchk_is_num(data, offset, 1))
				{
					EUBP_ADD_ERROR(record, 1634);
				}
				offset += 1;
				if (!Misc.pfd_svchk_is_num(data, offset, 1))
				{
					EUBP_ADD_ERROR(record, 1635);
				}
				offset += 1;
				// In version 1 a non-numeric field gives 1636. Otherwise, and always in version 2,
				// it is parsed, and -1 or a failed check gives 1637.
				if ((!Misc.pfd_svchk_is_num(data, offset, 8)) && (version < 2))
				{
					EUBP_ADD_ERROR(record, 1636);
				}
				else
				{
					number = Misc.pfd_svchk_get_int(data, offset, 8);
					if (number == -1 || Misc.pfd_svchk_betrnr(number, 2L, 0) != 0)
					{
						EUBP_ADD_ERROR(record, 1637);
					}
				}
				offset += 8;
				if (!Misc.pfd_svchk_is_empty(data, offset, 7))
				{
					EUBP_ADD_ERROR(record, 1637);
				}
				offset += 7;
				if (version >= 2)
				{
					// Version 2 only: this extra byte must be a space or '0', '1' or '2'.
					if ((data[offset] != 32) && (data[offset] != 48) && (data[offset] != 49) && (data[offset] != 50))
					{
						EUBP_ADD_ERROR(record, 1638);
					}
					offset += 1;
				}
				// Sign byte (space, '+' or '-') followed by 10 digits. A second pair follows.
				if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
				{
					EUBP_ADD_ERROR(record, 1639);
				}
				offset += 1;
				if (!Misc.pfd_svchk_is_num(data, offset, 10))
				{
					EUBP_ADD_ERROR(record, 1640);
				}
				offset += 10;
				if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
				{
					EUBP_ADD_ERROR(record, 1641);
				}
				offset += 1;
				if (!Misc.pfd_svchk_is_num(data, offset, 10))
				{
					EUBP_ADD_ERROR(record, 1642);
				}
				offset += 10;
				if (!Misc.pfd_svchk_is_num(data, offset, 1))
				{
					EUBP_ADD_ERROR(record, 1643);
				}
				// The digit gives the number of 80-byte entries in this block. A byte below '0' is
				// fatal.
				int entryCount = (sbyte)data[offset] - 48;
				if (entryCount < 0)
				{
					return Misc.pfd_svchk_add_error(record, 1643);
				}
				offset += 1;
				// The block's own bytes are now consumed, so the remainder check for its entries
				// starts after them.
				if (version < 2)
				{
					data_rec_length += -58;
				}
				else
				{
					data_rec_length += -59;
				}
				result.m_iDataLength += entryCount * 72;

				for (int entry = 0; entry < entryCount; entry++)
				{
					// Each entry needs 80 bytes left in both versions, else fatal 1643.
					if (version < 2)
					{
						if (data_rec_length < 80)
						{
							return Misc.pfd_svchk_add_error(record, 1643);
						}
					}
					else if (data_rec_length < 80)
					{
						return Misc.pfd_svchk_add_error(record, 1643);
					}
					// Two numbers, each followed by 7 blanks. The 20 bytes between them and the 8
					// bytes after the second are not checked.
					number = Misc.pfd_svchk_get_int(data, offset, 8);
					if ((number == -1) || (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0))
					{
						EUBP_ADD_ERROR(record, 1644);
					}
					offset += 8;
					if (!Misc.pfd_svchk_is_empty(data, offset, 7))
					{
						EUBP_ADD_ERROR(record, 1644);
					}
					offset += 7;
					offset += 20;
					number = Misc.pfd_svchk_get_int(data, offset, 8);
					if ((number == -1) || (Misc.pfd_svchk_betrnr(number, 2L, 0) != 0))
					{
						EUBP_ADD_ERROR(record, 1645);
					}
					offset += 8;
					if (!Misc.pfd_svchk_is_empty(data, offset, 7))
					{
						EUBP_ADD_ERROR(record, 1645);
					}
					offset += 7;
					offset += 8;
					if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
					{
						EUBP_ADD_ERROR(record, 1646);
					}
					offset += 1;
					// First signed amount: version 1 needs 10 digits, while version 2 needs the
					// value to parse as zero. For example, "0000000001" gives 1648.
					if (version < 2)
					{
						if (!Misc.pfd_svchk_is_num(data, offset, 10))
						{
							EUBP_ADD_ERROR(record, 1647);
						}
					}
					else if (Misc.pfd_svchk_get_int(data, offset, 10) != 0)
					{
						EUBP_ADD_ERROR(record, 1648);
					}
					offset += 10;
					if ((data[offset] != 32) && (data[offset] != 43) && (data[offset] != 45))
					{
						EUBP_ADD_ERROR(record, 1649);
					}
					offset += 1;
					if (!Misc.pfd_svchk_is_num(data, offset, 10))
					{
						EUBP_ADD_ERROR(record, 1650);
					}
					offset += 10;
					if (version < 2)
					{
						data_rec_length += -80;
					}
					else
					{
						data_rec_length += -80;
					}
				}
			}
			// Trailers are read only for a valid flag of 1, one per counted trailer.
			if (trailerFlag > 0)
			{
				while (trailerCount > 0)
				{
					// Each trailer must start with the Misc.m_bytearrayDBFE marker. eubp_dbfe returning 9 ends
					// the whole check.
					if ((Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, data_rec_length) == 0))
					{
						return Misc.pfd_svchk_add_error(record, 1602);
					}
					if (eubp_dbfe(record, data, offset, data_rec_length) == 9)
					{
						return 9;
					}
					// Each trailer takes 76 bytes, whether eubp_dbfe found errors or not.
					offset += 76;
					data_rec_length += -76;
					result.m_iDataLength += 76;
					trailerCount += -1;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, offset, data_rec_length) != 0)
			{
				// With no trailers expected, a DBFE marker at this position is fatal 1602.
				return Misc.pfd_svchk_add_error(record, 1602);
			}
			// Only one byte may remain, and it must be a space or equal 69 ('E'). A
			// longer remainder is accepted only with flag bit 2 set, and then it must be all
			// spaces. With nothing left, flag bit 1 must be set.
			if (data_rec_length > 0)
			{
				if (data_rec_length == 1)
				{
					if ((data[offset] != 32) && (data[offset] != 69))
					{
						EUBP_ADD_ERROR(record, 1651);
					}
					offset += 1;
				}
				else
				{
					if ((record.m_iFlags & 2) == 0)
					{
						return Misc.pfd_svchk_add_error(record, 1602);
					}
					while (data_rec_length > 0)
					{
						if (data[offset] != 32)
						{
							return Misc.pfd_svchk_add_error(record, 1602);
						}
						data_rec_length += -1;
						offset += 1;
					}
				}
			}
			else if ((record.m_iFlags & 1) == 0)
			{
				return Misc.pfd_svchk_add_error(record, 1602);
			}
			// The result is the number of errors collected in record, which is 0 when every check
			// passed.
			return record.m_iErrorCount;
		}
	}
}
