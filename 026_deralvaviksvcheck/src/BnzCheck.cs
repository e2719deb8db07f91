/*
 * Validates fixed-width byte records of four kinds, each starting with its own four-byte marker:
 * VOSZ, NCSZ, DSKO with optional appended DBFE blocks, and BW03. Each public wrapper creates a
 * fresh ErrorRecord, stores the charset and flags in it, and calls the older-layout validator.
 * That validator forwards to the newer layout when the processing date, and for some kinds the
 * length, call for it. Validators walk the record with a running offset and collect error codes
 * through BNZ_ADD_ERROR; they return early only for length, version or trailing-byte problems. The
 * 49 bytes a VOSZ check copies into its result are what the NCSZ, DSKO and BW03 checks compare
 * against when given voszData, and flag bits 1, 2, 4 and 64 relax length rules, allow trailing
 * spaces, switch number checks and enable amount cross-sums.
 */
namespace de.ralvavik.svcheck {
	public class BnzCheck : java.lang.Object {
		/// <summary>
		/// Checks a VOSZ record against the 550-byte layout and returns the error count. It hands
		/// over to ValidateVoszV6 instead when the record has at least 105 bytes and the processing
		/// date has reached the cut-over. Along the way it sets result.m_iVFMM and copies the 49
		/// bytes after the marker into result.m_bytearrayVoszData.
		/// </summary>
		internal static int ValidateVoszV5(Misc.ErrorRecord state, Misc.Return_pfd_svchk_vosz result, byte[] data, string processingDate)
		{
			// Reset first, so an early return for a bad length leaves VFMM at 0 rather than
			// whatever the result object held.
			result.m_iVFMM = 0;
			// The parsed processing date drives every date window below. When it is -1, the checks
			// guarded by != -1 are skipped, and every >= threshold comparison is false.
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			int length = data.Length;
			// Forwarding needs both conditions. With an unparsed (-1) or earlier date, even a
			// 105-byte record is judged against the 550-byte layout and fails the length test.
			if (length >= 105 && processing.m_iVerarbDate >= 20120101)
			{
				return ValidateVoszV6(state, result, data, processingDate);
			}
			// Length rules: exactly 550 passes; 549 passes only with flag 1; more than 550 passes
			// only with flag 2, and then every extra byte must be a space. m_iDataLength reports
			// the expected 550 whenever the length differs, even if the record is then accepted.
			if (length != 550)
			{
				result.m_iDataLength = 550;
				// Worked case: 549 bytes with flags 0 gives true && (true || false) and fails.
				// With flags 1 the inner test becomes false || false, so the record passes.
				if ((length < 550 && ((state.m_iFlags & 1) == 0 || length < 549)) || (length > 550 && (state.m_iFlags & 2) == 0))
				{
					return Misc.pfd_svchk_add_error(state, 13);
				}
			}
			// Field offsets from here: 4 a five-byte marker; 9 and 24 two eight-character numbers,
			// each followed by seven blanks; 39 an eight-digit date; 47 six digits; 53 forty-one
			// unchecked bytes; 94 a 453-byte blank area; 547 a two-digit version; 549 one optional
			// byte.
			if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 0);
			}
			pos += 4;
			// This layout accepts only the BWBNV marker, so m_iVFMM ends as 49 or stays 0.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWBNV, 0, 5) == 0)
			{
				result.m_iVFMM = 49;
			}
			else
			{
				BnzCheck.BNZ_ADD_ERROR(state, 1);
			}
			// The copy spans offsets 4 to 52: 5 + 15 + 15 + 8 + 6 = 49 bytes. The NCSZ validators
			// compare their fields against it at copy offsets 0, 5, 20, 35 and 43. It is taken
			// even when the marker or later fields are wrong.
			result.m_bytearrayVoszData = new byte[49];
			for (int j = 0; j < 49; j++)
			{
				result.m_bytearrayVoszData[j] = data[pos + j];
			}
			pos += 5;
			// A -1 from pfd_svchk_get_int is treated as unusable and reported under the same code
			// as a number that fails pfd_svchk_betrnr.
			int betrnr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrnr == -1 || Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 2);
			}
			pos += 8;
			// The seven bytes after each number must be blank. A bad byte there is reported under
			// the same code as the number itself.
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 2);
			}
			pos += 7;
			betrnr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrnr == -1 || Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 3);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 3);
			}
			pos += 7;
			// The date is parsed only once all eight bytes are digits. Code 5 covers non-digits;
			// code 6 covers an impossible date or one outside the window.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 5);
			}
			else
			{
				int sentDate = Misc.pfd_svchk_get_date(data, pos, 2);
				if (sentDate == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 6);
				}
				else
				{
					if (processing.m_iVerarbDate != -1)
					{
						// Window: the date may not lie after the processing date, nor before the
						// processing date minus six months as computed by pfd_svchk_sub_6months.
						if (sentDate > processing.m_iVerarbDate || sentDate < Misc.pfd_svchk_sub_6months(processing.m_iVerarbDate))
						{
							BnzCheck.BNZ_ADD_ERROR(state, 6);
						}
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 6))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 7);
			}
			pos += 6;
			// These 41 bytes are stepped over without any check.
			pos += 41;
			if (!Misc.pfd_svchk_is_empty(data, pos, 453))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 9);
			}
			pos += 453;
			// Version bytes 48 and 53 are the ASCII digits '0' and '5'. Any other version, or a
			// processing date at or past the cut-over, gets code 11.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 10);
			}
			else
			{
				if ((sbyte)data[pos] != 48 || (sbyte)data[pos + 1] != 53 || processing.m_iVerarbDate >= 20120101)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 11);
				}
			}
			pos += 2;
			// Offset 549 exists only when the record has at least 550 bytes, so a 549-byte record
			// accepted under flag 1 skips this byte. 'E' (69) and space (32) are accepted here.
			if (length > 549)
			{
				if ((sbyte)data[pos] != 69 && (sbyte)data[pos] != 32)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 12);
				}
				pos++;
				// Reachable only with flag 2 set. Every byte past offset 550 must be a space, and
				// the first other byte ends validation with code 13.
				if (length > 550)
				{
					int remaining = length - 550;
					while (remaining > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return Misc.pfd_svchk_add_error(state, 13);
						}
						remaining--;
						pos++;
					}
				}
			}
			// The count includes every error added by BNZ_ADD_ERROR along the way; CheckVosz
			// stores it as result.m_iErrorCount.
			return state.m_iErrorCount;
		}
		/// <summary>
		/// Checks the 105-byte VOSZ layout. Unlike V5, it has no short-record allowance: anything
		/// under 105 bytes fails, and longer records need flag 2 plus trailing spaces. It also
		/// accepts the KVTZS marker, which sets VFMM to 60 and swaps the rules for the two numbers
		/// that follow.
		/// </summary>
		internal static int ValidateVoszV6(Misc.ErrorRecord state, Misc.Return_pfd_svchk_vosz result, byte[] data, string processingDate)
		{
			result.m_iVFMM = 0;
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			int length = data.Length;
			if (length != 105)
			{
				result.m_iDataLength = 105;
				if (length < 105)
				{
					return Misc.pfd_svchk_add_error(state, 13);
				}
				if ((state.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(state, 13);
				}
			}
			// Offsets: 4 a five-byte marker; 9 and 24 numbers of eight characters plus seven
			// blanks; 39 a date; 47 six digits; 53 fifty unchecked bytes; 103 a two-digit version;
			// then optional spaces.
			if (Misc.CompareBytes(data, pos, Misc.VoszTable, 0, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 0);
			}
			pos += 4;
			int vfmm;
			// VFMM is 49 for BWBNV, 60 for KVTZS and 0 for anything else. The value decides which
			// checks each of the two numbers gets.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWBNV, 0, 5) == 0)
			{
				vfmm = 49;
			}
			else
			{
				if (Misc.CompareBytes(data, pos, Misc.m_bytearrayKVTZS, 0, 5) == 0)
				{
					vfmm = 60;
				}
				else
				{
					vfmm = 0;
					BnzCheck.BNZ_ADD_ERROR(state, 1);
				}
			}
			result.m_iVFMM = vfmm;
			// Same 49-byte copy as in V5, so the NCSZ comparisons use identical offsets whichever
			// VOSZ layout produced it.
			result.m_bytearrayVoszData = new byte[49];
			for (int j = 0; j < 49; j++)
			{
				result.m_bytearrayVoszData[j] = data[pos + j];
			}
			pos += 5;
			// pfd_svchk_get_bbnr takes the place of V5's pfd_svchk_get_int here. A -1 result is
			// reported without further checks on the number.
			int betrnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrnr == -1)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 2);
			}
			else
			{
				if (vfmm == 49)
				{
					// A number whose first byte is 'A' (65) goes through pfd_svchk_special_betrnr
					// instead of pfd_svchk_betrnr. This applies only once the processing date
					// reaches that threshold; before it, every number gets the normal check.
					if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
					{
						if (Misc.pfd_svchk_special_betrnr(betrnr, 0) != 0)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 2);
						}
					}
					else
					{
						if (Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 2);
						}
					}
					// Flag 4 adds a separate test: under VFMM 49 the first number must also pass
					// pfd_svchk_is_evpt_bbnr. One number can therefore collect code 2 twice.
					if ((state.m_iFlags & 4) != 0 && !Misc.pfd_svchk_is_evpt_bbnr(betrnr))
					{
						BnzCheck.BNZ_ADD_ERROR(state, 2);
					}
				}
				else
				{
					// Under VFMM 60 only pfd_svchk_is_anl17bbnr is applied to the first number;
					// the betrnr checks above are not. Under VFMM 0 the number gets no check
					// beyond being readable.
					if (vfmm == 60 && !Misc.pfd_svchk_is_anl17bbnr(betrnr, processing.m_iVerarbDate, state.m_iFlags))
					{
						BnzCheck.BNZ_ADD_ERROR(state, 2);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 2);
			}
			pos += 7;
			betrnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrnr == -1)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 3);
			}
			else
			{
				if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(betrnr, 0) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 3);
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 3);
					}
				}
				// The second number's rules mirror the first's with the VFMM roles swapped. With
				// flag 4 it must be one of two fixed values under 49, or pass
				// pfd_svchk_is_evpt_bbnr under 60. Without flag 4, VFMM 49 requires
				// pfd_svchk_is_anl17bbnr.
				if ((state.m_iFlags & 4) != 0)
				{
					if (vfmm == 49)
					{
						if (betrnr != 99300222 && betrnr != 99300001)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 4);
						}
					}
					else
					{
						if (vfmm == 60 && !Misc.pfd_svchk_is_evpt_bbnr(betrnr))
						{
							BnzCheck.BNZ_ADD_ERROR(state, 4);
						}
					}
				}
				else
				{
					if (vfmm == 49 && !Misc.pfd_svchk_is_anl17bbnr(betrnr, processing.m_iVerarbDate, state.m_iFlags))
					{
						BnzCheck.BNZ_ADD_ERROR(state, 4);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 3);
			}
			pos += 7;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 5);
			}
			else
			{
				// The date is read with 1 as the last argument where V5 passes 2; the window test
				// that follows is the same.
				int sentDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (sentDate == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 6);
				}
				else
				{
					if (processing.m_iVerarbDate != -1)
					{
						if (sentDate > processing.m_iVerarbDate || sentDate < Misc.pfd_svchk_sub_6months(processing.m_iVerarbDate))
						{
							BnzCheck.BNZ_ADD_ERROR(state, 6);
						}
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 6))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 7);
			}
			pos += 6;
			// Fifty bytes are stepped over unchecked, bringing pos to 103 for the version.
			pos += 50;
			// From here on, problems end validation at once instead of being collected, so a
			// record with a bad version skips the trailing-byte check.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				return Misc.pfd_svchk_add_error(state, 10);
			}
			// Accepted: version 1 once the processing date reaches its start threshold, and
			// version 6 up to its end threshold; every other value gets code 11. With an unparsed
			// date (-1), version 1 is rejected and version 6 passes.
			int version = Misc.pfd_svchk_get_int(data, pos, 2);
			if (version != 1)
			{
				if (version == 6)
				{
					if (processing.m_iVerarbDate > 20170331)
					{
						return Misc.pfd_svchk_add_error(state, 11);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(state, 11);
				}
			}
			else
			{
				if (processing.m_iVerarbDate < 20160101)
				{
					return Misc.pfd_svchk_add_error(state, 11);
				}
			}
			pos += 2;
			// Bytes past 105 can only be present with flag 2, because the length test returned
			// otherwise. Each must be a space, or validation ends with code 13.
			if (length > 105)
			{
				int remaining = length - 105;
				while (remaining > 0)
				{
					if ((sbyte)data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(state, 13);
					}
					remaining--;
					pos++;
				}
			}
			return state.m_iErrorCount;
		}
		/// <summary>
		/// This adds the code to the error record and discards the result, so a caller cannot see a
		/// limit reached here. The limit surfaces as PfdMaxErrorException, which the public
		/// wrappers catch.
		/// </summary>
		internal static void BNZ_ADD_ERROR(Misc.ErrorRecord state, int code)
		{
			Misc.pfd_svchk_add_error(state, code);
		}
		/// <summary>
		/// Checks an NCSZ record against the 550-byte layout. Its front part is compared with the
		/// 49 VOSZ bytes when voszData is given, its count with recordCount and its amount with
		/// totalAmount. Records of at least 63 bytes with a processing date at or past the cut-over
		/// go to ValidateNcszV6, which has no amount field, so totalAmount is not passed on.
		/// </summary>
		internal static int ValidateNcszV5(Misc.ErrorRecord state, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] voszData, int recordCount, double totalAmount, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int length = data.Length;
			if (length >= 63 && processing.m_iVerarbDate >= 20120101)
			{
				return ValidateNcszV6(state, result, data, voszData, recordCount, processingDate);
			}
			int pos = 0;
			length = data.Length;
			// Same length rules as the V5 VOSZ check: exactly 550, 549 with flag 1, or longer with
			// flag 2 and trailing spaces. Failures use code 278.
			if (length != 550)
			{
				result.m_iDataLength = 550;
				if ((length < 550 && ((state.m_iFlags & 1) == 0 || length < 549)) || (length > 550 && (state.m_iFlags & 2) == 0))
				{
					return Misc.pfd_svchk_add_error(state, 278);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 257);
			}
			pos += 4;
			// With voszData, each field must equal the matching VOSZ bytes: copy offsets 0, 5, 20,
			// 35 and 43 against record offsets 4, 9, 24, 39 and 47. The last two fields are also
			// tested as digits, so one field can report both a mismatch and a non-digit.
			if (voszData != null)
			{
				if (Misc.CompareBytes(voszData, 0, data, pos, 5) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 258);
				}
				pos += 5;
				if (Misc.CompareBytes(voszData, 5, data, pos, 15) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 259);
				}
				pos += 15;
				if (Misc.CompareBytes(voszData, 20, data, pos, 15) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 260);
				}
				pos += 15;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 262);
				}
				if (Misc.CompareBytes(voszData, 35, data, pos, 8) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 261);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 264);
				}
				if (Misc.CompareBytes(voszData, 43, data, pos, 6) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 263);
				}
				pos += 6;
			}
			else
			{
				// Without voszData, the first three fields are skipped unchecked and only the
				// digit tests on the last two remain.
				pos += 5;
				pos += 15;
				pos += 15;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 262);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 264);
				}
				pos += 6;
			}
			// A recordCount of 0 from the caller turns the comparison off. A -1 from reading the
			// field is reported as code 266 instead.
			int count = Misc.pfd_svchk_get_int(data, pos, 8);
			if (count == -1)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 266);
			}
			else
			{
				if (recordCount != 0 && count != recordCount)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 265);
				}
			}
			pos += 8;
			// The sign byte must be '-' (45) or '+' (43). The amount check below reads it back
			// from pos - 1.
			if ((sbyte)data[pos] != 45 && (sbyte)data[pos] != 43)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 267);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 13))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 270);
			}
			else
			{
				// The caller's total is negated when the sign is '-', so a matching record holds
				// only the magnitude. A caller total of -x with sign '-' becomes x and is compared
				// with the record's unsigned amount. The same record with sign '+' leaves -x,
				// which fails the < 0 test. Both sides pass through pfd_svchk_rnd254 before the
				// equality test.
				if ((sbyte)data[pos - 1] == 45)
				{
					totalAmount *= -1.0;
				}
				totalAmount = Misc.pfd_svchk_rnd254(totalAmount);
				if (totalAmount < 0.0 || Misc.pfd_svchk_rnd254(Misc.pfd_svchk_get_double(data, pos, 13, 2)) != totalAmount)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 271);
				}
			}
			pos += 13;
			// 472 blank bytes take pos from 75 to 547, where the two-digit version sits.
			if (!Misc.pfd_svchk_is_empty(data, pos, 472))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 274);
			}
			pos += 472;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 276);
			}
			else
			{
				if ((sbyte)data[pos] != 48 || (sbyte)data[pos + 1] != 53 || processing.m_iVerarbDate >= 20120101)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 275);
				}
			}
			pos += 2;
			// Offset 549 is read only for records of at least 550 bytes, where 'E' or space is
			// accepted. Any excess after it must be spaces.
			if (length > 549)
			{
				if ((sbyte)data[pos] != 69 && (sbyte)data[pos] != 32)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 277);
				}
				pos++;
				if (length > 550)
				{
					int remaining = length - 550;
					while (remaining > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return Misc.pfd_svchk_add_error(state, 278);
						}
						remaining--;
						pos++;
					}
				}
			}
			return state.m_iErrorCount;
		}
		/// <summary>
		/// Checks the 63-byte NCSZ layout: the same 53-byte front part as V5, then an eight-digit
		/// count at 53 and a two-digit version at 61. Unlike ValidateVoszV6, a bad version is
		/// collected as code 269 rather than ending validation.
		/// </summary>
		internal static int ValidateNcszV6(Misc.ErrorRecord state, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, byte[] voszData, int recordCount, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			int length = data.Length;
			if (length != 63)
			{
				result.m_iDataLength = 63;
				if (length < 63)
				{
					return Misc.pfd_svchk_add_error(state, 278);
				}
				if ((state.m_iFlags & 2) == 0)
				{
					return Misc.pfd_svchk_add_error(state, 278);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayNCSZ, 0, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 257);
			}
			pos += 4;
			if (voszData != null)
			{
				if (Misc.CompareBytes(voszData, 0, data, pos, 5) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 258);
				}
				pos += 5;
				if (Misc.CompareBytes(voszData, 5, data, pos, 15) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 259);
				}
				pos += 15;
				if (Misc.CompareBytes(voszData, 20, data, pos, 15) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 260);
				}
				pos += 15;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 262);
				}
				if (Misc.CompareBytes(voszData, 35, data, pos, 8) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 261);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 264);
				}
				if (Misc.CompareBytes(voszData, 43, data, pos, 6) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 263);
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
					BnzCheck.BNZ_ADD_ERROR(state, 262);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 6))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 264);
				}
				pos += 6;
			}
			// The count is tested for digits first and only then read, so code 266 here means
			// non-digits. A recordCount of 0 again skips the comparison.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 266);
			}
			else
			{
				int count = Misc.pfd_svchk_get_int(data, pos, 8);
				if (recordCount != 0 && count != recordCount)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 265);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 273);
			}
			else
			{
				// Version rules match ValidateVoszV6: 1 from its start threshold, 6 up to its end
				// threshold.
				int version = Misc.pfd_svchk_get_int(data, pos, 2);
				if (version != 1)
				{
					if (version == 6)
					{
						if (processing.m_iVerarbDate > 20170331)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 269);
						}
					}
					else
					{
						BnzCheck.BNZ_ADD_ERROR(state, 269);
					}
				}
				else
				{
					if (processing.m_iVerarbDate < 20160101)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 269);
					}
				}
			}
			pos += 2;
			// Longer records reach here only with flag 2, and the excess must be spaces.
			if (length > 63)
			{
				int remaining = length - 63;
				while (remaining > 0)
				{
					if ((sbyte)data[pos] != 32)
					{
						return Misc.pfd_svchk_add_error(state, 278);
					}
					remaining--;
					pos++;
				}
			}
			return state.m_iErrorCount;
		}
		/// <summary>
		/// Checks a DSKO record of up to 415 fixed bytes, then any DBFE blocks it announces, and
		/// returns the error count, or 9 when bnz_dbfe does. vfmm comes from the caller and must be
		/// 49. When voszData is given, a comparison with the VOSZ copy replaces the checks on the
		/// first number. The two-digit version at offset 39 selects the layout: below 4 needs at
		/// least 412 bytes with flag bytes at 410 and 411, while 4 needs those bytes blank.
		/// </summary>
		internal static int bnz_dsko(Misc.ErrorRecord state, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int version = 0;
			// Both start at the full length. rest tracks how much is left for the padded reads
			// near the end, while remaining is later reduced by 415 to count the bytes after the
			// fixed part.
			int remaining = data.Length;
			int rest = data.Length;
			int pos = 0;
			if (rest != 415)
			{
				result.m_iDataLength = 415;
				// A record shorter than 341 bytes always fails here. Otherwise, only when flag 2
				// is clear can a length other than 415 fail. In that case, a short record between
				// 341 and 414 bytes is still allowed under flag 1. With flag 2 set, any length of
				// at least 341 passes this test, and short records are caught later by the
				// version check and by padded reads.
				if (rest < 341 || ((rest >= 415 || (state.m_iFlags & 1) == 0) && (state.m_iFlags & 2) == 0))
				{
					return Misc.pfd_svchk_add_error(state, 39);
				}
			}
			// The marker and vfmm are tested independently. A wrong vfmm adds code 14, but the
			// rules below still branch on 49 and 60.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSKO, 0, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 40);
			}
			if (vfmm != 49)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 14);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWBNV, 0, 5) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 41);
			}
			pos += 5;
			// With voszData, the 15 bytes at offset 9 must equal VOSZ copy bytes 5 to 19.
			// Otherwise the number there is validated on its own: it must be readable and pass the
			// 'A'-prefix or normal betrnr check. With flag 4 it must also pass
			// pfd_svchk_is_evpt_bbnr under VFMM 49, or be one of two fixed values under 60.
			if (voszData != null)
			{
				if (Misc.CompareBytes(voszData, 5, data, pos, 15) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 42);
				}
				pos += 15;
			}
			else
			{
				int senderBetrnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
				if (senderBetrnr == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 42);
				}
				else
				{
					if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
					{
						if (Misc.pfd_svchk_special_betrnr(senderBetrnr, 0) != 0)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 42);
						}
					}
					else
					{
						if (Misc.pfd_svchk_betrnr(senderBetrnr, 1L, processing.m_iVerarbDate) != 0)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 42);
						}
					}
					if ((state.m_iFlags & 4) != 0)
					{
						if (vfmm == 49)
						{
							if (!Misc.pfd_svchk_is_evpt_bbnr(senderBetrnr))
							{
								BnzCheck.BNZ_ADD_ERROR(state, 42);
							}
						}
						else
						{
							if (vfmm == 60 && senderBetrnr != 99300001 && senderBetrnr != 99300222)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 42);
							}
						}
					}
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_empty(data, pos, 7))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 42);
				}
				pos += 7;
			}
			// The number at offset 24 gets the same checks as the second VOSZ number under flag 4.
			// Without flag 4 it has no VFMM-specific test here.
			int betrnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrnr == -1)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 43);
			}
			else
			{
				if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(betrnr, 0) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 43);
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 43);
					}
				}
				if ((state.m_iFlags & 4) != 0)
				{
					if (vfmm == 49)
					{
						if (betrnr != 99300001 && betrnr != 99300222)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 43);
						}
					}
					else
					{
						if (vfmm == 60 && !Misc.pfd_svchk_is_evpt_bbnr(betrnr))
						{
							BnzCheck.BNZ_ADD_ERROR(state, 43);
						}
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 43);
			}
			pos += 7;
			// Version 4 is accepted from one processing-date threshold on, and version 2 only up
			// to another. A non-digit field leaves version at 0; any other value is kept as read
			// and reported as code 16.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 15);
			}
			else
			{
				version = Misc.pfd_svchk_get_int(data, pos, 2);
				if (version == 4)
				{
					if (processing.m_iVerarbDate < 20160101)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 16);
					}
				}
				else
				{
					if (version == 2)
					{
						if (processing.m_iVerarbDate > 20160331)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 16);
						}
					}
					else
					{
						BnzCheck.BNZ_ADD_ERROR(state, 16);
					}
				}
			}
			pos += 2;
			// A version below 4, including the 0 left by a non-digit field, needs the full
			// 412-byte layout with flag bytes; a shorter record stops here with code 39. For
			// example, a 380-byte record passes the first length test with flag 1, but continues
			// only if its version field reads 4 or more.
			if (version < 4 && rest < 412)
			{
				return Misc.pfd_svchk_add_error(state, 39);
			}
			int createdDate;
			// The 20-byte block at offset 41 is an eight-digit date, a six-digit time and six more
			// bytes. Date and time are read only when all 20 are digits; otherwise pos jumps over
			// the whole block.
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 17);
				pos += 20;
			}
			else
			{
				createdDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (createdDate == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 18);
				}
				else
				{
					// The creation date may not lie after the processing date, and on the same day
					// the time may not lie after the processing time. Both tests need the
					// processing values to differ from -1.
					if (processing.m_iVerarbDate != -1 && createdDate > processing.m_iVerarbDate)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 19);
					}
				}
				pos += 8;
				int createdTime = Misc.pfd_svchk_get_time(data, pos);
				if (createdTime == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 20);
				}
				else
				{
					if (processing.m_iVerarbDate != -1 && processing.m_iVerarbTime != -1 && createdDate == processing.m_iVerarbDate && createdTime > processing.m_iVerarbTime)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 19);
					}
				}
				pos += 6;
				pos += 6;
			}
			int errorFlag;
			// The flag at offset 61 is a single digit. Before the first cut-over it must be 0;
			// afterwards it may be non-zero only when VFMM is not 49. A non-digit counts as 0, so
			// no DBFE blocks are expected.
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				errorFlag = 0;
				BnzCheck.BNZ_ADD_ERROR(state, 21);
			}
			else
			{
				errorFlag = (sbyte)data[pos] - 48;
				if (processing.m_iVerarbDate < 20120101)
				{
					if (errorFlag != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 22);
					}
				}
				else
				{
					if (errorFlag != 0 && vfmm == 49)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 22);
					}
				}
			}
			pos++;
			int errorCount;
			// The digit at offset 62 sets how many DBFE blocks the loop below reads. It must be 0
			// when the flag is 0, and at least 1 when the flag is set.
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				errorCount = 0;
				BnzCheck.BNZ_ADD_ERROR(state, 23);
			}
			else
			{
				errorCount = (sbyte)data[pos] - 48;
				if (errorFlag == 0)
				{
					if (errorCount != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 24);
					}
				}
				else
				{
					if (errorCount == 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 44);
					}
				}
			}
			pos++;
			// A third number at offset 63 gets the 'A'-prefix rule again and is followed by seven
			// blanks.
			betrnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrnr == -1)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 46);
			}
			else
			{
				if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(betrnr, 0) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 46);
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 46);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 46);
			}
			pos += 7;
			// Fifteen bytes (7 plus 8) are stepped over unchecked, bringing pos to 93.
			pos += 7;
			pos += 8;
			// From 93, some fields must be non-blank and others are skipped. Required: 30 bytes at
			// 93, 10 at 183, 34 at 193, 30 at 270 and 20 at 300. Skipped: 60 bytes at 123, 42 at
			// 227 and 20 at 320. The single byte at 269 must be 'M' or 'W'.
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 25);
			}
			pos += 30;
			pos += 30;
			pos += 30;
			if (Misc.pfd_svchk_is_empty(data, pos, 10))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 26);
			}
			pos += 10;
			if (Misc.pfd_svchk_is_empty(data, pos, 34))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 27);
			}
			pos += 34;
			pos += 33;
			pos += 9;
			if ((sbyte)data[pos] != 77 && (sbyte)data[pos] != 87)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 28);
			}
			pos++;
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 29);
			}
			pos += 30;
			if (Misc.pfd_svchk_is_empty(data, pos, 20))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 30);
			}
			pos += 20;
			pos += 20;
			// pos is now 340, so rest becomes the number of bytes from here to the end. A record
			// of 341 to 409 bytes cannot hold the whole 70-byte field, so the field is then
			// checked from a 70-wide segment CopySegment builds from the rest bytes left, rather
			// than read directly from data.
			rest -= 340;
			byte[] padded;
			if (rest < 70)
			{
				padded = Misc.CopySegment(data, pos, rest, 70);
			}
			else
			{
				padded = null;
			}
			// Results -1, -2 and -3 from pfd_svchk_email map to codes 31, 32 and 33; any other
			// result adds nothing.
			switch (Misc.pfd_svchk_email((padded != null) ? padded : data, (padded != null) ? 0 : pos, 70, state.m_iCharset))
			{
			case -1:
				BnzCheck.BNZ_ADD_ERROR(state, 31);
				break;
			case -2:
				BnzCheck.BNZ_ADD_ERROR(state, 32);
				break;
			case -3:
				BnzCheck.BNZ_ADD_ERROR(state, 33);
				break;
			}
			pos += 70;
			rest -= 70;
			// Versions below 4 have two one-byte flags at 410 and 411. The first must be 'J' or
			// 'N'. The second is limited to 'J', 'K', 'N' or 'P' after the first cut-over and to
			// 'N' or 'P' before it, and 'N' is refused once the processing date reaches a later
			// threshold.
			if (version < 4)
			{
				if (rest < 1)
				{
					padded = Misc.CopySegment(data, pos, rest, 1);
				}
				else
				{
					padded = null;
				}
				if ((((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) != 74) && (((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) != 78))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 34);
				}
				pos++;
				rest--;
				if (rest < 1)
				{
					padded = Misc.CopySegment(data, pos, rest, 1);
				}
				else
				{
					padded = null;
				}
				if ((((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) != 74) && (((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) != 75) && (((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) != 78) && (((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) != 80) && processing.m_iVerarbDate >= 20120101)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 35);
				}
				if ((((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) != 78) && (((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) != 80) && processing.m_iVerarbDate < 20120101)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 37);
				}
				if ((((padded != null) ? ((sbyte)padded[0]) : ((sbyte)data[pos])) == 78) && processing.m_iVerarbDate >= 20130101)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 36);
				}
				pos++;
				rest--;
			}
			else
			{
				// Version 4 and above keep these two bytes blank. A short record is checked
				// through a padded segment, as with the e-mail field.
				if (rest < 2)
				{
					padded = Misc.CopySegment(data, pos, rest, 2);
				}
				else
				{
					padded = null;
				}
				if (!Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 2))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 38);
				}
				pos += 2;
				rest -= 2;
			}
			// The last three fixed bytes, 412 to 414, must be blank for every version.
			if (rest < 3)
			{
				padded = Misc.CopySegment(data, pos, rest, 3);
			}
			else
			{
				padded = null;
			}
			if (!Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 3))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 38);
			}
			// remaining now counts bytes past the 415-byte fixed part. It is negative for a short
			// record, which is acceptable only when no DBFE blocks are announced. Appended blocks
			// make the record longer than 415, which the length test at the top lets through only
			// with flag 2.
			remaining -= 415;
			pos += 3;
			if (remaining > 0)
			{
				// Each announced block must start at pos with the DBFE marker; a 0 from
				// pfd_svchk_isdb ends validation with code 39. The block is then checked by
				// bnz_dbfe and consumes 76 bytes. For example, a count of 2 reads blocks at 415
				// and 491, and m_iDataLength ends at 415 + 2 × 76 = 567.
				if (errorFlag > 0)
				{
					while (errorCount > 0)
					{
						if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
						{
							return Misc.pfd_svchk_add_error(state, 39);
						}
						int dbfeResult = BnzCheck.bnz_dbfe(state, data, pos, remaining);
						if (dbfeResult == 9)
						{
							// A 9 from bnz_dbfe is returned as is, bypassing the trailing-byte
							// check.
							return 9;
						}
						pos += 76;
						remaining -= 76;
						result.m_iDataLength += 76;
						errorCount--;
					}
				}
			}
			else
			{
				if (errorFlag > 0)
				{
					return Misc.pfd_svchk_add_error(state, 39);
				}
			}
			// Bytes left after the announced blocks, or after the fixed part when none are
			// announced, are allowed only with flag 2, and all of them must be spaces.
			if (remaining > 0)
			{
				if ((state.m_iFlags & 2) != 0)
				{
					while (remaining > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return Misc.pfd_svchk_add_error(state, 39);
						}
						remaining--;
						pos++;
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(state, 39);
				}
			}
			return state.m_iErrorCount;
		}
		/// <summary>
		/// Checks one appended DBFE block starting at pos; remaining is the number of bytes from
		/// pos to the end of data. A block shorter than 76 bytes is accepted only with flag 1 and
		/// at least 11 bytes. Its first four bytes must then match the DBFE marker. It returns 9
		/// when adding code 256 yields 9, which bnz_dsko treats as a stop signal, and the error
		/// count otherwise.
		/// </summary>
		internal static int bnz_dbfe(Misc.ErrorRecord state, byte[] data, int pos, int remaining)
		{
			if (remaining < 76)
			{
				if ((state.m_iFlags & 1) != 0)
				{
					if (remaining < 11)
					{
						return Misc.pfd_svchk_add_error(state, 255);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(state, 255);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBFE, 0, 4) != 0 && Misc.pfd_svchk_add_error(state, 256) == 9)
			{
				return 9;
			}
			return state.m_iErrorCount;
		}
		/// <summary>
		/// Checks a BW03 record against the 582-byte layout and stores its final signed amount in
		/// result.m_dSum. Any processing date at or past the cut-over sends the record to
		/// ValidateBw03V9 regardless of length, so this layout applies only to earlier or unparsed
		/// dates.
		/// </summary>
		internal static int ValidateBw03V8(Misc.ErrorRecord state, Misc.Return_pfd_svchk_bnw result, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			double sum = 0.0;
			int pos = 0;
			int length = data.Length;
			if (processing.m_iVerarbDate >= 20120101)
			{
				return ValidateBw03V9(state, result, data, vfmm, voszData, processingDate);
			}
			// Lengths from 561 to 581 pass with flag 1, and longer than 582 with flag 2. Bytes
			// from 561 on are read only when the record reaches 582.
			if (length != 582)
			{
				result.m_iDataLength = 582;
				if ((length < 582 && ((state.m_iFlags & 1) == 0 || length < 561)) || (length > 582 && (state.m_iFlags & 2) == 0))
				{
					return Misc.pfd_svchk_add_error(state, 50);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBW03, 0, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 249);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWBNV, 0, 5) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 52);
			}
			pos += 5;
			// Offsets: 9 and 24 numbers with seven blanks each; 39 and 40 one-byte flags of '0' or
			// '1'; 41 a '0' byte; 42 a number checked with 4L instead of 1L; 57 the begin date; 65
			// the end date; then 23 sign-plus-11-digit amounts from 73 to 348.
			int betrnr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrnr == -1 || Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 53);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 53);
			}
			pos += 7;
			betrnr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrnr == -1 || Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 55);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 55);
			}
			pos += 7;
			if ((sbyte)data[pos] != 48 && (sbyte)data[pos] != 49)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 56);
			}
			pos++;
			// The second flag, at offset 40, selects the date rules. With 1, the begin and end
			// years must lie before a fixed year; with 0, neither value may have month and day
			// both zero. A bad byte counts as 0.
			int flag;
			if ((sbyte)data[pos] != 48 && (sbyte)data[pos] != 49)
			{
				flag = 0;
				BnzCheck.BNZ_ADD_ERROR(state, 61);
			}
			else
			{
				flag = (sbyte)data[pos] - 48;
			}
			pos++;
			if ((sbyte)data[pos] != 48)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 67);
			}
			pos++;
			betrnr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrnr == -1 || Misc.pfd_svchk_betrnr(betrnr, 4L, processing.m_iVerarbDate) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 71);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 71);
			}
			pos += 7;
			// Values are eight-digit year-month-day integers: / 10000 isolates the year, and %
			// 10000 == 0 means month and day are both zero. beginDate stays -1 when unreadable,
			// which turns off the tests that compare against it.
			int beginDate;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 75);
				beginDate = -1;
			}
			else
			{
				beginDate = Misc.pfd_svchk_get_gebdat(data, pos, 2);
				if (beginDate == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 77);
				}
				else
				{
					if (flag == 1)
					{
						if (beginDate / 10000 >= 2009)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 79);
						}
					}
					else
					{
						if (beginDate % 10000 == 0)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 77);
						}
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 80);
			}
			else
			{
				int endDate = Misc.pfd_svchk_get_gebdat(data, pos, 2);
				if (endDate == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 84);
				}
				else
				{
					if (flag == 0)
					{
						if (endDate % 10000 == 0)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 84);
						}
					}
					else
					{
						if (beginDate != -1 && endDate / 10000 >= 2009)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 66);
						}
					}
					// An end value with a full month and day must not precede the begin value. An
					// end value with zero month and day is compared by year only.
					if (beginDate != -1)
					{
						if (endDate % 10000 != 0)
						{
							if (endDate < beginDate)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 85);
							}
						}
						else
						{
							if (endDate / 10000 < beginDate / 10000)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 85);
							}
						}
					}
				}
			}
			pos += 8;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 86);
			}
			pos++;
			// Most amounts must read as zero through pfd_svchk_get_int. Only the digits at offsets
			// 74, 110, 254 and 338 just have to be numeric, and the last of these becomes the sum.
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 88);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 91);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 98);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 109);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 111);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 113);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 115);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 117);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 119);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 121);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 123);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 125);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 127);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 129);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 131);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 135);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 137);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 139);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 141);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 143);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 145);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 147);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 149);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 151);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 153);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 155);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 157);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 159);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 161);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 163);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 165);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 167);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 169);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 171);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 173);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 175);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 177);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 179);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 181);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 183);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 185);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 187);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 190);
			}
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 191);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 193);
			}
			else
			{
				// The sign byte just before the digits sets the sign of the stored sum. A field
				// that fails the digit test leaves the sum at 0.
				if ((sbyte)data[pos - 1] == 45)
				{
					sum = Misc.pfd_svchk_get_double(data, pos, 11, 2) * -1.0;
				}
				else
				{
					sum = Misc.pfd_svchk_get_double(data, pos, 11, 2);
				}
			}
			pos += 11;
			// From 349: a required 30-byte field, 63 unchecked bytes, a five-digit value at 442
			// that must be above zero, a required 25-byte field at 447, and 50 unchecked bytes up
			// to 522.
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 195);
			}
			pos += 30;
			pos += 30;
			pos += 30;
			pos += 3;
			if (Misc.pfd_svchk_get_int(data, pos, 5) <= 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 197);
			}
			pos += 5;
			if (Misc.pfd_svchk_is_empty(data, pos, 25))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 199);
			}
			pos += 25;
			pos += 15;
			pos += 15;
			pos += 20;
			// Offset 522 allows space, 'S', 'E' or 'X'. Then come 4 digits, two four-byte zero
			// fields, 'W' or 'O' at 535 and '0' at 536.
			if ((sbyte)data[pos] != 32 && (sbyte)data[pos] != 83 && (sbyte)data[pos] != 69 && (sbyte)data[pos] != 88)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 201);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 204);
			}
			pos += 4;
			if (Misc.pfd_svchk_get_int(data, pos, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 207);
			}
			pos += 4;
			if (Misc.pfd_svchk_get_int(data, pos, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 214);
			}
			pos += 4;
			if ((sbyte)data[pos] != 87 && (sbyte)data[pos] != 79)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 215);
			}
			pos++;
			if ((sbyte)data[pos] != 48)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 217);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 219);
			}
			else
			{
				int periodDate = Misc.pfd_svchk_get_date(data, pos, 2);
				if (periodDate == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 221);
				}
				else
				{
					// The begin year-month (beginDate / 100) may not exceed the year-month of the
					// period date at 537 plus one month.
					int limit = Misc.pfd_svchk_add_1month(periodDate) / 100;
					if (beginDate != -1 && beginDate / 100 > limit)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 78);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 222);
			}
			pos++;
			// The version at 546 must be '0','8'. Then come 'E' at 548 and a signed zero amount
			// ending at 561, the shortest length accepted.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 224);
			}
			else
			{
				if ((sbyte)data[pos] != 48 || (sbyte)data[pos + 1] != 56)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 226);
				}
			}
			pos += 2;
			if ((sbyte)data[pos] != 69)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 227);
			}
			pos++;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 232);
			}
			pos++;
			if (Misc.pfd_svchk_get_int(data, pos, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 234);
			}
			pos += 11;
			// Bytes 561 to 581 are examined only in a full-length record: 20 skipped bytes, then
			// 'E' or space at 581, then any excess as spaces.
			if (length >= 582)
			{
				pos += 20;
				if ((sbyte)data[pos] != 69 && (sbyte)data[pos] != 32)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 238);
				}
				pos++;
				if (length > 582)
				{
					int remaining = length - 582;
					while (remaining > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return Misc.pfd_svchk_add_error(state, 50);
						}
						remaining--;
						pos++;
					}
				}
			}
			// m_dSum is written only when validation reaches this point; the early returns leave
			// it untouched.
			result.m_dSum = sum;
			return state.m_iErrorCount;
		}
		/// <summary>
		/// Checks the 678-byte BW03 layout, gated by a two-digit version at offset 39 whose
		/// accepted values depend on the processing date. With flag 64 it also adds up two groups
		/// of signed amounts through ADD_SUM, and compares each group with the total field that
		/// closes it. Versions below 12 and from 12 on differ in the 36 bytes from offset 413.
		/// </summary>
		internal static int ValidateBw03V9(Misc.ErrorRecord state, Misc.Return_pfd_svchk_bnw result, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			// Accumulators for the two amount groups and their stated totals. They stay 0 unless
			// flag 64 is set and no error has been added yet.
			long sum1 = 0L;
			long total1 = 0L;
			long sum2 = 0L;
			long total2 = 0L;
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			int length = data.Length;
			if (length != 678)
			{
				result.m_iDataLength = 678;
				if ((length < 678 && ((state.m_iFlags & 1) == 0 || length < 658)) || (length > 678 && (state.m_iFlags & 2) == 0))
				{
					return Misc.pfd_svchk_add_error(state, 50);
				}
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBW03, 0, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 249);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayBWBNV, 0, 5) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 250);
			}
			pos += 5;
			// After the number at 9 passes its own check, its eight bytes must also match VOSZ
			// copy bytes 5 to 12 when voszData is given. A number that fails its check skips the
			// comparison.
			int betrnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrnr == -1)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 251);
			}
			else
			{
				if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(betrnr, 0) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 251);
					}
					else
					{
						if (voszData != null && Misc.CompareBytes(data, pos, voszData, 5, 8) != 0)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 54);
						}
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 251);
					}
					else
					{
						if (voszData != null && Misc.CompareBytes(data, pos, voszData, 5, 8) != 0)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 54);
						}
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 53);
			}
			pos += 7;
			betrnr = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (betrnr == -1)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 55);
			}
			else
			{
				if (processing.m_iVerarbDate >= 20180101 && (sbyte)data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(betrnr, 0) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 55);
					}
				}
				else
				{
					if (Misc.pfd_svchk_betrnr(betrnr, 1L, processing.m_iVerarbDate) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 55);
					}
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 55);
			}
			pos += 7;
			// A bad version ends validation at once, and no later field is checked.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				return Misc.pfd_svchk_add_error(state, 57);
			}
			// Versions 9 to 12 are each accepted only inside their own window of processing dates.
			// The code for a rejected version depends on where the processing date falls, and an
			// unknown version is always rejected with 58, 59 or 60. With an unparsed date (-1),
			// only version 9 passes.
			int version = Misc.pfd_svchk_get_int(data, pos, 2);
			if (version == 9)
			{
				if (processing.m_iVerarbDate >= 20140301)
				{
					return Misc.pfd_svchk_add_error(state, 60);
				}
			}
			else
			{
				if (version == 10)
				{
					if (processing.m_iVerarbDate < 20131201)
					{
						return Misc.pfd_svchk_add_error(state, 59);
					}
					if (processing.m_iVerarbDate > 20150228)
					{
						return Misc.pfd_svchk_add_error(state, 59);
					}
				}
				else
				{
					if (version == 11)
					{
						if (processing.m_iVerarbDate < 20141201)
						{
							return Misc.pfd_svchk_add_error(state, 59);
						}
						if (processing.m_iVerarbDate > 20180331)
						{
							return Misc.pfd_svchk_add_error(state, 58);
						}
					}
					else
					{
						if (version == 12)
						{
							if (processing.m_iVerarbDate < 20180101)
							{
								return Misc.pfd_svchk_add_error(state, 59);
							}
						}
						else
						{
							if (processing.m_iVerarbDate >= 20180101)
							{
								return Misc.pfd_svchk_add_error(state, 58);
							}
							if (processing.m_iVerarbDate >= 20150101)
							{
								return Misc.pfd_svchk_add_error(state, 59);
							}
							if (processing.m_iVerarbDate >= 20140101)
							{
								return Misc.pfd_svchk_add_error(state, 60);
							}
							return Misc.pfd_svchk_add_error(state, 59);
						}
					}
				}
			}
			pos += 2;
			int createdDate;
			// createdDate becomes -1 when the 20-byte block is not all digits, which turns off the
			// later three-month test on the begin value.
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 62);
				createdDate = -1;
				pos += 20;
			}
			else
			{
				createdDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (createdDate == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 63);
				}
				else
				{
					if (processing.m_iVerarbDate != -1 && createdDate > processing.m_iVerarbDate)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 64);
					}
				}
				pos += 8;
				int createdTime = Misc.pfd_svchk_get_time(data, pos);
				if (createdTime == -1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 65);
				}
				pos += 6;
				pos += 6;
			}
			// The flag at 61 must be a digit from 0 to 3, and 0 under VFMM 49. A non-digit sets it
			// to -1, which skips both consistency tests on the count at 62.
			int errorFlag;
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 68);
				errorFlag = -1;
			}
			else
			{
				errorFlag = (sbyte)data[pos] - 48;
				if (errorFlag < 0 || errorFlag > 3)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 69);
				}
				else
				{
					if (vfmm == 49 && errorFlag != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 70);
					}
				}
			}
			pos++;
			int errorCount;
			// Unlike bnz_dsko, no blocks are read after this record; the count only has to agree
			// with the flag.
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 72);
			}
			else
			{
				errorCount = (sbyte)data[pos] - 48;
				if (errorFlag == 0 && errorCount != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 73);
				}
				else
				{
					if (errorFlag > 0 && errorCount == 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 252);
					}
				}
			}
			pos++;
			// Forty bytes are stepped over. Then offset 103 must be '0' or '1', and offset 104
			// holds the flag that governs the date rules.
			pos += 20;
			pos += 20;
			if ((sbyte)data[pos] != 48 && (sbyte)data[pos] != 49)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 76);
			}
			pos++;
			// rawFlag keeps the byte as read, for the later test against the byte at 627. From the
			// threshold on, flag is not limited to 0 or 1, and it is only used in the earlier-date
			// branches below.
			int rawFlag = (sbyte)data[pos];
			int flag = (sbyte)data[pos] - 48;
			if (processing.m_iVerarbDate < 20140101)
			{
				if ((sbyte)data[pos] != 48 && (sbyte)data[pos] != 49)
				{
					flag = 0;
					BnzCheck.BNZ_ADD_ERROR(state, 81);
				}
				else
				{
					flag = (sbyte)data[pos] - 48;
				}
			}
			pos++;
			if ((sbyte)data[pos] != 48)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 87);
			}
			pos++;
			// Same 4L check as in V8, on the number at 106, followed by seven blanks.
			betrnr = Misc.pfd_svchk_get_int(data, pos, 8);
			if (betrnr == -1 || Misc.pfd_svchk_betrnr(betrnr, 4L, processing.m_iVerarbDate) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 89);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 89);
			}
			pos += 7;
			int beginDate;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 92);
				beginDate = -1;
			}
			else
			{
				// Before the threshold, the begin value follows the V8 rules and may have zero
				// month and day when flag is 1. From the threshold on, it is re-read with
				// pfd_svchk_get_date, and a later threshold also rejects values below the lower
				// bound in the code. Either way, its year-month may not exceed that of the
				// creation date plus three months.
				beginDate = Misc.pfd_svchk_get_gebdat(data, pos, 1);
				if (processing.m_iVerarbDate < 20140101)
				{
					if (beginDate == -1)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 94);
					}
					else
					{
						if (flag == 1)
						{
							if (beginDate / 10000 >= 2009)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 93);
							}
						}
						else
						{
							if (beginDate % 10000 == 0)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 93);
							}
						}
						if (createdDate != -1 && beginDate / 100 > Misc.pfd_svchk_add_3months(createdDate) / 100)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 96);
						}
					}
				}
				else
				{
					beginDate = Misc.pfd_svchk_get_date(data, pos, 1);
					if (beginDate == -1)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 94);
					}
					else
					{
						if (createdDate != -1 && beginDate / 100 > Misc.pfd_svchk_add_3months(createdDate) / 100)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 96);
						}
						else
						{
							if (processing.m_iVerarbDate >= 20150701 && beginDate < 19000101)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 95);
							}
						}
					}
				}
			}
			pos += 8;
			int endDate;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 99);
			}
			else
			{
				// The end-value rules depend on the processing date. Before each of the first two
				// thresholds, flag-dependent V8-style tests apply, with different codes. From the
				// second on, the value is re-read with pfd_svchk_get_date and only ordered against
				// the begin value, plus the year-month test for version 11 and later.
				endDate = Misc.pfd_svchk_get_gebdat(data, pos, 1);
				if (processing.m_iVerarbDate < 20130101)
				{
					if (endDate == -1)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 101);
					}
					else
					{
						if (flag == 0)
						{
							if (endDate % 10000 == 0)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 100);
							}
							else
							{
								// With flag 0, begin and end must fall in the same year-month
								// (value / 100).
								if (beginDate != -1 && beginDate / 100 != endDate / 100)
								{
									BnzCheck.BNZ_ADD_ERROR(state, 103);
								}
							}
						}
						else
						{
							if (beginDate != -1 && endDate / 10000 >= 2009)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 83);
							}
						}
						if (beginDate != -1)
						{
							if (endDate % 10000 != 0 && endDate < beginDate)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 102);
							}
						}
					}
				}
				else
				{
					if (processing.m_iVerarbDate < 20140101)
					{
						if (endDate == -1)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 108);
						}
						else
						{
							if (processing.m_iVerarbDate < 20140101)
							{
								if (flag == 0)
								{
									if (endDate % 10000 == 0)
									{
										BnzCheck.BNZ_ADD_ERROR(state, 100);
									}
									else
									{
										if (beginDate != -1 && beginDate / 100 != endDate / 100)
										{
											BnzCheck.BNZ_ADD_ERROR(state, 107);
										}
									}
								}
								else
								{
									if (beginDate != -1 && endDate / 10000 >= 2009)
									{
										BnzCheck.BNZ_ADD_ERROR(state, 104);
									}
								}
							}
							if (beginDate != -1)
							{
								if (endDate % 10000 != 0 && endDate < beginDate)
								{
									BnzCheck.BNZ_ADD_ERROR(state, 105);
								}
							}
						}
					}
					else
					{
						endDate = Misc.pfd_svchk_get_date(data, pos, 1);
						if (endDate == -1)
						{
							BnzCheck.BNZ_ADD_ERROR(state, 108);
						}
						else
						{
							if (beginDate != -1)
							{
								if (endDate % 10000 != 0 && endDate < beginDate)
								{
									BnzCheck.BNZ_ADD_ERROR(state, 105);
								}
								// From version 11 on, begin and end must share their year-month,
								// compared as value / 100.
								if (version >= 11 && beginDate / 100 != endDate / 100)
								{
									BnzCheck.BNZ_ADD_ERROR(state, 106);
								}
							}
						}
					}
				}
			}
			pos += 8;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 110);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 112);
			}
			// ADD_SUM reads the sign and digits together from pos - 1, so it has to run after pos
			// steps past the sign and before it moves past the digits.
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 114);
			}
			pos++;
			// These fields must match m_bytearrayzero table over all 11 bytes, where V8 tested the
			// value through pfd_svchk_get_int.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 116);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 118);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 120);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 122);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 124);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 126);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 128);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 130);
			}
			pos++;
			// The amount with digits at 198 depends on the version. Below 11 it must match the
			// zero table; from 11 on it must match only when the begin value predates a threshold,
			// and otherwise just be digits.
			if (version < 11)
			{
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 132);
				}
			}
			else
			{
				if (beginDate != -1 && beginDate < 20150101)
				{
					if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 134);
					}
				}
				else
				{
					if (!Misc.pfd_svchk_is_num(data, pos, 11))
					{
						BnzCheck.BNZ_ADD_ERROR(state, 133);
					}
				}
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 136);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 138);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 140);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 142);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 144);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 146);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 148);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 150);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 152);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 154);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 156);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 158);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 160);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 162);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 164);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 166);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 168);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 170);
			}
			sum1 = BnzCheck.ADD_SUM(state, data, pos, sum1);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 172);
			}
			pos++;
			// This field is the stated total of the 15 amounts summed into sum1. It is also the
			// first term of sum2, so the second group's total must equal this total plus the six
			// fields after it.
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 174);
			}
			else
			{
				total1 = BnzCheck.ADD_SUM(state, data, pos, total1);
			}
			sum2 = BnzCheck.ADD_SUM(state, data, pos, sum2);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 176);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 178);
			}
			sum2 = BnzCheck.ADD_SUM(state, data, pos, sum2);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 180);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 182);
			}
			sum2 = BnzCheck.ADD_SUM(state, data, pos, sum2);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 184);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 186);
			}
			sum2 = BnzCheck.ADD_SUM(state, data, pos, sum2);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 188);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 189);
			}
			sum2 = BnzCheck.ADD_SUM(state, data, pos, sum2);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 192);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 194);
			}
			sum2 = BnzCheck.ADD_SUM(state, data, pos, sum2);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 196);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 198);
			}
			sum2 = BnzCheck.ADD_SUM(state, data, pos, sum2);
			pos += 11;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 200);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 11))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 202);
			}
			else
			{
				total2 = BnzCheck.ADD_SUM(state, data, pos, total2);
			}
			// The cross-check runs only when no error at all has been added, which also means
			// ADD_SUM never skipped a field. Only the first mismatch is reported, since a sum1
			// failure hides the sum2 comparison.
			if (state.m_iErrorCount == 0 && (state.m_iFlags & 64) != 0)
			{
				if (total1 != sum1)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 253);
				}
				else if (total2 != sum2)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 254);
				}
			}
			pos += 11;
			// Versions below 12 carry three signed amounts from 413. Version 12 carries a 32-byte
			// field checked by pfd_svchk_azvu plus four zero digits. Both forms end at 449.
			if (version < 12)
			{
				if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 205);
				}
				pos++;
				if (version < 11)
				{
					if (!Misc.pfd_svchk_is_num(data, pos, 11))
					{
						BnzCheck.BNZ_ADD_ERROR(state, 208);
					}
					else
					{
						// Offset 137 is the first signed amount and 413 the one just read, so
						// these tests compare 12 bytes of sign and digits. Offset 138 is the first
						// amount's digits without its sign.
						if (processing.m_iVerarbDate < 20130101)
						{
							if (beginDate > 20081231 && beginDate <= 20121231 && Misc.CompareBytes(data, 137, data, 413, 12) != 0)
							{
								BnzCheck.BNZ_ADD_ERROR(state, 210);
							}
						}
						else
						{
							if (beginDate > 20081231)
							{
								if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) == 0 && Misc.CompareBytes(data, 138, Misc.m_bytearray00000000000, 0, 11) != 0 && processing.m_iVerarbDate < 20140101)
								{
									BnzCheck.BNZ_ADD_ERROR(state, 211);
								}
								else
								{
									if (beginDate != -1 && beginDate >= 20090101 && Misc.CompareBytes(data, 137, data, 413, 12) != 0)
									{
										BnzCheck.BNZ_ADD_ERROR(state, 212);
									}
								}
							}
						}
					}
				}
				else
				{
					if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 209);
					}
				}
				pos += 11;
				if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 213);
				}
				pos++;
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 216);
				}
				pos += 11;
				if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 218);
				}
				pos++;
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 220);
				}
				pos += 11;
			}
			else
			{
				if (Misc.pfd_svchk_azvu(data, pos, 32, state.m_iCharset) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 206);
				}
				pos += 32;
				if (Misc.pfd_svchk_get_int(data, pos, 4) != 0)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 220);
				}
				pos += 4;
			}
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 223);
			}
			pos += 30;
			pos += 30;
			pos += 30;
			// count is reused: first as the three-byte width of the code at 539, later as the
			// number of bytes past 658.
			int count = 3;
			byte[] countryCode = Misc.CopySegment(data, pos, 3, 3);
			// The looked-up length is passed to CheckPostalCode along with the copied code. A -2
			// lookup result gets code 225, but the postal check still runs.
			Misc.Return_pfd_svchk_ldkz country = Misc.LookupKennzeichen(data, pos, count, processing.m_iVerarbDate);
			if (country.m_iReturn == -2)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 225);
			}
			pos += 3;
			// CheckPostalCode results -1 to -4 map to codes 228 to 231; other results add nothing.
			switch (Misc.CheckPostalCode(data, pos, 10, countryCode, 0, country.m_iLength, state.m_iCharset, processing.m_iVerarbDate))
			{
			case -1:
				BnzCheck.BNZ_ADD_ERROR(state, 228);
				break;
			case -2:
				BnzCheck.BNZ_ADD_ERROR(state, 229);
				break;
			case -3:
				BnzCheck.BNZ_ADD_ERROR(state, 230);
				break;
			case -4:
				BnzCheck.BNZ_ADD_ERROR(state, 231);
				break;
			}
			pos += 10;
			if (Misc.pfd_svchk_is_empty(data, pos, 25))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 233);
			}
			pos += 25;
			pos += 15;
			pos += 15;
			pos += 20;
			// Byte 627 allows space, 'S', 'E' or 'X', and the code for a bad byte depends on the
			// processing date. From version 11, only space or 'S' pass. From the threshold on, a
			// byte other than 'S' requires the raw flag at 104 to be '0'; before it, 'X' is
			// refused when flag is 1.
			if ((sbyte)data[pos] != 32 && (sbyte)data[pos] != 83 && (sbyte)data[pos] != 69 && (sbyte)data[pos] != 88)
			{
				if (processing.m_iVerarbDate < 20140101)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 234);
				}
				else
				{
					BnzCheck.BNZ_ADD_ERROR(state, 236);
				}
			}
			else
			{
				if (version >= 11 && (sbyte)data[pos] != 83 && (sbyte)data[pos] != 32)
				{
					BnzCheck.BNZ_ADD_ERROR(state, 236);
				}
				if (processing.m_iVerarbDate >= 20140101)
				{
					if ((sbyte)data[pos] != 83 && rawFlag != 48)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 82);
					}
				}
				else
				{
					if (flag == 1 && (sbyte)data[pos] == 88)
					{
						BnzCheck.BNZ_ADD_ERROR(state, 237);
					}
				}
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 239);
			}
			pos += 4;
			if (Misc.pfd_svchk_get_int(data, pos, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 240);
			}
			pos += 4;
			if (Misc.pfd_svchk_get_int(data, pos, 4) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 241);
			}
			pos += 4;
			if ((sbyte)data[pos] != 32)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 242);
			}
			pos++;
			if ((sbyte)data[pos] != 48)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 243);
			}
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 3))
			{
				BnzCheck.BNZ_ADD_ERROR(state, 244);
			}
			pos += 3;
			if ((sbyte)data[pos] != 69)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 245);
			}
			pos++;
			if ((sbyte)data[pos] != 43 && (sbyte)data[pos] != 45)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 246);
			}
			pos++;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearray00000000000, 0, 11) != 0)
			{
				BnzCheck.BNZ_ADD_ERROR(state, 247);
			}
			pos += 11;
			// Bytes 658 to 677 must be blank when present, and a record ending inside them is
			// checked through a 20-wide segment from CopySegment. Beyond 678, every byte must be a
			// space, or validation ends with code 51; length is used up as the loop counter.
			if (length > 658)
			{
				count = length - 658;
				byte[] padded;
				if (count < 20)
				{
					padded = Misc.CopySegment(data, pos, count, 20);
				}
				else
				{
					padded = null;
				}
				if (!Misc.pfd_svchk_is_empty((padded != null) ? padded : data, (padded != null) ? 0 : pos, 20))
				{
					BnzCheck.BNZ_ADD_ERROR(state, 248);
				}
				pos += 20;
				if (length > 678)
				{
					length -= 678;
					while (length > 0)
					{
						if ((sbyte)data[pos] != 32)
						{
							return Misc.pfd_svchk_add_error(state, 51);
						}
						length--;
						pos++;
					}
				}
			}
			return state.m_iErrorCount;
		}
		/// <summary>
		/// Adds the signed value of the 12 bytes from pos - 1 (sign plus 11 digits) to sum, but
		/// only while flag 64 is set and the error count is still 0. Otherwise it returns sum
		/// unchanged, so the sums stop growing after the first error of any kind.
		/// </summary>
		internal static long ADD_SUM(Misc.ErrorRecord state, byte[] data, int pos, long sum)
		{
			if (state.m_iErrorCount == 0 && (state.m_iFlags & 64) != 0)
			{
				sum += Misc.pfd_svchk_get_bnw_value(data, pos - 1, 12);
			}
			return sum;
		}
		/// <summary>
		/// Parameterless constructor; all validation runs through the static methods.
		/// </summary>
		public BnzCheck()
		{
		}

		/// <summary>
		/// Entry point for VOSZ records. pfd_svchk_charset is tried first with the VOSZ marker and
		/// width 76; a non-null result is returned as the error list with count 1, and nothing is
		/// validated. Otherwise validation runs, reaching the error limit becomes a count of 9, and
		/// any non-zero count gets its error list from pfd_svchk_write_error.
		/// </summary>
		public static Misc.Return_pfd_svchk_vosz CheckVosz(int charset, int flags, byte[] data, string processingDate)
		{
			Misc.Return_pfd_svchk_vosz result = new Misc.Return_pfd_svchk_vosz();
			Misc.ErrorRecord state = new Misc.ErrorRecord();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, 76);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			// Charset and flags must be stored before validation, since every check reads them
			// from state.
			state.m_iCharset = charset;
			state.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = BnzCheck.ValidateVoszV5(state, result, data, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				// The exception cuts validation short wherever the limit was reached. The errors
				// already recorded in state are still written below.
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				// 76 equals PFD_SVCHK_BNZ_DBFE_LENGTH, the width of one appended DBFE block.
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(state, BnzError.r, 76);
			}
			return result;
		}
		/// <summary>
		/// Same flow as CheckVosz for NCSZ records. recordCount and totalAmount are compared with
		/// the record's count and amount, and a recordCount of 0 skips the count comparison.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz CheckNcsz(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate, int recordCount, double totalAmount)
		{
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			Misc.ErrorRecord state = new Misc.ErrorRecord();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, 76);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			state.m_iCharset = charset;
			state.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = BnzCheck.ValidateNcszV5(state, result, data, voszData, recordCount, totalAmount, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(state, BnzError.r, 76);
			}
			return result;
		}
		/// <summary>
		/// Same flow for DSKO records. A 9 returned by bnz_dsko after a stopping DBFE error is
		/// treated like any non-zero count and gets an error list.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_bnz_dsko(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord state = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, 76);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			state.m_iCharset = charset;
			state.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = BnzCheck.bnz_dsko(state, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(state, BnzError.r, 76);
			}
			return result;
		}
		/// <summary>
		/// Same flow for BW03 records. result.m_dSum is set only on the older layout, and only when
		/// that validation reaches its end.
		/// </summary>
		public static Misc.Return_pfd_svchk_bnw CheckBw03(int charset, int flags, byte[] data, int vfmm, byte[] voszData, string processingDate)
		{
			Misc.ErrorRecord state = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_bnw result = new Misc.Return_pfd_svchk_bnw();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayBW03, 76);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			state.m_iCharset = charset;
			state.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = BnzCheck.ValidateBw03V8(state, result, data, vfmm, voszData, processingDate);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(state, BnzError.r, 76);
			}
			return result;
		}

		/// <summary>
		/// Full length of the older VOSZ layout; the validators compare against the literal 550.
		/// </summary>
		public const int BNZ_VOSZ_V5_LENGTH = 550;

		/// <summary>
		/// Shortest VOSZ length of the older layout, accepted only with flag 1.
		/// </summary>
		public const int BNZ_VOSZ_V5_MIN_LENGTH = 549;

		/// <summary>
		/// Exact VOSZ length from the cut-over on; longer records need flag 2 and trailing spaces.
		/// </summary>
		public const int BNZ_VOSZ_V6_LENGTH = 105;

		/// <summary>
		/// Fixed DSKO length before any appended DBFE blocks.
		/// </summary>
		public const int BNZ_DSKO_LENGTH = 415;

		/// <summary>
		/// DSKO records with a version below 4 need at least this many bytes.
		/// </summary>
		public const int BNZ_DSKO_MIN_LENGTH = 412;

		/// <summary>
		/// Absolute minimum DSKO length; shorter records fail before any field is read.
		/// </summary>
		public const int BNZ_DSKO_MIN_LENGTH_V2 = 341;

		public const int BNZ_NCSZ_V5_LENGTH = 550;

		public const int BNZ_NCSZ_V5_MIN_LENGTH = 549;

		/// <summary>
		/// NCSZ length from the cut-over on; the extra bytes allowed under flag 2 must be spaces.
		/// </summary>
		public const int BNZ_NCSZ_V6_LENGTH = 63;

		public const int BNZ_BW03_V8_LENGTH = 582;

		/// <summary>
		/// Shortest older-layout BW03 length, accepted only with flag 1; bytes from here to 582 are
		/// read only in full-length records.
		/// </summary>
		public const int BNZ_BW03_V8_MIN_LENGTH = 561;

		public const int BNZ_BW03_V9_LENGTH = 678;

		/// <summary>
		/// Shortest newer-layout BW03 length, accepted only with flag 1; the 20 bytes up to 678
		/// must be blank when present.
		/// </summary>
		public const int BNZ_BW03_V9_MIN_LENGTH = 658;

		/// <summary>
		/// With flag 1, a trailing DBFE block shorter than 76 bytes is accepted only if it has at
		/// least this many bytes.
		/// </summary>
		public const int BNZ_DBFE_MIN_LENGTH = 11;

		public const int PFD_SVCHK_BNZ_DBFE_LENGTH = 76;

		public const int PFD_SVCHK_BNZ_DSKO_FEKZ_POS = 62;

		public const int PFD_SVCHK_BNZ_DSKO_FEAN_POS = 63;
	}
}
