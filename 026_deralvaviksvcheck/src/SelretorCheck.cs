/*
 * Validates four kinds of fixed-layout byte records and collects numbered error codes in a
 * Misc.ErrorRecord. Each kind is recognised by a 4-byte identifier compared with Misc.VoszTable,
 * Misc.m_bytearrayNCSZ, Misc.m_bytearrayDSKO or Misc.m_bytearrayBW02. Each public
 * pfd_svchk_selretor_* wrapper builds a result object and an error record, runs the matching
 * internal check, and turns a nonzero error count into message strings through
 * pfd_svchk_write_error. The internal checks pick a layout from the record length and the parsed
 * processing date, then walk the bytes with a running offset. Most field errors are collected
 * without stopping; length, version and padding faults usually end the check at once. The 49-byte
 * slice that selretor_vosz copies out can come back as the header argument of the other checks,
 * whose offsets line up with it.
 */
using System.Runtime.CompilerServices;
namespace de.ralvavik.svcheck
{
	public class SelretorCheck
	{
		/// <summary>
		/// Checks a record in the 550-byte layout, or hands it to selretor_vosz_v6. result.m_iVFMM
		/// is reset first, so the caller reads 48 only when the 5-byte field at offset 4 matches
		/// Misc.m_bytearrayBWNAC. Field errors are collected and parsing goes on; the early returns
		/// are length faults and a non-blank padding byte. The return value is the error count, or
		/// whatever pfd_svchk_add_error returned on an early stop.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int selretor_vosz(Misc.ErrorRecord record, Misc.Return_pfd_svchk_vosz result, byte[] data, string processingDate)
		{
			result.m_iVFMM = 0;
			// m_iVerarbDate is compared with yyyymmdd integers such as 20120101. A value of -1
			// skips the creation-date window check below and stays under every date cutoff.
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			int length = data.Length;

			// A record goes to the v6 layout only if it is at least SELRETOR_VOSZ_V6_LENGTH bytes and
			// the processing date is on or after the cutoff. A 550-byte record after the cutoff is
			// therefore checked as v6, where its extra 445 bytes must be blanks and flag bit 2
			// must be set. A record of 105 to 548 bytes before the cutoff fails the v5 length
			// check.
			if (length >= SELRETOR_VOSZ_V6_LENGTH && processing.m_iVerarbDate >= 20120101)
			{
				return selretor_vosz_v6(record, result, data, processingDate);
			}
			if (length != SELRETOR_VOSZ_V5_LENGTH)
			{
				// m_iDataLength is written only when the length differs from the nominal one, and
				// it receives the nominal 550, not the actual length; on an exact match it keeps
				// the value the result object already had.
				result.m_iDataLength = SELRETOR_VOSZ_V5_LENGTH;
				if (length < SELRETOR_VOSZ_V5_LENGTH)
				{
					// Flag bit 1 tolerates a short record of down to SELRETOR_VOSZ_V5_MIN_LENGTH bytes,
					// which means only the final optional byte may be missing. Flag bit 2
					// tolerates longer records whose excess is checked further down.
					if ((record.m_iFlags & 1) == 0 || length < SELRETOR_VOSZ_V5_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(record, 13);
					}
				}
				else if ((record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 13);
				}
			}
			// Offsets in this layout are fixed: identifier 0–3, procedure 4–8, first number 9–16
			// plus 7 blanks, second number 24–31 plus 7 blanks, an 8-digit date at 39–46, a
			// 6-digit field at 47–52, 41 unchecked bytes, 453 blanks, the version at 547–548 and
			// the optional byte at 549.
			if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0)
			{
				SELRETOR_ADD_ERROR(record, 0);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWNAC, 0, 5) == 0)
			{
				result.m_iVFMM = 48;
			}
			else
			{
				SELRETOR_ADD_ERROR(record, 1);
			}
			// The 49 bytes run from offset 4 to 52: the procedure, both numbers with their blanks,
			// the date and the 6-digit field. selretor_ncsz reads its header argument at offsets
			// 0, 5, 20, 35 and 43, which are the field starts of this slice. The copy is made
			// whether or not the fields before it were valid.
			result.m_bytearrayVoszData = new byte[49];
			for (int index = 0; index < 49; index++)
			{
				result.m_bytearrayVoszData[index] = data[pos + index];
			}
			pos += 5;
			// pfd_svchk_get_int returns -1 for a non-numeric field. The number check
			// therefore runs only on a parsed value. Both failures report the same error code.
			int betrNr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrNr == -1 || Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 2);
			}
			pos += 8;
			// The 7 bytes after each 8-digit number must be blank. A failure there reports the
			// same code as the number itself: 2 for the first number, 3 for the second.
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 2);
			}
			pos += 7;
			betrNr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrNr == -1 || Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 3);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 3);
			}
			pos += 7;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				SELRETOR_ADD_ERROR(record, 5);
			}
			else
			{
				// The date must lie between the bound from pfd_svchk_sub_6months and the
				// processing date itself. Example: with processing date 20110815, a record date of
				// 20110901 is later and reports 6.
				int creationDate = Misc.pfd_svchk_get_date(data, pos, 2);
				if (creationDate == -1)
				{
					SELRETOR_ADD_ERROR(record, 6);
				}
				else if (processing.m_iVerarbDate != -1)
				{
					if (creationDate > processing.m_iVerarbDate || creationDate < Misc.pfd_svchk_sub_6months(processing.m_iVerarbDate))
					{
						SELRETOR_ADD_ERROR(record, 6);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 6))
			{
				SELRETOR_ADD_ERROR(record, 7);
			}
			pos += 6;
			// These 41 bytes, offsets 53–93, are skipped without any check.
			pos += 41;
			if (!Misc.pfd_svchk_is_empty(data, pos, 453))
			{
				SELRETOR_ADD_ERROR(record, 9);
			}
			pos += 453;
			// Only "05" is accepted in the version bytes: non-digits report 10, and other digits
			// report 11.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				SELRETOR_ADD_ERROR(record, 10);
			}
			else if (data[pos] != 48 || data[pos + 1] != 53)
			{
				SELRETOR_ADD_ERROR(record, 11);
			}
			else if (processing.m_iVerarbDate >= 20120101)
			{
				SELRETOR_ADD_ERROR(record, 11);
			}
			pos += 2;
			// At 549 bytes, the minimum allowed under flag bit 1, the optional byte at offset 549
			// is absent and nothing more is read. Otherwise that byte must be 'E' or a blank (12).
			if (length > SELRETOR_VOSZ_V5_MIN_LENGTH)
			{
				if (data[pos] != 69 && data[pos] != 32)
				{
					SELRETOR_ADD_ERROR(record, 12);
				}
				pos++;
				// Longer records get here only with flag bit 2, and every byte after offset 549
				// must be a blank. Example: 553 bytes leave offsets 550–552 to check, and the
				// first non-blank returns error 13 at once.
				if (length > SELRETOR_VOSZ_V5_LENGTH)
				{
					length -= SELRETOR_VOSZ_V5_LENGTH;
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
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Checks the 105-byte layout: identifier, procedure, two 15-byte number fields, an 8-digit
		/// date, a 6-digit field, 50 unchecked bytes and a 2-digit version ending at offset 104.
		/// Besides Misc.m_bytearrayBWNAC, the procedure may match Misc.m_bytearrayKVTAG, which is
		/// reported as 59, and the number rules depend on which one matched. A short record is
		/// never accepted; a longer one needs flag bit 2 and blank padding.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int selretor_vosz_v6(Misc.ErrorRecord record, Misc.Return_pfd_svchk_vosz result, byte[] data, string processingDate)
		{
			result.m_iVFMM = 0;
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			int length = data.Length;
			if (length != SELRETOR_VOSZ_V6_LENGTH)
			{
				result.m_iDataLength = SELRETOR_VOSZ_V6_LENGTH;
				if (length < SELRETOR_VOSZ_V6_LENGTH || (record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 13);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0)
			{
				SELRETOR_ADD_ERROR(record, 0);
			}
			pos += 4;
			int procedure;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWNAC, 0, 5) == 0)
			{
				procedure = 48;
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVTAG, 0, 5) == 0)
			{
				procedure = 59;
			}
			else
			{
				// procedure 0 means neither value matched. result.m_iVFMM then stays 0, and the
				// procedure-specific number rules below are skipped.
				procedure = 0;
				SELRETOR_ADD_ERROR(record, 1);
			}
			result.m_iVFMM = procedure;
			result.m_bytearrayVoszData = new byte[49];
			for (int index = 0; index < 49; index++)
			{
				result.m_bytearrayVoszData[index] = data[pos + index];
			}
			pos += 5;
			// pfd_svchk_get_bbnr returns -1 for a field it cannot read. A leading 'A' (byte
			// 65) selects the special-number check, but only from the later processing-date
			// cutoff; before that, such a number goes through the ordinary check.
			int betrNr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			// Under procedure 48 the first number gets the ordinary or special check and, under
			// flag bit 4, the pfd_svchk_is_evpt_bbnr rule. Under 59 it is checked only through
			// pfd_svchk_is_anl17bbnr, with the processing date and the flags. Under 0 only its
			// readability counts.
			if (betrNr == -1)
			{
				SELRETOR_ADD_ERROR(record, 2);
			}
			else if (procedure == 48)
			{
				if (processing.m_iVerarbDate >= 20180101 && data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(betrNr, 0) != 0)
					{
						SELRETOR_ADD_ERROR(record, 2);
					}
				}
				else if (Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
				{
					SELRETOR_ADD_ERROR(record, 2);
				}
				// With flag bit 4 set, procedure 48 also requires the sender to be a number
				// accepted by pfd_svchk_is_evpt_bbnr.
				if ((record.m_iFlags & 4) != 0 && !Misc.pfd_svchk_is_evpt_bbnr(betrNr))
				{
					SELRETOR_ADD_ERROR(record, 2);
				}
			}
			else if (procedure == 59 && !Misc.pfd_svchk_is_anl17bbnr(betrNr, processing.m_iVerarbDate, record.m_iFlags))
			{
				SELRETOR_ADD_ERROR(record, 2);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 2);
			}
			pos += 7;
			// The second number always gets the ordinary or special check. Its procedure rule
			// mirrors the first number's: under 48 it must pass pfd_svchk_is_anl17bbnr (error 4),
			// and under 59 with flag bit 4 it must pass pfd_svchk_is_evpt_bbnr (error 3).
			betrNr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrNr == -1)
			{
				SELRETOR_ADD_ERROR(record, 3);
			}
			else
			{
				if (processing.m_iVerarbDate >= 20180101 && data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(betrNr, 0) != 0)
					{
						SELRETOR_ADD_ERROR(record, 3);
					}
				}
				else if (Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
				{
					SELRETOR_ADD_ERROR(record, 3);
				}
				if (procedure == 48)
				{
					if (!Misc.pfd_svchk_is_anl17bbnr(betrNr, processing.m_iVerarbDate, record.m_iFlags))
					{
						SELRETOR_ADD_ERROR(record, 4);
					}
				}
				else if (procedure == 59 && (record.m_iFlags & 4) != 0 && !Misc.pfd_svchk_is_evpt_bbnr(betrNr))
				{
					SELRETOR_ADD_ERROR(record, 3);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 3);
			}
			pos += 7;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				SELRETOR_ADD_ERROR(record, 5);
			}
			else
			{
				// The same six-month window as in the 550-byte layout applies, but here the date
				// is read with the second argument 1.
				int creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (creationDate == -1)
				{
					SELRETOR_ADD_ERROR(record, 6);
				}
				else if (processing.m_iVerarbDate != -1)
				{
					if (creationDate > processing.m_iVerarbDate || creationDate < Misc.pfd_svchk_sub_6months(processing.m_iVerarbDate))
					{
						SELRETOR_ADD_ERROR(record, 6);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 6))
			{
				SELRETOR_ADD_ERROR(record, 7);
			}
			pos += 6;
			// The 50 bytes after the 6-digit field are not checked, which places the version at
			// offsets 103–104.
			pos += 50;
			// A non-numeric version, and each version rule below, stop the check at once. Version
			// 1 is allowed from 20160101 and version 6 up to 20170331. Example: processing date
			// 20161115 accepts either, 20170401 accepts only 1, and 20151231 accepts only 6.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				return Misc.pfd_svchk_add_error(record, 10);
			}
			int version = Misc.pfd_svchk_get_int(data, pos, 2);
			if (version == 1)
			{
				if (processing.m_iVerarbDate < 20160101)
				{
					return Misc.pfd_svchk_add_error(record, 11);
				}
			}
			else if (version == 6)
			{
				if (processing.m_iVerarbDate > 20170331)
				{
					return Misc.pfd_svchk_add_error(record, 11);
				}
			}
			else
			{
				return Misc.pfd_svchk_add_error(record, 11);
			}
			pos += 2;
			// Records longer than 105 bytes reached here only with flag bit 2, and each byte past
			// offset 104 must be a blank.
			if (length > SELRETOR_VOSZ_V6_LENGTH)
			{
				length -= SELRETOR_VOSZ_V6_LENGTH;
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
		/// The return value of pfd_svchk_add_error is discarded here, so a field error never
		/// stops the caller's parse. Stopping on too many errors relies on the exception caught in
		/// the public wrappers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SELRETOR_ADD_ERROR(Misc.ErrorRecord record, int error)
		{
			Misc.pfd_svchk_add_error(record, error);
		}

		/// <summary>
		/// Checks the Misc.m_bytearrayNCSZ record in the 550-byte layout, or passes it to
		/// selretor_ncsz_v6. With a non-null header, header bytes 0–48 must repeat record bytes
		/// 4–52 field by field, each field with its own code. With a null header only the digit
		/// checks on the 8- and 6-digit fields run. Then the 8-digit count is compared with
		/// expectedCount and the signed 13-digit amount with expectedSum. The rest of the layout
		/// follows selretor_vosz: 472 blanks, version "05" and the optional trailing bytes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int selretor_ncsz(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] header, int expectedCount, double expectedSum, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			int length = data.Length;

			// This uses the same dispatch rule as selretor_vosz. The v6 trailer gets no expected sum,
			// because its 63-byte layout has no sum field.
			if (length >= SELRETOR_NCSZ_V6_LENGTH && processing.m_iVerarbDate >= 20120101)
			{
				return selretor_ncsz_v6(record, result, data, header, expectedCount, processingDate);
			}
			if (length != SELRETOR_NCSZ_V5_LENGTH)
			{
				result.m_iDataLength = SELRETOR_NCSZ_V5_LENGTH;
				if (length < SELRETOR_NCSZ_V5_LENGTH)
				{
					if ((record.m_iFlags & 1) == 0 || length < SELRETOR_NCSZ_V5_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(record, 302);
					}
				}
				else if ((record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 302);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0)
			{
				SELRETOR_ADD_ERROR(record, 280);
			}
			pos += 4;
			if (header != null)
			{
				if (Misc.CompareBytes(header, 0, data, pos, 5) != 0)
				{
					SELRETOR_ADD_ERROR(record, 281);
				}
				pos += 5;
				if (Misc.CompareBytes(header, 5, data, pos, 15) != 0)
				{
					SELRETOR_ADD_ERROR(record, 282);
				}
				pos += 15;
				if (Misc.CompareBytes(header, 20, data, pos, 15) != 0)
				{
					SELRETOR_ADD_ERROR(record, 283);
				}
				pos += 15;
				// The digit check and the header comparison are separate, so a date field that is
				// non-numeric and also differs from the header reports both 285 and 284.
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					SELRETOR_ADD_ERROR(record, 285);
				}
				if (Misc.CompareBytes(header, 35, data, pos, 8) != 0)
				{
					SELRETOR_ADD_ERROR(record, 284);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					SELRETOR_ADD_ERROR(record, 287);
				}
				if (Misc.CompareBytes(header, 43, data, pos, 6) != 0)
				{
					SELRETOR_ADD_ERROR(record, 286);
				}
				pos += 6;
			}
			else
			{
				// Without a header the procedure and the two 15-byte fields are skipped unchecked.
				// The offset advances by the same 35 bytes, so the count lands at offset 53 in
				// both branches.
				pos += 5;
				pos += 15;
				pos += 15;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					SELRETOR_ADD_ERROR(record, 285);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					SELRETOR_ADD_ERROR(record, 287);
				}
				pos += 6;
			}
			// An expectedCount of 0 turns the comparison off, and only readability (289) is
			// checked. Example: a field of 00000012 passes with expectedCount 12 and reports 288
			// with 13.
			int count = Misc.pfd_svchk_get_int(data, pos, 8);
			if (count == -1)
			{
				SELRETOR_ADD_ERROR(record, 289);
			}
			else if (expectedCount != 0 && count != expectedCount)
			{
				SELRETOR_ADD_ERROR(record, 288);
			}
			pos += 8;
			// The sign byte sits at offset 61 and must be '-' or '+'. The 13 digits follow at
			// offsets 62–74.
			if (data[pos] != 45 && data[pos] != 43)
			{
				SELRETOR_ADD_ERROR(record, 290);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 13))
			{
				SELRETOR_ADD_ERROR(record, 293);
			}
			else
			{
				// The sign is applied to the expected sum, not to the digits read, so the field
				// always holds the magnitude. Example: expectedSum -12.34 with '-' becomes 12.34
				// and matches 0000000001234. expectedSum 12.34 with '-' becomes -12.34 and fails
				// the non-negative test with 296.
				if (data[pos - 1] == 45)
				{
					expectedSum *= -1.0;
				}
				expectedSum = (double)Misc.pfd_svchk_rnd254(expectedSum);
				// Both values pass through pfd_svchk_rnd254 before the exact comparison. The
				// field is read with 2 decimals, so "0000000001234" means 12.34.
				if (expectedSum < 0.0 || (double)Misc.pfd_svchk_rnd254(Misc.pfd_svchk_get_double(data, pos, 13, 2)) != expectedSum)
				{
					SELRETOR_ADD_ERROR(record, 296);
				}
			}
			pos += 13;
			// Offsets 75–546 must be blank. This leaves the version at 547–548, as in the 550-byte
			// layout of selretor_vosz.
			if (!Misc.pfd_svchk_is_empty(data, pos, 472))
			{
				SELRETOR_ADD_ERROR(record, 297);
			}
			pos += 472;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				SELRETOR_ADD_ERROR(record, 300);
			}
			else
			{
				if (data[pos] != 48 || data[pos + 1] != 53)
				{
					SELRETOR_ADD_ERROR(record, 298);
				}
				if (processing.m_iVerarbDate >= 20120101)
				{
					SELRETOR_ADD_ERROR(record, 298);
				}
			}
			pos += 2;
			// The optional byte at offset 549 and any trailing padding follow the same rules as in
			// selretor_vosz.
			if (length > SELRETOR_NCSZ_V5_MIN_LENGTH)
			{
				if (data[pos] != 69 && data[pos] != 32)
				{
					SELRETOR_ADD_ERROR(record, 301);
				}
				pos++;
				if (length > SELRETOR_NCSZ_V5_LENGTH)
				{
					length -= SELRETOR_NCSZ_V5_LENGTH;
					while (length > 0)
					{
						if (data[pos] != 32)
						{
							return Misc.pfd_svchk_add_error(record, 302);
						}
						length--;
						pos++;
					}
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Checks the 63-byte layout: identifier, the same 49-byte header comparison as the longer
		/// layout, the 8-digit count at offsets 53–60 and a 2-digit version at 61–62. There is no
		/// amount field, so only expectedCount is compared. A failed version only adds error 292,
		/// so the padding check still runs afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int selretor_ncsz_v6(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] header, int expectedCount, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			int length = data.Length;
			if (length != SELRETOR_NCSZ_V6_LENGTH)
			{
				result.m_iDataLength = SELRETOR_NCSZ_V6_LENGTH;
				// As in v6 of selretor_vosz, short records are never tolerated, and longer ones need
				// flag bit 2.
				if (length < SELRETOR_NCSZ_V6_LENGTH || (record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 302);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0)
			{
				SELRETOR_ADD_ERROR(record, 280);
			}
			pos += 4;
			if (header != null)
			{
				if (Misc.CompareBytes(header, 0, data, pos, 5) != 0)
				{
					SELRETOR_ADD_ERROR(record, 281);
				}
				pos += 5;
				if (Misc.CompareBytes(header, 5, data, pos, 15) != 0)
				{
					SELRETOR_ADD_ERROR(record, 282);
				}
				pos += 15;
				if (Misc.CompareBytes(header, 20, data, pos, 15) != 0)
				{
					SELRETOR_ADD_ERROR(record, 283);
				}
				pos += 15;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					SELRETOR_ADD_ERROR(record, 285);
				}
				if (Misc.CompareBytes(header, 35, data, pos, 8) != 0)
				{
					SELRETOR_ADD_ERROR(record, 284);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					SELRETOR_ADD_ERROR(record, 287);
				}
				if (Misc.CompareBytes(header, 43, data, pos, 6) != 0)
				{
					SELRETOR_ADD_ERROR(record, 286);
				}
				pos += 6;
			}
			else
			{
				pos += 5;
				pos += 15;
				pos += 15;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					SELRETOR_ADD_ERROR(record, 285);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					SELRETOR_ADD_ERROR(record, 287);
				}
				pos += 6;
			}
			int count = Misc.pfd_svchk_get_int(data, pos, 8);
			if (count == -1)
			{
				SELRETOR_ADD_ERROR(record, 289);
			}
			else if (expectedCount != 0 && count != expectedCount)
			{
				SELRETOR_ADD_ERROR(record, 288);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				SELRETOR_ADD_ERROR(record, 295);
			}
			else
			{
				int version = Misc.pfd_svchk_get_int(data, pos, 2);
				// These are the same version rules as selretor_vosz_v6. Here they only add error 292
				// instead of returning early.
				if (version == 1)
				{
					if (processing.m_iVerarbDate < 20160101)
					{
						SELRETOR_ADD_ERROR(record, 292);
					}
				}
				else if (version == 6)
				{
					if (processing.m_iVerarbDate > 20170331)
					{
						SELRETOR_ADD_ERROR(record, 292);
					}
				}
				else
				{
					SELRETOR_ADD_ERROR(record, 292);
				}
			}
			pos += 2;
			// Padding past byte 63 must be blank, and the first non-blank stops the check with
			// 302.
			if (length > SELRETOR_NCSZ_V6_LENGTH)
			{
				length -= SELRETOR_NCSZ_V6_LENGTH;
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(record, 302);
					}
					length--;
					pos++;
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Checks the Misc.m_bytearrayDSKO record, 415 bytes in full form, and any 76-byte
		/// sub-records after it. The procedure argument drives the flag-bit-4 number rules, while
		/// the record's own procedure field must still match Misc.m_bytearrayBWNAC. Field errors
		/// are collected. The early exits are length faults, a missing sub-record, non-blank
		/// padding and a sub-record check that returns 9; all report 38 except the 9. When the
		/// length was not exactly 415, result.m_iDataLength ends as 415 plus 76 per sub-record
		/// checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int selretor_dsko(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] header, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			// recordVersion stays 0 when the version field is not numeric, so such a record falls
			// under the rules for versions below 4.
			int recordVersion = 0;
			// remaining measures the whole record against the 415-byte nominal length and later
			// the sub-records. tailLength counts only the bytes from offset 340 onward, for the
			// closing fields that a short record may lack.
			int remaining = data.Length;
			int tailLength = data.Length;
			int pos = 0;
			// SELRETOR_DSKO_MIN_LENGTH_V2 (341) is the only short limit used here. A second limit for
			// older record versions is applied once the version has been read.
			if (remaining != SELRETOR_DSKO_LENGTH)
			{
				result.m_iDataLength = SELRETOR_DSKO_LENGTH;
				if (remaining < SELRETOR_DSKO_LENGTH)
				{
					if ((record.m_iFlags & 1) == 0 || remaining < SELRETOR_DSKO_MIN_LENGTH_V2)
					{
						return Misc.pfd_svchk_add_error(record, 38);
					}
				}
				else if ((record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 38);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSKO, 0, 4) != 0)
			{
				SELRETOR_ADD_ERROR(record, 40);
			}
			pos += 4;
			// A procedure other than 48 is reported, but checking goes on, and the procedure-59
			// branches below still apply under flag bit 4.
			if (procedure != 48)
			{
				SELRETOR_ADD_ERROR(record, 14);
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWNAC, 0, 5) != 0)
			{
				SELRETOR_ADD_ERROR(record, 41);
			}
			pos += 5;
			int betrNr;
			// With a header, the 15-byte field at offset 9 is only compared with header bytes 5–19
			// and is not checked as a number. Without one, its first 8 digits get the ordinary or
			// special number check and the following 7 bytes must be blank.
			if (header != null)
			{
				if (Misc.CompareBytes(header, 5, data, pos, 15) != 0)
				{
					SELRETOR_ADD_ERROR(record, 42);
				}
				pos += 15;
			}
			else
			{
				betrNr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
				if (betrNr == -1)
				{
					SELRETOR_ADD_ERROR(record, 42);
				}
				else
				{
					if (processing.m_iVerarbDate >= 20180101 && data[pos] == 65)
					{
						if (Misc.pfd_svchk_special_betrnr(betrNr, 0) != 0)
						{
							SELRETOR_ADD_ERROR(record, 42);
						}
					}
					else if (Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
					{
						SELRETOR_ADD_ERROR(record, 42);
					}
					// Under flag bit 4 this number must pass pfd_svchk_is_evpt_bbnr for procedure
					// 48, or be 99300001 or 99300222 for procedure 59. The second number below has
					// these two rules swapped.
					if ((record.m_iFlags & 4) != 0)
					{
						if (procedure == 48)
						{
							if (!Misc.pfd_svchk_is_evpt_bbnr(betrNr))
							{
								SELRETOR_ADD_ERROR(record, 42);
							}
						}
						else if (procedure == 59 && betrNr != 99300001 && betrNr != 99300222)
						{
							SELRETOR_ADD_ERROR(record, 42);
						}
					}
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_empty(data, pos, 7))
				{
					SELRETOR_ADD_ERROR(record, 42);
				}
				pos += 7;
			}
			// The second number at offset 24 is checked whether or not a header was given. Both
			// flag-bit-4 failures for it report code 42 rather than 43.
			betrNr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrNr == -1)
			{
				SELRETOR_ADD_ERROR(record, 43);
			}
			else
			{
				if (processing.m_iVerarbDate >= 20180101 && data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(betrNr, 0) != 0)
					{
						SELRETOR_ADD_ERROR(record, 43);
					}
				}
				else if (Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
				{
					SELRETOR_ADD_ERROR(record, 43);
				}
				if ((record.m_iFlags & 4) != 0)
				{
					if (procedure == 48)
					{
						if (betrNr != 99300001 && betrNr != 99300222)
						{
							SELRETOR_ADD_ERROR(record, 42);
						}
					}
					else if (procedure == 59 && !Misc.pfd_svchk_is_evpt_bbnr(betrNr))
					{
						SELRETOR_ADD_ERROR(record, 42);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 43);
			}
			pos += 7;
			// Version 4 is allowed from 20160101 and version 2 until 20160331. Example: 20160215
			// accepts both, 20160401 only 4, and 20151231 only 2. Any other value reports 16.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				SELRETOR_ADD_ERROR(record, 15);
			}
			else
			{
				recordVersion = Misc.pfd_svchk_get_int(data, pos, 2);
				if (recordVersion == 4)
				{
					if (processing.m_iVerarbDate < 20160101)
					{
						SELRETOR_ADD_ERROR(record, 16);
					}
				}
				else if (recordVersion == 2)
				{
					if (processing.m_iVerarbDate > 20160331)
					{
						SELRETOR_ADD_ERROR(record, 16);
					}
				}
				else
				{
					SELRETOR_ADD_ERROR(record, 16);
				}
			}
			pos += 2;
			// Records whose version is not 4, including those with a non-numeric version, must
			// reach 412 bytes, which covers both flag bytes at offsets 410 and 411. Example: a
			// 380-byte record accepted earlier under flag bit 1 goes on with version 4 but stops
			// here with 38 otherwise.
			if (recordVersion < 4 && remaining < SELRETOR_DSKO_MIN_LENGTH)
			{
				return Misc.pfd_svchk_add_error(record, 38);
			}
			// The 20 bytes at offsets 41–60 hold an 8-digit date, a 6-digit time and 6 further
			// digits, and all 20 must be digits. The date may not be later than the processing
			// date. On the same day, the time may not be later than m_iVerarbTime. Both faults
			// report 19.
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				SELRETOR_ADD_ERROR(record, 17);
				pos += 20;
			}
			else
			{
				int creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (creationDate == -1)
				{
					SELRETOR_ADD_ERROR(record, 18);
				}
				else if (processing.m_iVerarbDate != -1 && creationDate > processing.m_iVerarbDate)
				{
					SELRETOR_ADD_ERROR(record, 19);
				}
				pos += 8;
				int creationTime = Misc.pfd_svchk_get_time(data, pos);
				if (creationTime == -1)
				{
					SELRETOR_ADD_ERROR(record, 20);
				}
				else if (processing.m_iVerarbDate != -1 && processing.m_iVerarbTime != -1 && creationDate == processing.m_iVerarbDate && creationTime > processing.m_iVerarbTime)
				{
					SELRETOR_ADD_ERROR(record, 19);
				}
				pos += 6;
				pos += 6;
			}
			int dbfeFlag;
			// The flag digit at offset 61 may be 0 or 1, and the count digit at 62 must agree with
			// it: a flag of 0 needs a count of 0 (24), and a nonzero flag needs a nonzero count
			// (44). A non-digit flag is treated as 0 after reporting 21.
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				dbfeFlag = 0;
				SELRETOR_ADD_ERROR(record, 21);
			}
			else
			{
				dbfeFlag = data[pos] - 48;
				if (dbfeFlag != 0 && dbfeFlag != 1)
				{
					SELRETOR_ADD_ERROR(record, 22);
				}
				if (dbfeFlag == 1)
				{
					SELRETOR_ADD_ERROR(record, 22);
				}
				if (processing.m_iVerarbDate >= 20120101 && procedure == 48 && dbfeFlag != 0)
				{
					SELRETOR_ADD_ERROR(record, 39);
				}
			}
			pos++;
			int dbfeCount;
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				dbfeCount = 0;
				SELRETOR_ADD_ERROR(record, 23);
			}
			else
			{
				dbfeCount = data[pos] - 48;
				if (dbfeFlag == 0)
				{
					if (dbfeCount != 0)
					{
						SELRETOR_ADD_ERROR(record, 24);
					}
				}
				else if (dbfeCount == 0)
				{
					SELRETOR_ADD_ERROR(record, 44);
				}
			}
			pos++;
			// The third number at offset 63 gets the ordinary or special check, but no flag-bit-4
			// rule.
			betrNr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrNr == -1)
			{
				SELRETOR_ADD_ERROR(record, 46);
			}
			else if (processing.m_iVerarbDate >= 20180101 && data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(betrNr, 0) != 0)
				{
					SELRETOR_ADD_ERROR(record, 46);
				}
			}
			else if (Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 46);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 46);
			}
			pos += 7;
			// Offsets 78–92 are skipped, and the 30-byte field at 93 must not be empty (25).
			pos += 7;
			pos += 8;
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				SELRETOR_ADD_ERROR(record, 25);
			}
			pos += 30;
			pos += 30;
			pos += 30;
			// After two unchecked 30-byte fields at 123 and 153, the 10-byte field at 183 and the
			// 34-byte field at 193 must be filled. The 42 bytes at 227–268 are skipped, and the
			// byte at 269 must be 'M' or 'W'.
			if (Misc.pfd_svchk_is_empty(data, pos, 10))
			{
				SELRETOR_ADD_ERROR(record, 26);
			}
			pos += 10;
			if (Misc.pfd_svchk_is_empty(data, pos, 34))
			{
				SELRETOR_ADD_ERROR(record, 27);
			}
			pos += 34;
			pos += 33;
			pos += 9;
			if (data[pos] != 77 && data[pos] != 87)
			{
				SELRETOR_ADD_ERROR(record, 28);
			}
			pos++;
			// The 30-byte field at 270 and the 20-byte field at 300 must be filled. The next 20
			// bytes are skipped, which brings pos to 340.
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				SELRETOR_ADD_ERROR(record, 29);
			}
			pos += 30;
			if (Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				SELRETOR_ADD_ERROR(record, 30);
			}
			pos += 20;
			pos += 20;
			// tailLength now counts the bytes at offset 340 and beyond. Example: a 380-byte record
			// leaves 40, fewer than the 70 the next field needs, so that field is checked in the
			// buffer Misc.CopySegment returns for those 40 bytes and a size of 70.
			tailLength -= 340;
			byte[] padded;
			if (tailLength < 70)
			{
				padded = Misc.CopySegment(data, pos, tailLength, 70);
			}
			else
			{
				padded = null;
			}
			// pfd_svchk_email gets the record's charset. Its results -1, -2 and -3 map to 31, 32
			// and 33, and any other result adds nothing.
			switch (Misc.pfd_svchk_email(padded ?? data, (padded != null) ? 0 : pos, 70, record.m_iCharset))
			{
			case -1:
				SELRETOR_ADD_ERROR(record, 31);
				break;
			case -2:
				SELRETOR_ADD_ERROR(record, 32);
				break;
			case -3:
				SELRETOR_ADD_ERROR(record, 33);
				break;
			}
			pos += 70;
			tailLength -= 70;
			// Versions below 4 carry two flag bytes at offsets 410 and 411. For version 4 those
			// two bytes must be blank instead (37). Each read falls back to a CopySegment buffer
			// when the record ends early.
			if (recordVersion < 4)
			{
				if (tailLength < 1)
				{
					padded = Misc.CopySegment(data, pos, tailLength, 1);
				}
				else
				{
					padded = null;
				}
				int flagChar = (padded != null) ? padded[0] : data[pos];
				if (flagChar != 74 && flagChar != 78)
				{
					SELRETOR_ADD_ERROR(record, 34);
				}
				pos++;
				tailLength--;
				if (tailLength < 1)
				{
					padded = Misc.CopySegment(data, pos, tailLength, 1);
				}
				else
				{
					padded = null;
				}
				flagChar = (padded != null) ? padded[0] : data[pos];
				// The second flag byte may be 'J', 'N', 'K' or 'P'. 'K' is refused before 20120101
				// and 'N' from 20130101, so all four pass only during 2012.
				if (flagChar != 74 && flagChar != 78 && flagChar != 75 && flagChar != 80)
				{
					SELRETOR_ADD_ERROR(record, 35);
				}
				else
				{
					if (flagChar == 75 && processing.m_iVerarbDate < 20120101)
					{
						SELRETOR_ADD_ERROR(record, 35);
					}
					if (flagChar == 78 && processing.m_iVerarbDate >= 20130101)
					{
						SELRETOR_ADD_ERROR(record, 36);
					}
				}
				pos++;
				tailLength--;
			}
			else
			{
				if (tailLength < 2)
				{
					padded = Misc.CopySegment(data, pos, tailLength, 2);
				}
				else
				{
					padded = null;
				}
				if (!Misc.pfd_svchk_is_empty(padded ?? data, (padded != null) ? 0 : pos, 2))
				{
					SELRETOR_ADD_ERROR(record, 37);
				}
				pos += 2;
				tailLength -= 2;
			}
			// The last 3 bytes, offsets 412–414, must be blank in every version.
			if (tailLength < 3)
			{
				padded = Misc.CopySegment(data, pos, tailLength, 3);
			}
			else
			{
				padded = null;
			}
			if (!Misc.pfd_svchk_is_empty(padded ?? data, (padded != null) ? 0 : pos, 3))
			{
				SELRETOR_ADD_ERROR(record, 37);
			}
			// remaining becomes the number of bytes past offset 414. For a short record it is
			// negative, which skips the sub-records and the padding; only a nonzero flag digit
			// then adds 38.
			remaining -= SELRETOR_DSKO_LENGTH;
			pos += 3;
			if (remaining > 0)
			{
				if (dbfeFlag > 0)
				{
					// Each announced sub-record is 76 bytes and must start with the identifier in
					// Misc.m_bytearrayDBFE. m_iDataLength grows by 76 for each one, so callers get the total
					// consumed length. Example: a count of 2 turns 415 into 567.
					while (dbfeCount > 0)
					{
						// A zero result from pfd_svchk_isdb, given the Misc.m_bytearrayDBFE
						// identifier and the bytes left, stops the check with 38 before
						// selretor_dbfe runs.
						if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
						{
							return Misc.pfd_svchk_add_error(record, 38);
						}
						// selretor_dbfe returns 9 once the maximum error count is reached, and that
						// value is passed straight up.
						if (selretor_dbfe(record, data, pos, remaining) == 9)
						{
							return 9;
						}
						// pos and remaining move by a full 76 even when selretor_dbfe accepted a
						// shorter last sub-record under flag bit 1. remaining can then turn
						// negative, and the padding check below is skipped.
						pos += PFD_SVCHK_SELRETOR_DBFE_LENGTH;
						remaining -= PFD_SVCHK_SELRETOR_DBFE_LENGTH;
						result.m_iDataLength += PFD_SVCHK_SELRETOR_DBFE_LENGTH;
						dbfeCount--;
					}
				}
			}
			else if (dbfeFlag > 0)
			{
				return Misc.pfd_svchk_add_error(record, 38);
			}
			// Bytes left after the sub-records, or after byte 414 when the flag digit is 0, need
			// flag bit 2 and must all be blanks.
			if (remaining > 0)
			{
				if ((record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 38);
				}
				while (remaining > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(record, 38);
					}
					remaining--;
					pos++;
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Checks one sub-record at pos, where length is the number of bytes from pos to the end of
		/// the record. Only two things are checked: the length, which must reach 76 or at least 11
		/// under flag bit 1, and the 4-byte identifier. A return of 9 makes selretor_dsko stop;
		/// otherwise the running error count comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int selretor_dbfe(Misc.ErrorRecord record, byte[] data, int pos, int length)
		{
			if (length < PFD_SVCHK_SELRETOR_DBFE_LENGTH)
			{
				if ((record.m_iFlags & 1) != 0)
				{
					if (length < SELRETOR_DBFE_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(record, 278);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(record, 278);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBFE, 0, 4) != 0 && Misc.pfd_svchk_add_error(record, 279) == 9)
			{
				return 9;
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Checks the Misc.m_bytearrayBW02 record in its older layout, which is used only for
		/// processing dates before 20120101; from that date the call goes to selretor_bw02_v9. The
		/// layout holds numbers, a start and an end date, 23 pairs of a sign byte and 11 digits,
		/// name and address fields and a closing version "08". The last pair is returned in
		/// result.m_dSum as a value with 2 decimals. An early return leaves m_dSum unset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int selretor_bw02(Misc.ErrorRecord record, Misc.Return_pfd_svchk_bnw result, byte[] data, int procedure, byte[] header, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			// An unreadable processing date (-1) is below this cutoff, so it takes the older
			// layout.
			if (processing.m_iVerarbDate >= 20120101)
			{
				return selretor_bw02_v9(record, result, data, procedure, header, processingDate);
			}
			double sum = 0.0;
			int pos = 0;
			int length = data.Length;
			if (length != SELRETOR_BW02_V8_LENGTH)
			{
				result.m_iDataLength = SELRETOR_BW02_V8_LENGTH;
				if (length < SELRETOR_BW02_V8_LENGTH)
				{
					if ((record.m_iFlags & 1) == 0 || length < SELRETOR_BW02_V8_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(record, 50);
					}
				}
				else if ((record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 50);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBW02, 0, 4) != 0)
			{
				SELRETOR_ADD_ERROR(record, 272);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWNAC, 0, 5) != 0)
			{
				SELRETOR_ADD_ERROR(record, 52);
			}
			pos += 5;
			// In this layout numbers are read with pfd_svchk_get_int, so no special form with a
			// leading 'A' is accepted.
			int betrNr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrNr == -1 || Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 53);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 53);
			}
			pos += 7;
			betrNr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrNr == -1 || Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 56);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 56);
			}
			pos += 7;
			// The byte after the second number must be '0' or '1'. The next byte is kept as
			// indicator and is treated as 0 after reporting 63 when it is neither. The third byte
			// must be '0'.
			if (data[pos] != 48 && data[pos] != 49)
			{
				SELRETOR_ADD_ERROR(record, 57);
			}
			pos++;
			int indicator;
			if (data[pos] != 48 && data[pos] != 49)
			{
				indicator = 0;
				SELRETOR_ADD_ERROR(record, 63);
			}
			else
			{
				indicator = data[pos] - 48;
			}
			pos++;
			if (data[pos] != 48)
			{
				SELRETOR_ADD_ERROR(record, 69);
			}
			pos++;
			betrNr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrNr == -1 || Misc.pfd_svchk_betrnr(betrNr, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 73);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 73);
			}
			pos += 7;
			int startDate;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				SELRETOR_ADD_ERROR(record, 78);
				startDate = -1;
			}
			else
			{
				// pfd_svchk_get_gebdat returns YYYYMMDD as an int, and month and day may be
				// zero. startDate % 10000 == 0 means only the year is given, for example 20080000.
				startDate = Misc.pfd_svchk_get_gebdat(data, pos, 2);
				// With indicator 1 a year-only start is allowed, but the year must be before 2009.
				// With indicator 0 a year-only start reports 80. Example: 20080000 passes with
				// indicator 1, and 20090315 reports 82.
				if (startDate == -1)
				{
					SELRETOR_ADD_ERROR(record, 80);
				}
				else if (indicator == 1)
				{
					if (startDate / 10000 >= 2009)
					{
						SELRETOR_ADD_ERROR(record, 82);
					}
				}
				else if (startDate % 10000 == 0)
				{
					SELRETOR_ADD_ERROR(record, 80);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				SELRETOR_ADD_ERROR(record, 83);
			}
			else
			{
				// With indicator 0 the end date needs month and day and must fall in the start's
				// month. Example: start 20080315 and end 20080331 both give 200803, while end
				// 20080401 reports 90. With indicator 1 and a readable start, the end year must
				// also be before 2009 (68).
				int endDate = Misc.pfd_svchk_get_gebdat(data, pos, 2);
				if (endDate == -1)
				{
					SELRETOR_ADD_ERROR(record, 87);
				}
				else
				{
					if (indicator == 0)
					{
						if (endDate % 10000 == 0)
						{
							SELRETOR_ADD_ERROR(record, 87);
						}
						else if (startDate / 100 != endDate / 100)
						{
							SELRETOR_ADD_ERROR(record, 90);
						}
					}
					else if (startDate != -1 && endDate / 10000 >= 2009)
					{
						SELRETOR_ADD_ERROR(record, 68);
					}
					// An end before the start reports 89. A year-only end is compared by year
					// alone, so 20080000 passes against start 20080315 and 20070000 fails.
					if (startDate != -1)
					{
						if (endDate % 10000 != 0)
						{
							if (endDate < startDate)
							{
								SELRETOR_ADD_ERROR(record, 89);
							}
						}
						else if (endDate / 10000 < startDate / 10000)
						{
							SELRETOR_ADD_ERROR(record, 89);
						}
					}
				}
			}
			pos += 8;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 91);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 93);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 96);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 102);
			}
			else
			{
				long amount = Misc.pfd_svchk_get_long(data, pos, 11);
				if (startDate != -1 && startDate > 20081231 && amount > 0L)
				{
					SELRETOR_ADD_ERROR(record, 113);
				}
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 114);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 116);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 118);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 120);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 123);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 125);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 127);
			}
			pos++;
			// This field must equal the fixed 11-byte pattern in Misc.m_bytearray00000000000. The same rule applies at
			// the two other fields that are compared with Misc.m_bytearray00000000000.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				SELRETOR_ADD_ERROR(record, 129);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 131);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 133);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 135);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 137);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 142);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 143);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 145);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 147);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 149);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 151);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 153);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 155);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 157);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 159);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 161);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 163);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 165);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				SELRETOR_ADD_ERROR(record, 167);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 171);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 173);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 177);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 179);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 181);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 183);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 185);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 187);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 189);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				SELRETOR_ADD_ERROR(record, 191);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 193);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 195);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 197);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 199);
			}
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 203);
			}
			pos++;
			// The value of the last pair is kept as the record's sum and is negated when its sign
			// byte is '-'. Example: '-' followed by 00000012345 gives -123.45.
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 205);
			}
			else if (data[pos - 1] == 45)
			{
				sum = Misc.pfd_svchk_get_double(data, pos, 11, 2) * -1.0;
			}
			else
			{
				sum = Misc.pfd_svchk_get_double(data, pos, 11, 2);
			}
			pos += 11;
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				SELRETOR_ADD_ERROR(record, 207);
			}
			pos += 30;
			pos += 30;
			pos += 30;
			// After the mandatory 30-byte field and 93 skipped bytes, this 5-digit number must be
			// above 0. The -1 that pfd_svchk_get_int returns for non-digits also reports 209.
			pos += 3;
			if (Misc.pfd_svchk_get_int(data, pos, 5) <= 0)
			{
				SELRETOR_ADD_ERROR(record, 209);
			}
			pos += 5;
			if (Misc.pfd_svchk_is_empty(data, pos, 25))
			{
				SELRETOR_ADD_ERROR(record, 211);
			}
			pos += 25;
			pos += 15;
			pos += 15;
			pos += 20;
			// This byte may be a blank, 'S', 'E' or 'X'.
			if (data[pos] != 32 && data[pos] != 83 && data[pos] != 69 && data[pos] != 88)
			{
				SELRETOR_ADD_ERROR(record, 213);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				SELRETOR_ADD_ERROR(record, 216);
			}
			pos += 4;
			// The second of these 4-digit fields must also be 0000 when the start date is after
			// 20081231 (225).
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				SELRETOR_ADD_ERROR(record, 219);
			}
			else if (startDate != -1 && startDate > 20081231 && Misc.pfd_svchk_get_int(data, pos, 4) != 0)
			{
				SELRETOR_ADD_ERROR(record, 225);
			}
			pos += 4;
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				SELRETOR_ADD_ERROR(record, 226);
			}
			pos += 4;
			if (data[pos] != 87 && data[pos] != 79)
			{
				SELRETOR_ADD_ERROR(record, 228);
			}
			pos++;
			if (data[pos] != 48 && data[pos] != 49)
			{
				SELRETOR_ADD_ERROR(record, 234);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				SELRETOR_ADD_ERROR(record, 236);
			}
			else
			{
				int creationDate = Misc.pfd_svchk_get_date(data, pos, 2);
				if (creationDate == -1)
				{
					SELRETOR_ADD_ERROR(record, 242);
				}
				else
				{
					// The start's yyyymm may not exceed the yyyymm of
					// pfd_svchk_add_1month(creationDate). The start is allowed to be at most one
					// month later than the creation month.
					int nextMonth = Misc.pfd_svchk_add_1month(creationDate) / 100;
					if (startDate != -1 && startDate / 100 > nextMonth)
					{
						SELRETOR_ADD_ERROR(record, 81);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				SELRETOR_ADD_ERROR(record, 243);
			}
			pos++;
			// The version must be "08": 245 is reported for non-digits and 247 for other digits. A
			// required 'E' follows.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				SELRETOR_ADD_ERROR(record, 245);
			}
			else if (data[pos] != 48 || data[pos + 1] != 56)
			{
				SELRETOR_ADD_ERROR(record, 247);
			}
			pos += 2;
			if (data[pos] != 69)
			{
				SELRETOR_ADD_ERROR(record, 248);
			}
			pos++;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 253);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 255);
			}
			pos += 11;
			// The last 20 bytes and the optional byte are read only when the record has at least
			// 582 bytes. Shorter records, accepted under flag bit 1 down to 561, end after the
			// last amount.
			if (length >= SELRETOR_BW02_V8_LENGTH)
			{
				pos += 20;
				if (data[pos] != 69 && data[pos] != 32)
				{
					SELRETOR_ADD_ERROR(record, 259);
				}
				pos++;
				if (length > SELRETOR_BW02_V8_LENGTH)
				{
					length -= SELRETOR_BW02_V8_LENGTH;
					while (length > 0)
					{
						if (data[pos] != 32)
						{
							return Misc.pfd_svchk_add_error(record, 50);
						}
						length--;
						pos++;
					}
				}
			}
			result.m_dSum = sum;
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Checks the Misc.m_bytearrayBW02 record for processing dates from 20120101. It accepts
		/// record versions 9 to 12, each within its own window of dates, and splits several date
		/// rules into eras at 20130101 and 20140101. It checks the fields given to
		/// Misc.LookupKennzeichen and Misc.CheckPostalCode. With flag bit 64 and no earlier error,
		/// it adds up the amount fields through ADD_SUM and compares them with two total fields.
		/// Version faults end the check at once; other field errors are collected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int selretor_bw02_v9(Misc.ErrorRecord record, Misc.Return_pfd_svchk_bnw result, byte[] data, int procedure, byte[] header, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			long sum = 0L;
			long totalField = 0L;
			long secondSum = 0L;
			long secondTotal = 0L;
			int pos = 0;
			int length = data.Length;
			if (length != SELRETOR_BW02_V9_LENGTH)
			{
				result.m_iDataLength = SELRETOR_BW02_V9_LENGTH;
				if (length < SELRETOR_BW02_V9_LENGTH)
				{
					if ((record.m_iFlags & 1) == 0 || length < SELRETOR_BW02_V9_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(record, 50);
					}
				}
				else if ((record.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 50);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBW02, 0, 4) != 0)
			{
				SELRETOR_ADD_ERROR(record, 272);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWNAC, 0, 5) != 0)
			{
				SELRETOR_ADD_ERROR(record, 273);
			}
			pos += 5;
			// senderNumber is compared with header bytes 5–12 only after its own number check has
			// passed; a mismatch reports 55. The 7 blanks after it report 274, not 54.
			int senderNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (senderNumber == -1)
			{
				SELRETOR_ADD_ERROR(record, 54);
			}
			else if (processing.m_iVerarbDate >= 20180101 && data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(senderNumber, 0) != 0)
				{
					SELRETOR_ADD_ERROR(record, 54);
				}
				else if (header != null && Misc.CompareBytes(data, pos, header, 5, 8) != 0)
				{
					SELRETOR_ADD_ERROR(record, 55);
				}
			}
			else if (Misc.pfd_svchk_betrnr(senderNumber, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 54);
			}
			else if (header != null && Misc.CompareBytes(data, pos, header, 5, 8) != 0)
			{
				SELRETOR_ADD_ERROR(record, 55);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 274);
			}
			pos += 7;
			// receiverNumber is kept for the exemption lists further down, where -1 marks an
			// unreadable number.
			int receiverNumber = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (receiverNumber == -1)
			{
				SELRETOR_ADD_ERROR(record, 56);
			}
			else if (processing.m_iVerarbDate >= 20180101 && data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(receiverNumber, 0) != 0)
				{
					SELRETOR_ADD_ERROR(record, 56);
				}
			}
			else if (Misc.pfd_svchk_betrnr(receiverNumber, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 56);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 56);
			}
			pos += 7;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				return Misc.pfd_svchk_add_error(record, 58);
			}
			int recordVersion = Misc.pfd_svchk_get_int(data, pos, 2);
			// Each version has a window of processing dates, and a failure ends the check.
			// Example: version 10 passes from 20131201 to 20150228; it returns 59 at 20130601 and
			// 61 at 20150315. An unknown version reports 59, 60, 61 or 62, depending on the era of
			// the processing date.
			switch (recordVersion)
			{
			case 9:
				if (processing.m_iVerarbDate >= 20140301)
				{
					return Misc.pfd_svchk_add_error(record, 60);
				}
				break;
			case 10:
				if (processing.m_iVerarbDate < 20131201)
				{
					return Misc.pfd_svchk_add_error(record, 59);
				}
				if (processing.m_iVerarbDate > 20150228)
				{
					return Misc.pfd_svchk_add_error(record, 61);
				}
				break;
			case 11:
				if (processing.m_iVerarbDate < 20141201)
				{
					return Misc.pfd_svchk_add_error(record, 61);
				}
				if (processing.m_iVerarbDate > 20180331)
				{
					return Misc.pfd_svchk_add_error(record, 62);
				}
				break;
			case 12:
				if (processing.m_iVerarbDate < 20180101)
				{
					return Misc.pfd_svchk_add_error(record, 62);
				}
				break;
			default:
				if (processing.m_iVerarbDate >= 20180101)
				{
					return Misc.pfd_svchk_add_error(record, 62);
				}
				if (processing.m_iVerarbDate >= 20150101)
				{
					return Misc.pfd_svchk_add_error(record, 61);
				}
				if (processing.m_iVerarbDate >= 20140101)
				{
					return Misc.pfd_svchk_add_error(record, 60);
				}
				return Misc.pfd_svchk_add_error(record, 59);
			}
			pos += 2;
			int creationDate;
			// The 20-byte block holds an 8-digit date, a 6-digit time and 6 unchecked bytes. The
			// date may not be after the processing date. Unlike selretor_dsko, the time is only
			// checked for validity. creationDate stays -1 when the block is not numeric, which
			// later turns off the start-month rule.
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				SELRETOR_ADD_ERROR(record, 64);
				creationDate = -1;
				pos += 20;
			}
			else
			{
				creationDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (creationDate == -1)
				{
					SELRETOR_ADD_ERROR(record, 65);
				}
				else if (processing.m_iVerarbDate != -1 && creationDate > processing.m_iVerarbDate)
				{
					SELRETOR_ADD_ERROR(record, 66);
				}
				pos += 8;
				int creationTime = Misc.pfd_svchk_get_time(data, pos);
				if (creationTime == -1)
				{
					SELRETOR_ADD_ERROR(record, 67);
				}
				pos += 6;
				pos += 6;
			}
			int correctionCode;
			// The correction code must be 0 to 3, and under procedure 48 only 0 passes. The next
			// digit must be 0 exactly when the code is 0: code 2 with digit 0 reports 275, and
			// code 0 with digit 1 reports 75. A non-digit code becomes -1, which skips that
			// pairing.
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				SELRETOR_ADD_ERROR(record, 70);
				correctionCode = -1;
			}
			else
			{
				correctionCode = data[pos] - 48;
				if (correctionCode < 0 || correctionCode > 3)
				{
					SELRETOR_ADD_ERROR(record, 71);
				}
				else if (procedure == 48 && correctionCode != 0)
				{
					SELRETOR_ADD_ERROR(record, 72);
				}
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				SELRETOR_ADD_ERROR(record, 74);
			}
			else
			{
				int correctionNumber = data[pos] - 48;
				if (correctionCode == 0 && correctionNumber != 0)
				{
					SELRETOR_ADD_ERROR(record, 75);
				}
				else if (correctionCode > 0 && correctionNumber == 0)
				{
					SELRETOR_ADD_ERROR(record, 275);
				}
			}
			pos++;
			// From version 12 the next 20 bytes must be blank. The 20 bytes after them are
			// skipped.
			if (recordVersion >= 12 && !Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				SELRETOR_ADD_ERROR(record, 77);
			}
			pos += 20;
			pos += 20;
			if (data[pos] != 48 && data[pos] != 49)
			{
				SELRETOR_ADD_ERROR(record, 79);
			}
			pos++;
			// periodChar keeps the raw byte for the version-below-12 rule near the end. periodFlag
			// is checked as '0' or '1' only before 20140101. From then on it may hold any byte
			// minus '0', and it is read only by rules guarded by the earlier dates.
			int periodChar = data[pos];
			int periodFlag = data[pos] - 48;
			if (processing.m_iVerarbDate < 20140101)
			{
				if (data[pos] != 48 && data[pos] != 49)
				{
					periodFlag = 0;
					SELRETOR_ADD_ERROR(record, 84);
				}
				else
				{
					periodFlag = data[pos] - 48;
				}
			}
			if (recordVersion >= 12 && data[pos] != 48 && data[pos] != 49)
			{
				SELRETOR_ADD_ERROR(record, 85);
			}
			pos++;
			if (data[pos] != 48)
			{
				SELRETOR_ADD_ERROR(record, 92);
			}
			pos++;
			int companyNumber = Misc.pfd_svchk_get_int(data, pos, 8);
			// The company number must also not begin with any of the three 3-byte prefixes in
			// Misc.m_bytearray106, Misc.m_bytearray107 and Misc.m_bytearray108.
			if (companyNumber == -1 || Misc.pfd_svchk_betrnr(companyNumber, 1L, 0) != 0)
			{
				SELRETOR_ADD_ERROR(record, 94);
			}
			else if (Misc.CompareBytes(data, pos, Misc.m_bytearray106, 0, 3) == 0 || Misc.CompareBytes(data, pos, Misc.m_bytearray107, 0, 3) == 0 || Misc.CompareBytes(data, pos, Misc.m_bytearray108, 0, 3) == 0)
			{
				SELRETOR_ADD_ERROR(record, 94);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				SELRETOR_ADD_ERROR(record, 94);
			}
			pos += 7;
			int periodStart;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				SELRETOR_ADD_ERROR(record, 97);
				periodStart = -1;
			}
			else
			{
				// Before the cutoff, year-only start dates are allowed according to periodFlag.
				// After it, the date is re-read as a full calendar date through
				// pfd_svchk_get_date.
				periodStart = Misc.pfd_svchk_get_gebdat(data, pos, 1);
				if (processing.m_iVerarbDate < 20140101)
				{
					if (periodStart == -1)
					{
						SELRETOR_ADD_ERROR(record, 99);
					}
					else
					{
						if (periodFlag == 1)
						{
							if (periodStart / 10000 >= 2009)
							{
								SELRETOR_ADD_ERROR(record, 98);
							}
						}
						else if (periodStart % 10000 == 0)
						{
							SELRETOR_ADD_ERROR(record, 99);
						}
						// Before 2014, a start month too far after the creation month also resets
						// periodStart to -1. That turns off the later rules that need the start
						// date, such as the month match with the end date and the zero-amount
						// rules.
						if (creationDate != -1 && periodStart / 100 > Misc.pfd_svchk_add_1month(creationDate) / 100)
						{
							periodStart = -1;
							SELRETOR_ADD_ERROR(record, 101);
						}
					}
				}
				else
				{
					// From 20140101 the start is re-read as a full calendar date, so a year-only
					// value gives -1 and reports 99.
					periodStart = Misc.pfd_svchk_get_date(data, pos, 1);
					if (periodStart == -1)
					{
						SELRETOR_ADD_ERROR(record, 99);
					}
					else if (creationDate != -1 && periodStart / 100 > Misc.pfd_svchk_add_1month(creationDate) / 100)
					{
						SELRETOR_ADD_ERROR(record, 101);
					}
					else if (processing.m_iVerarbDate >= 20150701 && periodStart < 19000101)
					{
						SELRETOR_ADD_ERROR(record, 100);
					}
				}
			}
			pos += 8;
			int periodEnd;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				periodEnd = -1;
				SELRETOR_ADD_ERROR(record, 103);
			}
			else
			{
				// The end date has three sets of rules. Before 20130101 and during 2013 the rules
				// are the same and only the codes differ (104, 105, 106, 108 versus 112, 110,
				// 111); periodFlag 1 allows a year-only end. From 20140101 it must be a full date,
				// must not precede the start, and from version 11 must share the start's month.
				periodEnd = Misc.pfd_svchk_get_gebdat(data, pos, 1);
				if (processing.m_iVerarbDate < 20130101)
				{
					if (periodEnd == -1)
					{
						SELRETOR_ADD_ERROR(record, 105);
					}
					else
					{
						if (periodFlag == 0)
						{
							if (periodEnd % 10000 == 0)
							{
								SELRETOR_ADD_ERROR(record, 104);
							}
							else if (periodStart != -1 && periodStart / 100 != periodEnd / 100)
							{
								SELRETOR_ADD_ERROR(record, 108);
							}
						}
						else if (periodStart != -1 && periodEnd / 10000 >= 2009)
						{
							SELRETOR_ADD_ERROR(record, 88);
						}
						if (periodStart != -1 && periodEnd % 10000 != 0 && periodEnd < periodStart)
						{
							SELRETOR_ADD_ERROR(record, 106);
						}
					}
				}
				else if (processing.m_iVerarbDate < 20140101)
				{
					if (periodEnd == -1)
					{
						SELRETOR_ADD_ERROR(record, 112);
					}
					else
					{
						if (periodFlag == 0)
						{
							if (periodEnd % 10000 == 0)
							{
								SELRETOR_ADD_ERROR(record, 112);
							}
							else if (periodStart != -1 && periodStart / 100 != periodEnd / 100)
							{
								SELRETOR_ADD_ERROR(record, 111);
							}
						}
						else if (periodStart != -1 && periodEnd / 10000 >= 2009)
						{
							SELRETOR_ADD_ERROR(record, 88);
						}
						if (periodStart != -1 && periodEnd % 10000 != 0 && periodEnd < periodStart)
						{
							SELRETOR_ADD_ERROR(record, 110);
						}
					}
				}
				else
				{
					periodEnd = Misc.pfd_svchk_get_date(data, pos, 1);
					if (periodEnd == -1)
					{
						SELRETOR_ADD_ERROR(record, 112);
					}
					else
					{
						// When periodStart is -1 this test is never true, because every valid end
						// date is greater than -1.
						if (periodEnd % 10000 != 0 && periodEnd < periodStart)
						{
							SELRETOR_ADD_ERROR(record, 110);
						}
						if (recordVersion >= 11 && periodStart != -1 && periodStart / 100 != periodEnd / 100)
						{
							SELRETOR_ADD_ERROR(record, 107);
						}
					}
				}
			}
			pos += 8;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 115);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 117);
			}
			// ADD_SUM also runs after a failed digit check. That failure has just added an error,
			// so ADD_SUM then adds nothing.
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			// The sign byte of this second amount is kept so that the value can be negated. With a
			// start after 20081231 only zero or negative values pass. Example: '-' with
			// 00000000500 gives -500 and passes, and '+' with the same digits gives 500 and
			// reports 122.
			bool negative;
			if (data[pos] == 43)
			{
				negative = false;
			}
			else if (data[pos] == 45)
			{
				negative = true;
			}
			else
			{
				negative = false;
				SELRETOR_ADD_ERROR(record, 119);
			}
			pos++;
			long amount;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 121);
			}
			else
			{
				amount = Misc.pfd_svchk_get_long(data, pos, 11);
				if (negative)
				{
					amount *= -1L;
				}
				if (periodStart != -1 && periodStart > 20081231 && amount > 0L)
				{
					SELRETOR_ADD_ERROR(record, 122);
				}
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 124);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 126);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 128);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 130);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 132);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 134);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 136);
			}
			pos++;
			// Before version 11 this field must equal the Misc.m_bytearray00000000000 pattern. From version 11 it must
			// be numeric, unless the start date lies before 2015, in which case the pattern is
			// still required.
			if (recordVersion < 11)
			{
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					SELRETOR_ADD_ERROR(record, 138);
				}
			}
			else if (periodStart != -1 && periodStart < 20150101)
			{
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					SELRETOR_ADD_ERROR(record, 140);
				}
			}
			else if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 139);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 141);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 144);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 146);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 148);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 150);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 152);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 154);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 156);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 158);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 160);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 162);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 164);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 166);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 168);
			}
			else
			{
				amount = Misc.pfd_svchk_get_long(data, pos, 11);
				// This amount must be zero for end dates after 20030331, and always from
				// processing date 20140101. Exempt receivers are the five listed numbers, and
				// 99300933 under flag bit 4. An unreadable receiver (-1) is not exempt here. The
				// code shows the era: 170 from 20140101, 169 before.
				if ((periodEnd != -1 && periodEnd > 20030331) || processing.m_iVerarbDate >= 20140101)
				{
					if (amount != 0L)
					{
						bool exempt = receiverNumber == 98000001 || receiverNumber == 98000006 || receiverNumber == 98094032 || receiverNumber == 98094037 || receiverNumber == 99086875 || ((record.m_iFlags & 4) != 0 && receiverNumber == 99300933);
						if (!exempt)
						{
							if (processing.m_iVerarbDate >= 20140101)
							{
								SELRETOR_ADD_ERROR(record, 170);
							}
							else
							{
								SELRETOR_ADD_ERROR(record, 169);
							}
						}
					}
				}
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 172);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 174);
			}
			else
			{
				amount = Misc.pfd_svchk_get_long(data, pos, 11);
				// The same rule and the same exemption list as the field before apply here, with
				// codes 176 and 175.
				if ((periodEnd != -1 && periodEnd > 20030331) || processing.m_iVerarbDate >= 20140101)
				{
					if (amount != 0L)
					{
						bool exempt = receiverNumber == 98000001 || receiverNumber == 98000006 || receiverNumber == 98094032 || receiverNumber == 98094037 || receiverNumber == 99086875 || ((record.m_iFlags & 4) != 0 && receiverNumber == 99300933);
						if (!exempt)
						{
							if (processing.m_iVerarbDate >= 20140101)
							{
								SELRETOR_ADD_ERROR(record, 176);
							}
							else
							{
								SELRETOR_ADD_ERROR(record, 175);
							}
						}
					}
				}
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 178);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				SELRETOR_ADD_ERROR(record, 180);
			}
			sum = ADD_SUM(record, data, pos, sum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 182);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 184);
			}
			else
			{
				// totalField is this field alone, while sum holds the fifteen fields before it.
				// With flag bit 64 and no errors they must be equal, else 276. Example: if the
				// fifteen fields add up to 1500, this field must hold 1500 as well.
				totalField = ADD_SUM(record, data, pos, totalField);
			}
			// This field also starts secondSum, which then takes six more fields. The field
			// checked under code 214 must equal that seven-field total, else 277.
			secondSum = ADD_SUM(record, data, pos, secondSum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 186);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 188);
			}
			secondSum = ADD_SUM(record, data, pos, secondSum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 190);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 192);
			}
			secondSum = ADD_SUM(record, data, pos, secondSum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 194);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 196);
			}
			secondSum = ADD_SUM(record, data, pos, secondSum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 198);
			}
			pos++;
			if (recordVersion < 11)
			{
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					SELRETOR_ADD_ERROR(record, 200);
				}
			}
			else if (periodStart != -1 && periodStart < 20150101)
			{
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					SELRETOR_ADD_ERROR(record, 202);
				}
			}
			else if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 201);
			}
			secondSum = ADD_SUM(record, data, pos, secondSum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 204);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 206);
			}
			secondSum = ADD_SUM(record, data, pos, secondSum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 208);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 210);
			}
			secondSum = ADD_SUM(record, data, pos, secondSum);
			pos += 11;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 212);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 214);
			}
			else
			{
				secondTotal = ADD_SUM(record, data, pos, secondTotal);
			}
			// The totals are compared only when the record has no error at all and flag bit 64 is
			// set, the same condition under which ADD_SUM adds. The second total is compared only
			// when the first one matched.
			if (record.m_iErrorCount == 0 && (record.m_iFlags & 64) != 0)
			{
				if (totalField != sum)
				{
					SELRETOR_ADD_ERROR(record, 276);
				}
				else if (secondTotal != secondSum)
				{
					SELRETOR_ADD_ERROR(record, 277);
				}
			}
			pos += 11;
			// Versions below 12 carry three more sign-and-amount pairs. Before version 11 each
			// must be numeric and, depending on the era and the start date, match a 12-byte span
			// at a fixed earlier offset (137, 161 or 329 against 413, 425 or 437). From version 11
			// each must equal the Misc.m_bytearray00000000000 pattern.
			if (recordVersion < 12)
			{
				if (data[pos] != 43 && data[pos] != 45)
				{
					SELRETOR_ADD_ERROR(record, 217);
				}
				pos++;
				if (recordVersion < 11)
				{
					if (!Misc.pfd_svchk_is_num(data, pos, 11))
					{
						SELRETOR_ADD_ERROR(record, 220);
					}
					else if (processing.m_iVerarbDate < 20130101)
					{
						if (periodStart > 20081231 && periodStart <= 20121231 && Misc.CompareBytes(data, 137, data, 413, 12) != 0)
						{
							SELRETOR_ADD_ERROR(record, 222);
						}
					}
					else if (periodStart > 20081231)
					{
						// From 20130101, a zero-pattern field here while the 11 bytes at offset
						// 138 are not zero reports 223, but only before 20140101. Otherwise the
						// spans at 137 and 413 must match (224).
						if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) == 0 && Misc.CompareBytes(data, 138, Misc.m_bytearray00000000000, 0, 11) != 0 && processing.m_iVerarbDate < 20140101)
						{
							SELRETOR_ADD_ERROR(record, 223);
						}
						else if (periodStart != -1 && periodStart >= 20090101 && Misc.CompareBytes(data, 137, data, 413, 12) != 0)
						{
							SELRETOR_ADD_ERROR(record, 224);
						}
					}
				}
				else if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					SELRETOR_ADD_ERROR(record, 221);
				}
				pos += 11;
				if (data[pos] != 43 && data[pos] != 45)
				{
					SELRETOR_ADD_ERROR(record, 227);
				}
				pos++;
				if (recordVersion < 11)
				{
					if (!Misc.pfd_svchk_is_num(data, pos, 11))
					{
						SELRETOR_ADD_ERROR(record, 229);
					}
					else if (processing.m_iVerarbDate < 20130101)
					{
						if (periodStart > 20081231 && periodStart <= 20121231 && Misc.CompareBytes(data, 161, data, 425, 12) != 0)
						{
							SELRETOR_ADD_ERROR(record, 231);
						}
					}
					else if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) == 0 && Misc.CompareBytes(data, 162, Misc.m_bytearray00000000000, 0, 11) != 0 && processing.m_iVerarbDate < 20140101)
					{
						SELRETOR_ADD_ERROR(record, 232);
					}
					else if (periodStart != -1 && periodStart >= 20090101 && Misc.CompareBytes(data, 161, data, 425, 12) != 0)
					{
						SELRETOR_ADD_ERROR(record, 233);
					}
				}
				else if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					SELRETOR_ADD_ERROR(record, 230);
				}
				pos += 11;
				if (data[pos] != 43 && data[pos] != 45)
				{
					SELRETOR_ADD_ERROR(record, 235);
				}
				pos++;
				if (recordVersion < 11)
				{
					if (!Misc.pfd_svchk_is_num(data, pos, 11))
					{
						SELRETOR_ADD_ERROR(record, 237);
					}
					else if (processing.m_iVerarbDate < 20130101)
					{
						if (periodStart > 20081231 && periodStart <= 20121231 && Misc.CompareBytes(data, 329, data, 437, 12) != 0)
						{
							SELRETOR_ADD_ERROR(record, 239);
						}
					}
					else if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) == 0 && Misc.CompareBytes(data, 330, Misc.m_bytearray00000000000, 0, 11) != 0 && processing.m_iVerarbDate < 20140101)
					{
						SELRETOR_ADD_ERROR(record, 240);
					}
					else if (periodStart != -1 && periodStart >= 20090101 && Misc.CompareBytes(data, 329, data, 437, 12) != 0)
					{
						SELRETOR_ADD_ERROR(record, 241);
					}
				}
				else if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					SELRETOR_ADD_ERROR(record, 238);
				}
				pos += 11;
			}
			else
			{
				// The 32-byte field is checked by pfd_svchk_azvu in the record's charset. The
				// 4-digit field that follows must be zero, and any other value is reported as
				// error 238.
				if (Misc.pfd_svchk_azvu(data, pos, 32, record.m_iCharset) != 0)
				{
					SELRETOR_ADD_ERROR(record, 218);
				}
				pos += 32;
				if (Misc.pfd_svchk_get_int(data, pos, 4) != 0)
				{
					SELRETOR_ADD_ERROR(record, 238);
				}
				pos += 4;
			}
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				SELRETOR_ADD_ERROR(record, 244);
			}
			pos += 30;
			pos += 30;
			pos += 30;
			// The 3 bytes here go through Misc.LookupKennzeichen for the processing date, and a -2
			// result reports 246. Its m_iLength is passed to Misc.CheckPostalCode as the length of
			// those country bytes.
			int countryLength = 3;
			byte[] country = Misc.CopySegment(data, pos, 3, 3);
			Misc.Return_pfd_svchk_ldkz countryResult = Misc.LookupKennzeichen(country, 0, countryLength, processing.m_iVerarbDate);
			if (countryResult.m_iReturn == -2)
			{
				SELRETOR_ADD_ERROR(record, 246);
			}
			pos += 3;
			// The results -1, -2, -3 and -4 map to 249, 250, 251 and 252. Any other result adds
			// nothing.
			switch (Misc.CheckPostalCode(data, pos, 10, country, 0, countryResult.m_iLength, record.m_iCharset, processing.m_iVerarbDate))
			{
			case -1:
				SELRETOR_ADD_ERROR(record, 249);
				break;
			case -3:
				SELRETOR_ADD_ERROR(record, 251);
				break;
			case -4:
				SELRETOR_ADD_ERROR(record, 252);
				break;
			case -2:
				SELRETOR_ADD_ERROR(record, 250);
				break;
			}
			pos += 10;
			if (Misc.pfd_svchk_is_empty(data, pos, 25))
			{
				SELRETOR_ADD_ERROR(record, 254);
			}
			pos += 25;
			pos += 15;
			pos += 15;
			pos += 20;
			// This byte may be a blank, 'S', 'E' or 'X'; a bad one reports 256 before 20140101 and
			// 257 from then on. From 20140101, versions below 12 need 'S' unless periodChar is '0'
			// (86), and from version 11 only 'S' or a blank passes (257). Before 2014, periodFlag
			// 1 with 'X' reports 258.
			if (data[pos] != 32 && data[pos] != 83 && data[pos] != 69 && data[pos] != 88)
			{
				if (processing.m_iVerarbDate < 20140101)
				{
					SELRETOR_ADD_ERROR(record, 256);
				}
				else
				{
					SELRETOR_ADD_ERROR(record, 257);
				}
			}
			else if (processing.m_iVerarbDate >= 20140101)
			{
				if (recordVersion < 12 && data[pos] != 83 && periodChar != 48)
				{
					SELRETOR_ADD_ERROR(record, 86);
				}
				if (recordVersion >= 11 && data[pos] != 83 && data[pos] != 32)
				{
					SELRETOR_ADD_ERROR(record, 257);
				}
			}
			else if (periodFlag == 1 && data[pos] == 88)
			{
				SELRETOR_ADD_ERROR(record, 258);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				SELRETOR_ADD_ERROR(record, 260);
			}
			pos += 4;
			// When the start date is after 20081231, this 4-digit field may not be above 0 (262).
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				SELRETOR_ADD_ERROR(record, 261);
			}
			else if (periodStart != -1 && periodStart > 20081231 && Misc.pfd_svchk_get_int(data, pos, 4) > 0)
			{
				SELRETOR_ADD_ERROR(record, 262);
			}
			pos += 4;
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				SELRETOR_ADD_ERROR(record, 263);
			}
			pos += 4;
			if (data[pos] != 87 && data[pos] != 79)
			{
				SELRETOR_ADD_ERROR(record, 264);
			}
			pos++;
			if (data[pos] != 48 && data[pos] != 49)
			{
				SELRETOR_ADD_ERROR(record, 265);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 3))
			{
				SELRETOR_ADD_ERROR(record, 266);
			}
			pos += 3;
			if (data[pos] != 69)
			{
				SELRETOR_ADD_ERROR(record, 267);
			}
			pos++;
			if (data[pos] != 43 && data[pos] != 45)
			{
				SELRETOR_ADD_ERROR(record, 268);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				SELRETOR_ADD_ERROR(record, 269);
			}
			else if ((periodEnd != -1 && periodEnd > 20030331) || processing.m_iVerarbDate >= 20140101)
			{
				if (receiverNumber != -1)
				{
					// This exemption list is applied to the final amount, which must match the
					// Misc.m_bytearray00000000000 pattern unless the receiver is exempt. An unreadable receiver (-1)
					// skips the check.
					bool exempt = receiverNumber == 98000001 || receiverNumber == 98000006 || receiverNumber == 98094032 || receiverNumber == 98094037 || receiverNumber == 99086875 || ((record.m_iFlags & 4) != 0 && receiverNumber == 99300933);
					if (!exempt && Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
					{
						SELRETOR_ADD_ERROR(record, 270);
					}
				}
			}
			pos += 11;
			// Records of 678 bytes or more have their last 20 bytes skipped unchecked, and every
			// byte past 678 must be blank. The first non-blank ends the check with 51, not the 50
			// used for length faults.
			if (length >= SELRETOR_BW02_V9_LENGTH)
			{
				pos += 20;
				length -= SELRETOR_BW02_V9_LENGTH;
				while (length > 0)
				{
					if (data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(record, 51);
					}
					length--;
					pos++;
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// Adds the value that pfd_svchk_get_bnw_value reads from the 12 bytes starting one before
		/// pos, which is the sign byte, to sum. This happens only while record has no errors and
		/// flag bit 64 is set; otherwise sum comes back unchanged. Each caller reports a
		/// non-numeric field before this call, so such a field is never added.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long ADD_SUM(Misc.ErrorRecord record, byte[] data, int pos, long sum)
		{
			if (record.m_iErrorCount == 0 && (record.m_iFlags & 64) != 0)
			{
				sum += Misc.pfd_svchk_get_bnw_value(data, pos - 1, 12);
			}
			return sum;
		}

		/// <summary>
		/// Entry point for selretor_vosz. A non-null result from pfd_svchk_charset ends the call at
		/// once, with that array as the messages and an error count of 1. Otherwise charset and
		/// flags go into a new error record and the check runs. Any nonzero count is then turned
		/// into message strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Misc.Return_pfd_svchk_vosz pfd_svchk_selretor_vosz(int charset, int flags, byte[] data, string processingDate)
		{
			Misc.Return_pfd_svchk_vosz result = new Misc.Return_pfd_svchk_vosz();
			Misc.ErrorRecord record = new Misc.ErrorRecord();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, PFD_SVCHK_SELRETOR_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			record.m_iCharset = charset;
			record.m_iFlags = flags;
			try
			{
				// Error collection can end early by throwing PfdMaxErrorException. The catch
				// below turns that into a count of 9, which is the same value the inner checks
				// return when they stop.
				result.m_iErrorCount = selretor_vosz(record, result, data, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, SelretorError.ErrorMessages, PFD_SVCHK_SELRETOR_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Entry point for selretor_ncsz. voszData becomes the header and may be null, which skips
		/// the header comparisons. A recordCount of 0 skips the count comparison.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_selretor_ncsz(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate, int recordCount, double totalAmount)
		{
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			Misc.ErrorRecord record = new Misc.ErrorRecord();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, PFD_SVCHK_SELRETOR_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			record.m_iCharset = charset;
			record.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = selretor_ncsz(record, result, data, voszData, recordCount, totalAmount, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, SelretorError.ErrorMessages, PFD_SVCHK_SELRETOR_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Entry point for selretor_dsko, set up like the other wrappers. result.m_iDataLength can
		/// come back larger than 415 when sub-records followed the record.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_selretor_dsko(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord record = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, PFD_SVCHK_SELRETOR_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			record.m_iCharset = charset;
			record.m_iFlags = flags;
			try
			{
				// vfmm is the procedure code from the preceding header record. Only 48 passes the
				// procedure check inside selretor_dsko.
				result.m_iErrorCount = selretor_dsko(record, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, SelretorError.ErrorMessages, PFD_SVCHK_SELRETOR_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Entry point for the Misc.m_bytearrayBW02 check. The processing date decides the layout
		/// inside selretor_bw02, and only the older layout sets result.m_dSum.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Misc.Return_pfd_svchk_bnw pfd_svchk_selretor_bw02(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord record = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_bnw result = new Misc.Return_pfd_svchk_bnw();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayBW02, PFD_SVCHK_SELRETOR_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			record.m_iCharset = charset;
			record.m_iFlags = flags;
			try
			{
				// vfmm is the procedure code. With the newer layout, a value of 48 forbids any
				// correction code other than 0.
				result.m_iErrorCount = selretor_bw02(record, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(record, SelretorError.ErrorMessages, PFD_SVCHK_SELRETOR_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// These are nominal and minimum lengths per layout. A length below nominal is accepted
		/// only under flag bit 1 and down to the minimum. A length above nominal is accepted only
		/// under flag bit 2, with blank padding. The v6 layouts have no minimum.
		/// </summary>
		public const int SELRETOR_VOSZ_V5_LENGTH = 550;

		public const int SELRETOR_VOSZ_V5_MIN_LENGTH = 549;

		/// <summary>
		/// The v6 length is shorter than the v5 one, so any record of 105 bytes or more dated from
		/// 20120101 goes to the v6 check.
		/// </summary>
		public const int SELRETOR_VOSZ_V6_LENGTH = 105;

		public const int SELRETOR_DSKO_LENGTH = 415;

		public const int SELRETOR_DSKO_MIN_LENGTH = 412;

		/// <summary>
		/// 341 is the overall short limit in selretor_dsko, which leaves at least one byte at
		/// offset 340. The 412 limit applies only to record versions below 4.
		/// </summary>
		public const int SELRETOR_DSKO_MIN_LENGTH_V2 = 341;

		public const int SELRETOR_NCSZ_V5_LENGTH = 550;

		public const int SELRETOR_NCSZ_V5_MIN_LENGTH = 549;

		public const int SELRETOR_NCSZ_V6_LENGTH = 63;

		public const int SELRETOR_BW02_V8_LENGTH = 582;

		public const int SELRETOR_BW02_V8_MIN_LENGTH = 561;

		public const int SELRETOR_BW02_V9_LENGTH = 678;

		public const int SELRETOR_BW02_V9_MIN_LENGTH = 658;

		/// <summary>
		/// Under flag bit 1, a sub-record of at least 11 bytes is accepted; only its first 4 bytes
		/// are checked.
		/// </summary>
		public const int SELRETOR_DBFE_MIN_LENGTH = 11;

		/// <summary>
		/// This value is also the width argument passed to pfd_svchk_charset and
		/// pfd_svchk_write_error.
		/// </summary>
		public const int PFD_SVCHK_SELRETOR_DBFE_LENGTH = 76;

		public const int PFD_SVCHK_SELRETOR_DSKO_FEKZ_POS = 62;

		public const int PFD_SVCHK_SELRETOR_DSKO_FEAN_POS = 63;
	}
}
