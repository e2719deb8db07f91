/*
 * Checks one fixed-layout byte record field by field, moving a read offset (num) and a
 * remaining-byte count (num3, later num2) forward together from the first byte to the last. The
 * processing date read from the schedule file selects the minimum length, the accepted versions
 * and some number rules, and the two-digit version then selects field widths and version-only
 * checks. Most findings are recorded with EUBP_ADD_ERROR and checking goes on, while broken
 * structure (length, header marker, version, counts, missing sub-blocks, a bad tail) returns at
 * once through Misc.pfd_svchk_add_error. The record is a header, a counted list of entries, each
 * with its own counted list and optional DBKN and DBS3 sub-blocks, then optional DBFE blocks and a
 * short tail. Sub-blocks go to eubp_dbkn, eubp_dbs3 and eubp_dbfe, and a result of 9 from any of
 * them ends the check.
 */
using IKVM.Attributes;
using java.lang;
using System;
using java.io;
using java.util;

namespace de.ralvavik.svcheck
{
	public partial class EubpCheck : java.lang.Object
	{
		/// <summary>
		/// Returns pfd_svchk.m_iErrorCount when the whole record is walked, 9 when a sub-block
		/// check returns 9, or the value of Misc.pfd_svchk_add_error on a fatal error. dsnr_length
		/// is a separate argument from dsnr.Length and only switches on stricter rules for lengths
		/// 61 and 62. dsan.m_iDataLength is never reset here, only increased by the sizes of the
		/// sub-blocks found.
		/// </summary>
		internal static int eubp_dsan(Misc.ErrorRecord pfd_svchk, Misc.Return_pfd_svchk_dsan dsan, byte[] dsnr, int dsnr_length, byte[] ocln_in, string daysched7_file)
		{
			// The processing date picks the minimum length and the accepted versions. From a
			// cutoff on, it also enables the special number check for values starting with 65
			// ('A'), and it is passed to LookupKennzeichen.
			Misc.Return_pfd_svchk_get_verarbdate return_pfd_svchk_get_verarbdate = Misc.pfd_svchk_get_verarbdate(daysched7_file);
			int num = 0;
			int num2 = dsnr.Length;
			int num3 = dsnr.Length;
			// Later processing dates require the larger minimum EUBP_DSAN_MIN_LENGTH_V2; a short
			// record stops with error 99 before any field is read.
			if (return_pfd_svchk_get_verarbdate.m_iVerarbDate > 20160331)
			{
				if (num2 < EUBP_DSAN_MIN_LENGTH_V2)
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 99);
				}
			}
			else if (num2 < EUBP_DSAN_MIN_LENGTH)
			{
				return Misc.pfd_svchk_add_error(pfd_svchk, 99);
			}
			// The first four bytes must equal Misc.m_bytearrayDSAN; anything else is fatal because no offset
			// after it can be trusted.
			if (Misc.CompareBytes(dsnr, num, Misc.m_bytearrayDSAN, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(pfd_svchk, 97);
			}
			// This is only a nonfatal finding. Lengths 61 and 62 also turn on the ocln_in
			// comparison, the fixed second number and the zero rule for the flag at offset 61.
			if (dsnr_length != 61 && dsnr_length != 62 && dsnr_length != 63 && dsnr_length != 64)
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 98);
			}
			num += 4;
			num3 -= 4;
			// Offset 4 holds five bytes compared with Misc.m_bytearrayEUBP_; a mismatch is
			// recorded but checking goes on.
			if (Misc.CompareBytes(dsnr, num, Misc.m_bytearrayEUBP_, 0, 5) != 0)
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 100);
			}
			num += 5;
			num3 -= 5;
			// Offsets 9 to 23 form a 15-byte field: an 8-digit number followed by 7 blanks. A
			// result of -1 means the number could not be read, and the number checks are then
			// skipped.
			int num4 = Misc.pfd_svchk_get_bbnr(dsnr, num, 8);
			if (num4 == -1)
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 101);
			}
			else
			{
				// At or past the cutoff, a first byte of 65 ('A') selects pfd_svchk_special_betrnr
				// instead of pfd_svchk_betrnr; both report failure by a nonzero result.
				if (return_pfd_svchk_get_verarbdate.m_iVerarbDate >= 20180101 && (sbyte)dsnr[num] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(num4, 0) != 0)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 101);
					}
				}
				else if (Misc.pfd_svchk_betrnr(num4, 2L, 0) != 0)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 101);
				}
				// For lengths 61 and 62 all 15 bytes, number and blanks, must equal ocln_in from
				// its offset 5; a null ocln_in skips this check.
				if ((dsnr_length == 61 || dsnr_length == 62) && ocln_in != null && Misc.CompareBytes(ocln_in, 5, dsnr, num, 15) != 0)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 102);
				}
			}
			num += 8;
			num3 -= 8;
			if (!Misc.pfd_svchk_is_empty(dsnr, num, 7))
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 101);
			}
			num += 7;
			num3 -= 7;
			// The second 15-byte field, at offset 24, gets the same checks under error 103.
			num4 = Misc.pfd_svchk_get_bbnr(dsnr, num, 8);
			if (num4 == -1)
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 103);
			}
			else
			{
				if (return_pfd_svchk_get_verarbdate.m_iVerarbDate >= 20180101 && (sbyte)dsnr[num] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(num4, 0) != 0)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 103);
					}
				}
				else if (Misc.pfd_svchk_betrnr(num4, 2L, 0) != 0)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 103);
				}
				// For lengths 61 and 62 this number must be exactly the fixed value below.
				if (dsnr_length == 61 || dsnr_length == 62)
				{
					if (num4 != 66667777)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 104);
					}
				}
			}
			num += 8;
			num3 -= 8;
			if (!Misc.pfd_svchk_is_empty(dsnr, num, 7))
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 103);
			}
			num += 7;
			num3 -= 7;
			// Offset 39 holds a two-digit version. Version 3 is accepted only up to one cutoff
			// date and version 4 only from another on, so both pass between them. Any other value,
			// or a date outside a version's range, stops with 106.
			if (!Misc.pfd_svchk_is_num(dsnr, num, 2))
			{
				return Misc.pfd_svchk_add_error(pfd_svchk, 105);
			}
			int num5 = Misc.pfd_svchk_get_int(dsnr, num, 2);
			if (num5 == 3)
			{
				if (return_pfd_svchk_get_verarbdate.m_iVerarbDate > 20160630)
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 106);
				}
			}
			else
			{
				if (num5 != 4)
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 106);
				}
				if (return_pfd_svchk_get_verarbdate.m_iVerarbDate < 20160101)
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 106);
				}
			}
			num += 2;
			num3 -= 2;
			// This 20-byte stamp at offset 41 holds an 8-digit date, a 6-digit time and 6
			// unchecked digits. When it is not all digits the whole field is skipped at once, so
			// both branches end at offset 61.
			if (!Misc.pfd_svchk_is_num(dsnr, num, 20))
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 107);
				num += 20;
				num3 -= 20;
			}
			else
			{
				if (Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 108);
				}
				num += 8;
				num3 -= 8;
				if (Misc.pfd_svchk_get_time(dsnr, num) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 109);
				}
				num += 6;
				num3 -= 6;
				num += 6;
				num3 -= 6;
			}
			// num6, at offset 61, may be 0 or 1. A value above 1 is reset to -1 so that the later
			// checks treat it as unusable rather than as 1.
			int num6 = Misc.pfd_svchk_get_int(dsnr, num, 1);
			if (num6 == -1)
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 110);
			}
			else if (num6 > 1)
			{
				num6 = -1;
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 111);
			}
			else if ((dsnr_length == 61 || dsnr_length == 62) && num6 != 0)
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 112);
			}
			num++;
			num3--;
			int num7;
			// num7, at offset 62, is the number of DBFE blocks that follow the entries. It must be
			// 0 when num6 is 0 and nonzero when num6 is 1. When num6 is -1 no pairing is checked,
			// and a non-digit leaves num7 at 0.
			if (!Misc.pfd_svchk_is_num(dsnr, num, 1))
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 113);
				num7 = 0;
			}
			else
			{
				num7 = (sbyte)dsnr[num] - 48;
				if (num6 == 0)
				{
					if (num7 != 0)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 114);
					}
				}
				else if (num7 == 0 && num6 != -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 115);
				}
			}
			num++;
			num3--;
			// This 20-byte field at offset 63 must not be blank.
			if (Misc.pfd_svchk_is_empty(dsnr, num, 20))
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 117);
			}
			num += 20;
			num3 -= 20;
			// num8 records whether the 20-byte field at offset 83 is filled. At least one of it
			// and the 12-byte field at offset 103 must be filled; otherwise both 118 and 119 are
			// recorded.
			int num8 = (!Misc.pfd_svchk_is_empty(dsnr, num, 20)) ? 1 : 0;
			num += 20;
			num3 -= 20;
			if (Misc.pfd_svchk_is_empty(dsnr, num, 12) && num8 == 0)
			{
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 118);
				EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 119);
			}
			num += 12;
			num3 -= 12;
			// num9, at offset 115, is the entry count: 2 digits in version 3 and 3 digits in
			// version 4. It must be at least 1, which also makes the loop run and set num2 before
			// the code after the loop reads it.
			int num9;
			if (num5 < 4)
			{
				if (!Misc.pfd_svchk_is_num(dsnr, num, 2))
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 120);
				}
				num9 = Misc.pfd_svchk_get_int(dsnr, num, 2);
				if (num9 <= 0)
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 121);
				}
				num += 2;
				num3 -= 2;
			}
			else
			{
				if (!Misc.pfd_svchk_is_num(dsnr, num, 3))
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 120);
				}
				num9 = Misc.pfd_svchk_get_int(dsnr, num, 3);
				if (num9 <= 0)
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 121);
				}
				num += 3;
				num3 -= 3;
			}
			// Each pass checks one entry of fixed layout for its version, followed by its own
			// counted list and optional DBKN and DBS3 sub-blocks, so entries can differ in length.
			int num10 = 0;
			while (num10 < num9)
			{
				if (!Misc.pfd_svchk_is_num(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 122);
				}
				else if (Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 123);
				}
				num += 8;
				num3 -= 8;
				// This is the same 20-byte stamp layout as in the header, with errors 124 to 126.
				// The non-numeric branch moves only num, and num3 is reduced once below for both
				// branches.
				if (!Misc.pfd_svchk_is_num(dsnr, num, 20))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 124);
					num += 20;
				}
				else
				{
					if (Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 125);
					}
					num += 8;
					if (Misc.pfd_svchk_get_time(dsnr, num) == -1)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 126);
					}
					num += 6;
					num += 6;
				}
				num3 -= 20;
				// Two 20-byte fields are skipped without checks.
				num += 20;
				num3 -= 20;
				num += 20;
				num3 -= 20;
				// This is the pattern for an optional date: blank is accepted, otherwise all 8
				// bytes must be digits and form a valid date.
				if (!Misc.pfd_svchk_is_num(dsnr, num, 8) && !Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 127);
				}
				else if (Misc.pfd_svchk_is_num(dsnr, num, 8) && Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 128);
				}
				num += 8;
				num3 -= 8;
				// Unlike its neighbours this date is mandatory, so a blank field fails as not
				// numeric.
				if (!Misc.pfd_svchk_is_num(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 129);
				}
				else if (Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 130);
				}
				num += 8;
				num3 -= 8;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 8) && !Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 131);
				}
				else if (Misc.pfd_svchk_is_num(dsnr, num, 8) && Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 132);
				}
				num += 8;
				num3 -= 8;
				if (Misc.pfd_svchk_is_empty(dsnr, num, 30))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 133);
				}
				// Two 30-byte fields are skipped unchecked.
				num += 30;
				num3 -= 30;
				num += 30;
				num3 -= 30;
				num += 30;
				num3 -= 30;
				// This byte must be 77 ('M') or 87 ('W').
				if ((sbyte)dsnr[num] != 77 && (sbyte)dsnr[num] != 87)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 134);
				}
				num++;
				num3--;
				int lkz_length = 3;
				// The 3-byte code is looked up for the processing date; only the result's
				// m_iAddressType is used, just below.
				Misc.Return_pfd_svchk_ldkz return_pfd_svchk_ldkz = Misc.LookupKennzeichen(dsnr, num, lkz_length, return_pfd_svchk_get_verarbdate.m_iVerarbDate);
				num += 3;
				num3 -= 3;
				// Only version 3 checks this 10-byte field. It must be filled, and when the
				// address type is 0 its first 5 bytes must be digits not starting with two zeros,
				// e.g. "00123" fails and "10123" passes.
				if (num5 < 4)
				{
					if (Misc.pfd_svchk_is_empty(dsnr, num, 10))
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 135);
					}
					else if (return_pfd_svchk_ldkz.m_iAddressType == 0)
					{
						if (!Misc.pfd_svchk_is_num(dsnr, num, 5))
						{
							EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 136);
						}
						else if ((sbyte)dsnr[num] == 48 && (sbyte)dsnr[num + 1] == 48)
						{
							EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 136);
						}
					}
				}
				num += 10;
				num3 -= 10;
				// 34, 33, 9 and 20 bytes are skipped unchecked.
				num += 34;
				num3 -= 34;
				num += 33;
				num3 -= 33;
				num += 9;
				num3 -= 9;
				num += 20;
				num3 -= 20;
				// In version 3 this optional date must be valid when filled; version 4 only
				// requires digits or blanks and does not validate the date.
				if (num5 < 4)
				{
					if (!Misc.pfd_svchk_is_empty(dsnr, num, 8))
					{
						if (!Misc.pfd_svchk_is_num(dsnr, num, 8))
						{
							EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 137);
						}
						else if (Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
						{
							EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 138);
						}
					}
				}
				else if (!Misc.pfd_svchk_is_num(dsnr, num, 8) && !Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 137);
				}
				num += 8;
				num3 -= 8;
				num += 34;
				num3 -= 34;
				num += 3;
				num3 -= 3;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 8) && !Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 139);
				}
				else if (Misc.pfd_svchk_is_num(dsnr, num, 8) && Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 140);
				}
				num += 8;
				num3 -= 8;
				// The byte must be 79 ('O') or 87 ('W'), and the byte after it 74 ('J') or 78
				// ('N').
				if ((sbyte)dsnr[num] != 79 && (sbyte)dsnr[num] != 87)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 141);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 142);
				}
				num++;
				num3--;
				// This field and the 8-byte field after it are checked for digits or blanks only
				// in version 3.
				if (num5 < 4 && !Misc.pfd_svchk_is_num(dsnr, num, 10) && !Misc.pfd_svchk_is_empty(dsnr, num, 10))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 143);
				}
				num += 10;
				num3 -= 10;
				if (num5 < 4 && !Misc.pfd_svchk_is_num(dsnr, num, 8) && !Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 144);
				}
				num += 8;
				num3 -= 8;
				num += 34;
				num3 -= 34;
				num += EUBP_DBFE_MIN_LENGTH;
				num3 -= 11;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 1) && !Misc.pfd_svchk_is_empty(dsnr, num, 1))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 145);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 146);
				}
				num++;
				num3--;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 3) && !Misc.pfd_svchk_is_empty(dsnr, num, 3))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 147);
				}
				num += 3;
				num3 -= 3;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 10) && !Misc.pfd_svchk_is_empty(dsnr, num, 10))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 148);
				}
				num += 10;
				num3 -= 10;
				num += 25;
				num3 -= 25;
				// The 9 bytes are copied here but checked only after the 3-digit value that
				// follows them is read, because that value is passed to pfd_svchk_ttsc_anl5.
				byte[] array = Misc.CopySegment(dsnr, num, 9, 9);
				num += 9;
				num3 -= 9;
				// An unreadable value is recorded as 150 but is still passed on as -1 to the check
				// below.
				int num11 = Misc.pfd_svchk_get_int(dsnr, num, 3);
				if (num11 == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 150);
				}
				if (!Misc.pfd_svchk_is_empty(array, 0, 9))
				{
					// When bytes 5 to 7 of the copy equal Misc.m_bytearray___, a zero result from the
					// fixed-date variant is required; otherwise the check must return 1.
					if (Misc.CompareBytes(array, 5, Misc.m_bytearray___, 0, 3) == 0)
					{
						if (Misc.pfd_svchk_ttsc_anl5(array, 0, 20111001, 20111002, 50, num11) != 0)
						{
							EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 149);
						}
					}
					else if (Misc.pfd_svchk_ttsc_anl5(array, 0, -1, -1, -1, num11) != 1)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 149);
					}
				}
				num += 3;
				num3 -= 3;
				// Four single digits follow, then three bytes that must each be 74 ('J') or 78
				// ('N').
				if (!Misc.pfd_svchk_is_num(dsnr, num, 1))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 151);
				}
				num++;
				num3--;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 1))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 152);
				}
				num++;
				num3--;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 1))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 153);
				}
				num++;
				num3--;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 1))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 154);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 155);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 156);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 157);
				}
				num++;
				num3--;
				// The byte may be blank, 49 ('1') or 50 ('2').
				if ((sbyte)dsnr[num] != 32 && (sbyte)dsnr[num] != 49 && (sbyte)dsnr[num] != 50)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 158);
				}
				num++;
				num3--;
				// This 15-byte number is optional, and blank skips it. A value of 0 is accepted
				// without the number check, while an unreadable value or a failed pfd_svchk_betrnr
				// gives 159. The 7 bytes after it must be blank in any case.
				if (!Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					num4 = Misc.pfd_svchk_get_int(dsnr, num, 8);
					if (num4 != 0 && (num4 == -1 || Misc.pfd_svchk_betrnr(num4, 2L, 0) != 0))
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 159);
					}
				}
				num += 8;
				num3 -= 8;
				if (!Misc.pfd_svchk_is_empty(dsnr, num, 7))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 159);
				}
				num += 7;
				num3 -= 7;
				// Two signed amounts follow, each a sign byte of blank, 43 ('+') or 45 ('-') and
				// then 10 digits or blanks.
				if ((sbyte)dsnr[num] != 32 && (sbyte)dsnr[num] != 43 && (sbyte)dsnr[num] != 45)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 160);
				}
				num++;
				num3--;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 10) && !Misc.pfd_svchk_is_empty(dsnr, num, 10))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 161);
				}
				num += 10;
				num3 -= 10;
				if ((sbyte)dsnr[num] != 32 && (sbyte)dsnr[num] != 43 && (sbyte)dsnr[num] != 45)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 162);
				}
				num++;
				num3--;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 10) && !Misc.pfd_svchk_is_empty(dsnr, num, 10))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 163);
				}
				num += 10;
				num3 -= 10;
				// This uses the same 15-byte number layout, but a filled 0 is not exempt and goes
				// to pfd_svchk_betrnr.
				if (Misc.pfd_svchk_is_empty(dsnr, num, 15))
				{
					num += 15;
					num3 -= 15;
				}
				else
				{
					num4 = Misc.pfd_svchk_get_int(dsnr, num, 8);
					if (num4 == -1 || Misc.pfd_svchk_betrnr(num4, 2L, 0) != 0)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 164);
					}
					num += 8;
					num3 -= 8;
					if (!Misc.pfd_svchk_is_empty(dsnr, num, 7))
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 164);
					}
					num += 7;
					num3 -= 7;
				}
				// The byte must be 48 to 51 ('0' to '3'); 35 bytes are then skipped.
				if ((sbyte)dsnr[num] < 48 || (sbyte)dsnr[num] > 51)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 165);
				}
				num++;
				num3--;
				num += 35;
				num3 -= 35;
				if ((sbyte)dsnr[num] != 78 && (sbyte)dsnr[num] != 74)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 166);
				}
				num++;
				num3--;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 4) && !Misc.pfd_svchk_is_empty(dsnr, num, 4))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 167);
				}
				num += 4;
				num3 -= 4;
				int num12;
				// num12 records whether this byte is 74 ('J'); an invalid byte is recorded and
				// treated as 78 ('N').
				if ((sbyte)dsnr[num] == 74)
				{
					num12 = 1;
				}
				else if ((sbyte)dsnr[num] == 78)
				{
					num12 = 0;
				}
				else
				{
					num12 = 0;
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 168);
				}
				num++;
				num3--;
				// The next byte may be blank, 74 or 78, but a blank is refused with 171 when num12
				// is set.
				if ((sbyte)dsnr[num] != 32 && (sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 169);
				}
				else if (num12 == 1 && (sbyte)dsnr[num] == 32)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 171);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78 && (sbyte)dsnr[num] != 32)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 171);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78 && (sbyte)dsnr[num] != 32)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 173);
				}
				num++;
				num3--;
				// Five bytes must each be 74 ('J') or 78 ('N').
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 175);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 176);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 177);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 178);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 179);
				}
				num++;
				num3--;
				// The byte must be a digit from 48 to 50 ('0' to '2'). A non-digit gives 180 and
				// any other digit gives 181.
				if (!Misc.pfd_svchk_is_num(dsnr, num, 1))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 180);
				}
				else if ((sbyte)dsnr[num] != 48 && (sbyte)dsnr[num] != 49 && (sbyte)dsnr[num] != 50)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 181);
				}
				num++;
				num3--;
				if ((sbyte)dsnr[num] != 74 && (sbyte)dsnr[num] != 78)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 182);
				}
				num++;
				num3--;
				// Three optional dates follow, checked by the blank-or-valid pattern.
				if (!Misc.pfd_svchk_is_num(dsnr, num, 8) && !Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 183);
				}
				else if (Misc.pfd_svchk_is_num(dsnr, num, 8) && Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 184);
				}
				num += 8;
				num3 -= 8;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 8) && !Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 185);
				}
				else if (Misc.pfd_svchk_is_num(dsnr, num, 8) && Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 186);
				}
				num += 8;
				num3 -= 8;
				if (!Misc.pfd_svchk_is_num(dsnr, num, 8) && !Misc.pfd_svchk_is_empty(dsnr, num, 8))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 187);
				}
				else if (Misc.pfd_svchk_is_num(dsnr, num, 8) && Misc.pfd_svchk_get_date(dsnr, num, 1) == -1)
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 188);
				}
				num += 8;
				num3 -= 8;
				int num13;
				// num13 and num14 decide whether a DBKN and a DBS3 sub-block follow this entry's
				// list. Invalid bytes are recorded and treated as 78 ('N'), which means no
				// sub-block.
				if ((sbyte)dsnr[num] == 78)
				{
					num13 = 0;
				}
				else if ((sbyte)dsnr[num] == 74)
				{
					num13 = 1;
				}
				else
				{
					num13 = 0;
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 189);
				}
				num++;
				num3--;
				int num14;
				if ((sbyte)dsnr[num] == 78)
				{
					num14 = 0;
				}
				else if ((sbyte)dsnr[num] == 74)
				{
					num14 = 1;
				}
				else
				{
					num14 = 0;
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 191);
				}
				num++;
				num3--;
				// These 5 bytes must be blank.
				if (!Misc.pfd_svchk_is_empty(dsnr, num, 5))
				{
					EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 193);
				}
				num += 5;
				num3 -= 5;
				// Count of 29-byte entries. In version 3 the remaining length after the count byte
				// must hold them all, e.g. 3 entries need 87 bytes, otherwise checking stops.
				if (!Misc.pfd_svchk_is_num(dsnr, num, 1))
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 194);
				}
				int num15 = Misc.pfd_svchk_get_int(dsnr, num, 1);
				// num3 still includes the count byte itself, hence the minus one. Version 4
				// entries are longer and get no such up-front check.
				if (num5 < 4 && num3 - 1 < 29 * num15)
				{
					return Misc.pfd_svchk_add_error(pfd_svchk, 99);
				}
				num++;
				num3--;
				int num16 = 0;
				// A version 3 entry is 29 bytes: a 3-byte code, an 8-digit number with 7 blanks, 8
				// filled bytes and 3 digits or blanks. A version 4 entry is 61 bytes: two optional
				// 15-byte numbers around a skipped 20-byte field, 8 skipped bytes and the same
				// 3-byte tail.
				while (num16 < num15)
				{
					if (num5 < 4)
					{
						// A filled code needs 48 ('0') in the middle byte. A first byte of 65
						// ('A') allows a last byte of '7' to '9', 66 ('B') allows '1' to '6' or
						// '9', and 67 ('C') allows '1' or '6'. So "B09" passes and "A05" fails
						// with 195.
						if (!Misc.pfd_svchk_is_empty(dsnr, num, 3))
						{
							if ((sbyte)dsnr[num + 1] != 48)
							{
								EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 195);
							}
							else
							{
								int num18 = (sbyte)dsnr[num];
								if (num18 != 65)
								{
									if (num18 != 66)
									{
										if (num18 != 67)
										{
											EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 195);
										}
										else if ((sbyte)dsnr[num + 2] != 49 && (sbyte)dsnr[num + 2] != 54)
										{
											EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 195);
										}
									}
									else if (((sbyte)dsnr[num + 2] < 49 || (sbyte)dsnr[num + 2] > 54) && (sbyte)dsnr[num + 2] != 57)
									{
										EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 195);
									}
								}
								else if ((sbyte)dsnr[num + 2] < 55 || (sbyte)dsnr[num + 2] > 57)
								{
									EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 195);
								}
							}
						}
						num += 3;
						num3 -= 3;
						num4 = Misc.pfd_svchk_get_int(dsnr, num, 8);
						if (num4 == -1 || Misc.pfd_svchk_betrnr(num4, 2L, 0) != 0)
						{
							EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 197);
						}
						num += 8;
						num3 -= 8;
						if (!Misc.pfd_svchk_is_empty(dsnr, num, 7))
						{
							EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 197);
						}
						num += 7;
						num3 -= 7;
						if (Misc.pfd_svchk_is_empty(dsnr, num, 8))
						{
							EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 199);
						}
						num += 8;
						num3 -= 8;
					}
					else
					{
						// In version 4 both numbers are optional, but a filled one must read and
						// pass pfd_svchk_betrnr with 7 blanks after it.
						if (!Misc.pfd_svchk_is_empty(dsnr, num, 15))
						{
							num4 = Misc.pfd_svchk_get_int(dsnr, num, 8);
							if (num4 == -1 || Misc.pfd_svchk_betrnr(num4, 2L, 0) != 0)
							{
								EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 196);
							}
							num += 8;
							num3 -= 8;
							if (!Misc.pfd_svchk_is_empty(dsnr, num, 7))
							{
								EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 196);
							}
							num += 7;
							num3 -= 7;
						}
						else
						{
							num += 15;
							num3 -= 15;
						}
						num += 20;
						num3 -= 20;
						if (!Misc.pfd_svchk_is_empty(dsnr, num, 15))
						{
							num4 = Misc.pfd_svchk_get_int(dsnr, num, 8);
							if (num4 == -1 || Misc.pfd_svchk_betrnr(num4, 2L, 0) != 0)
							{
								EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 198);
							}
							num += 8;
							num3 -= 8;
							if (!Misc.pfd_svchk_is_empty(dsnr, num, 7))
							{
								EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 198);
							}
							num += 7;
							num3 -= 7;
						}
						else
						{
							num += 15;
							num3 -= 15;
						}
						num += 8;
						num3 -= 8;
					}
					if (!Misc.pfd_svchk_is_num(dsnr, num, 3) && !Misc.pfd_svchk_is_empty(dsnr, num, 3))
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 200);
					}
					num += 3;
					num3 -= 3;
					num16++;
				}
				// From here num2 holds the bytes left, because the sub-block checks take it as
				// their length; num3 is set from it again at the end of the pass.
				num2 = num3;
				if (num13 == 1)
				{
					// A result of 0 from pfd_svchk_isdb means the DBKN marker is not at the
					// cursor, which stops checking. A result of 9 from eubp_dbkn is returned
					// unchanged. The 26 bytes consumed are also added to dsan.m_iDataLength.
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBKN, 0, dsnr, num, num2) == 0)
					{
						return Misc.pfd_svchk_add_error(pfd_svchk, 190);
					}
					if (EubpCheck.eubp_dbkn(pfd_svchk, dsnr, num, num2) == 9)
					{
						return 9;
					}
					num += 26;
					num2 -= 26;
					dsan.m_iDataLength += 26;
				}
				if (num14 == 1)
				{
					// The DBS3 sub-block goes through the same steps, with error 192.
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBS3, 0, dsnr, num, num2) == 0)
					{
						return Misc.pfd_svchk_add_error(pfd_svchk, 192);
					}
					if (EubpCheck.eubp_dbs3(pfd_svchk, dsnr, num, num2) == 9)
					{
						return 9;
					}
					num += EUBP_DBS3_LENGTH;
					num2 -= 27;
					dsan.m_iDataLength += EUBP_DBS3_LENGTH;
				}
				num3 = num2;
				num10++;
			}
			// When num6 is 1, exactly num7 DBFE blocks of 76 bytes each must follow the last
			// entry, so num7 = 2 consumes 152 bytes. When num6 is 0 or -1, a DBFE marker at the
			// cursor is itself fatal.
			if (num6 > 0)
			{
				while (num7 > 0)
				{
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, dsnr, num, num2) == 0)
					{
						return Misc.pfd_svchk_add_error(pfd_svchk, 99);
					}
					if (EubpCheck.eubp_dbfe(pfd_svchk, dsnr, num, num2) == 9)
					{
						return 9;
					}
					num += 76;
					num2 -= 76;
					dsan.m_iDataLength += 76;
					num7--;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, dsnr, num, num2) != 0)
			{
				return Misc.pfd_svchk_add_error(pfd_svchk, 99);
			}
			// One spare byte may be a blank or 69 ('E'). Longer tails must be all
			// blanks and are allowed only when flag bit 2 is set. No tail at all is allowed only
			// when flag bit 1 is set.
			if (num2 > 0)
			{
				if (num2 == 1)
				{
					if ((sbyte)dsnr[num] != 32 && (sbyte)dsnr[num] != 69)
					{
						EubpCheck.EUBP_ADD_ERROR(pfd_svchk, 201);
					}
					num++;
				}
				else
				{
					if ((pfd_svchk.m_iFlags & 2) == 0)
					{
						return Misc.pfd_svchk_add_error(pfd_svchk, 99);
					}
					// Each remaining byte must be a blank (32); the first other byte stops the
					// check.
					while (num2 > 0)
					{
						if ((sbyte)dsnr[num] != 32)
						{
							return Misc.pfd_svchk_add_error(pfd_svchk, 99);
						}
						num2--;
						num++;
					}
				}
			}
			else if ((pfd_svchk.m_iFlags & 1) == 0)
			{
				return Misc.pfd_svchk_add_error(pfd_svchk, 99);
			}
			// Only nonfatal findings reach this line, and the result is pfd_svchk's error count
			// rather than a fixed status code.
			return pfd_svchk.m_iErrorCount;
		}
	}
}
