/*
 * Validates two fixed-layout records stored in a byte array, starting at offset i. elena_dben
 * checks a record that begins with the Misc.m_bytearrayDBEN tag, and elena_dbna checks one that
 * begins with Misc.RecordTagFr. Each method walks its record one field at a time, moving i forward
 * by the field's width and reporting problems to the shared Misc.ErrorRecord b, so one failed
 * field does not stop the checks that follow. The processing date in io.m_iVerarbDate and caller
 * values such as Art_BAV and KombiCode_Feldbreite decide which rules apply. elena_dben returns the
 * parsed start date, and elena_dbna returns the error count held in b.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace de.ralvavik.svcheck
{
	public partial class ElenaCheck : java.lang.Object
	{
		/// <summary>
		/// Both methods declare Misc$PfdMaxErrorException, which callers must be ready to handle.
		/// The fields read here span offsets 0 to 236, which is why 237 is the shortest length that
		/// passes when no_verbund_fim is 1 or b.m_iFlags is 1 or 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		internal static pfd_svchk_elena_dben_return elena_dben(Misc.ErrorRecord b, byte[] d, int i, int l, int format_version, int Art_BAV, int KombiCode_Feldbreite, int KK_Compatibility, int KK_Pflege, Misc.Return_pfd_svchk_get_verarbdate io, int unknown_text_field, int mr, int SF, int Ausnahme_Code, int no_verbund_fim)
		{
			pfd_svchk_elena_dben_return result = new pfd_svchk_elena_dben_return();
			int startDate = 0;
			// m_iAVBEG stays -1 on every early return and is only replaced at the very end, so a
			// caller can tell that the body checks did not run.
			result.m_iAVBEG = -1;
			if (no_verbund_fim == 1)
			{
				if (l < 237)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(b, 223);
					return result;
				}
			}
			else if (l < ELENA_DBEN_LENGTH_V2)
			{
				// With flags 1 or 3, a record shorter than ELENA_DBEN_LENGTH_V2 is still accepted
				// if it has at least 237 bytes; any other flag value rejects it.
				if (b.m_iFlags == 1 || b.m_iFlags == 3)
				{
					if (l < 237)
					{
						result.m_iErrorCount = Misc.pfd_svchk_add_error(b, 223);
						return result;
					}
				}
				else
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(b, 223);
					return result;
				}
			}
			if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBEN, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(b, 150);
				return result;
			}
			// In compatibility mode with a processing date at or past this threshold, the record
			// is accepted after the tag check alone, and m_iAVBEG is still -1.
			if (io.m_iVerarbDate >= 20100914 && KK_Compatibility == 1)
			{
				return result;
			}
			if (format_version != 50 && format_version != 52)
			{
				ELENA_ADD_ERROR(b, 151);
			}
			// The tag is 4 bytes, so the 8-digit start date begins at offset 4.
			i += 4;
			if (!Misc.pfd_svchk_is_num(d, i, 8))
			{
				ELENA_ADD_ERROR(b, 152);
			}
			else
			{
				// startDate stays 0 if the field is not numeric and becomes -1 if
				// Misc.pfd_svchk_get_date rejects it; either value is what ends up in m_iAVBEG.
				startDate = Misc.pfd_svchk_get_date(d, i, 1);
				if (startDate == -1)
				{
					ELENA_ADD_ERROR(b, 153);
				}
				else if (io.m_iVerarbDate != -1)
				{
					// The range check only runs when the processing date is known, meaning it is
					// not -1.
					if (startDate < Misc.pfd_svchk_sub_100years(io.m_iVerarbDate))
					{
						ELENA_ADD_ERROR(b, 155);
					}
					else if (startDate > Misc.pfd_svchk_add_1month(io.m_iVerarbDate))
					{
						ELENA_ADD_ERROR(b, 154);
					}
				}
			}
			i += 8;
			int statusDigit = 0;
			if (!Misc.pfd_svchk_is_num(d, i, 1))
			{
				ELENA_ADD_ERROR(b, 156);
			}
			else if ((sbyte)d[i] < 48 || (sbyte)d[i] > 54)
			{
				ELENA_ADD_ERROR(b, 157);
			}
			else
			{
				statusDigit = (sbyte)d[i] - 48;
			}
			i++;
			int fourDigitValue = Misc.pfd_svchk_get_int(d, i, 4);
			if (fourDigitValue == -1)
			{
				ELENA_ADD_ERROR(b, 158);
			}
			else if (fourDigitValue > 0 && statusDigit != 4)
			{
				ELENA_ADD_ERROR(b, 159);
			}
			i += 4;
			int threeDigitValue = Misc.pfd_svchk_get_int(d, i, 3);
			if (threeDigitValue == -1)
			{
				ELENA_ADD_ERROR(b, 160);
			}
			else if (threeDigitValue % 10 != 5 && threeDigitValue % 10 != 0)
			{
				ELENA_ADD_ERROR(b, 161);
			}
			i += 3;
			bool checkCodeField = true;
			// The 9-byte code field is skipped for the listed Ausnahme_Code values from the first
			// threshold onward, and for every record from the later threshold onward.
			if (io.m_iVerarbDate >= 20100701)
			{
				if (Ausnahme_Code == 98 || Ausnahme_Code == 99 || Ausnahme_Code == 980 || Ausnahme_Code == 990 || Ausnahme_Code == 991 || Ausnahme_Code == 992)
				{
					checkCodeField = false;
				}
			}
			if (io.m_iVerarbDate >= 20111201)
			{
				checkCodeField = false;
			}
			if (checkCodeField)
			{
				// A field that is blank or equal to Misc.m_bytearray00000____ counts as absent. That is an error
				// only when Art_BAV is 0.
				if (Misc.CompareBytes(d, i, Misc.m_bytearray00000____, 0, 9) == 0 || Misc.pfd_svchk_is_empty(d, i, 9))
				{
					if (Art_BAV == 0)
					{
						ELENA_ADD_ERROR(b, 164);
					}
				}
				else
				{
					// Only the negative results -1 to -4 are treated as errors; any other return
					// value lets the field pass.
					switch (Misc.pfd_svchk_anl5(d, i, KombiCode_Feldbreite))
					{
					case -4:
					case -3:
					case -1:
						ELENA_ADD_ERROR(b, 162);
						break;
					case -2:
						ELENA_ADD_ERROR(b, 163);
						break;
					}
				}
			}
			i += 9;
			// The byte after the code field must be one of two allowed byte values.
			if (d[i] != 79 && d[i] != 87)
			{
				ELENA_ADD_ERROR(b, 165);
			}
			i++;
			int groupCode = Misc.pfd_svchk_get_int(d, i, 4);
			int digit1;
			int digit3;
			int digit4;
			// When the group code cannot be read, all digits are set to -1. Any later test such as
			// digit3 == 0 or digit1 == 9 is then false, so the digit-dependent amount errors are
			// not raised.
			if (groupCode == -1)
			{
				ELENA_ADD_ERROR(b, 167);
				digit1 = -1;
				digit3 = -1;
				digit4 = -1;
			}
			else
			{
				// Each digit is taken from its ASCII byte. For example, group code 1021 gives
				// digit1 1, digit2 0, digit3 2 and digit4 1.
				digit1 = (sbyte)d[i] - 48;
				int digit2 = (sbyte)d[i + 1] - 48;
				digit3 = (sbyte)d[i + 2] - 48;
				digit4 = (sbyte)d[i + 3] - 48;
				if (groupCode != 0)
				{
					if (Art_BAV == 1 || KombiCode_Feldbreite == 190)
					{
						ELENA_ADD_ERROR(b, 166);
					}
				}
				if (Misc.pfd_svchk_anl1(d, i, -1) != 0)
				{
					ELENA_ADD_ERROR(b, 168);
				}
				if (KK_Compatibility == 0 && KombiCode_Feldbreite > 99 && KombiCode_Feldbreite < 200 && Misc.pfd_svchk_anl16(d, i, KombiCode_Feldbreite, io.m_iVerarbDate) != 0)
				{
					ELENA_ADD_ERROR(b, 169);
				}
				// digit2 5 is allowed only with KombiCode_Feldbreite 109. Because this is an
				// else-if chain, the 108 digit-set checks and the 2/4/6 check only run when this
				// first test does not fire.
				if (digit2 == 5 && KombiCode_Feldbreite != 109)
				{
					ELENA_ADD_ERROR(b, 172);
				}
				else if (KombiCode_Feldbreite == 108)
				{
					// For 108, each digit must fall in its allowed set; the chain stops at the
					// first failure, so at most one 173 is raised.
					if (digit1 != 0 && digit1 != 3 && digit1 != 4 && digit1 != 9)
					{
						ELENA_ADD_ERROR(b, 173);
					}
					else if ((digit2 < 0 || digit2 > 2) && digit2 != 9)
					{
						ELENA_ADD_ERROR(b, 173);
					}
					else if (digit3 != 0 && digit3 != 9)
					{
						ELENA_ADD_ERROR(b, 173);
					}
					else if ((digit4 < 0 || digit4 > 2) && digit4 != 9)
					{
						ELENA_ADD_ERROR(b, 173);
					}
				}
				else if (digit2 == 2 || digit2 == 4 || digit2 == 6)
				{
					ELENA_ADD_ERROR(b, 170);
				}
				if (KombiCode_Feldbreite == 109 && digit3 > 2)
				{
					ELENA_ADD_ERROR(b, 174);
				}
				// For 110, the group code must be 0000. The 116 and 119 rules are checked only
				// when the 110 test does not apply.
				if (KombiCode_Feldbreite == 110 && groupCode != 0)
				{
					ELENA_ADD_ERROR(b, 171);
				}
				else if (KombiCode_Feldbreite == 116)
				{
					if (digit1 != 0 && digit1 != 3)
					{
						ELENA_ADD_ERROR(b, 175);
					}
					else if ((digit2 < 0 || digit2 > 2) && digit2 != 9)
					{
						ELENA_ADD_ERROR(b, 175);
					}
					else if (digit3 != 0 && digit3 != 9)
					{
						ELENA_ADD_ERROR(b, 175);
					}
					else if ((digit4 < 0 || digit4 > 2) && digit4 != 9)
					{
						ELENA_ADD_ERROR(b, 175);
					}
				}
				else if (KombiCode_Feldbreite == 119 && digit2 != 3 && digit2 != 4 && digit2 != 9)
				{
					ELENA_ADD_ERROR(b, 176);
				}
			}
			i += 4;
			if (!Misc.pfd_svchk_is_num(d, i, 4))
			{
				ELENA_ADD_ERROR(b, 177);
			}
			i += 4;
			// Each sign byte may be a space (32), '+' (43) or '-' (45), and it comes right before
			// a 10-digit numeric field.
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 178);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(d, i, 10))
			{
				ELENA_ADD_ERROR(b, 179);
			}
			i += 10;
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 180);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(d, i, 10))
			{
				ELENA_ADD_ERROR(b, 181);
			}
			i += 10;
			// Misc.pfd_svchk_get_double returning -1.0 counts as unreadable. A zero amount never
			// triggers the follow-up rule, so only non-zero amounts are checked against Art_BAV
			// and the group code digits.
			double amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 182);
			}
			else if (amount != 0.0)
			{
				// Inside the first processing-date window, only Art_BAV 1 makes a non-zero amount
				// an error; outside that window, either Art_BAV 1 or digit3 0 does.
				if (Art_BAV == 1 || digit3 == 0)
				{
					if (io.m_iVerarbDate >= 20100701 && io.m_iVerarbDate < 20100914)
					{
						if (Art_BAV == 1)
						{
							ELENA_ADD_ERROR(b, 183);
						}
					}
					else if (io.m_iVerarbDate < 20100701 || io.m_iVerarbDate >= 20100914)
					{
						if (digit3 == 0 || Art_BAV == 1)
						{
							ELENA_ADD_ERROR(b, 183);
						}
					}
				}
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 185);
			}
			else if (amount != 0.0)
			{
				// This second amount uses the same window as above plus every date from a later
				// threshold onward; in those periods only Art_BAV 1 is an error.
				if ((io.m_iVerarbDate >= 20100701 && io.m_iVerarbDate < 20100914) || io.m_iVerarbDate >= 20101201)
				{
					if (Art_BAV == 1)
					{
						ELENA_ADD_ERROR(b, 186);
					}
				}
				else if (digit3 == 0 || Art_BAV == 1)
				{
					ELENA_ADD_ERROR(b, 186);
				}
			}
			i += 10;
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 187);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(d, i, 10))
			{
				ELENA_ADD_ERROR(b, 188);
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 189);
			}
			else if (amount != 0.0)
			{
				// When Art_BAV is 1, error 190 takes priority; only otherwise is digit1 0 or 9
				// reported as 191.
				if (Art_BAV == 1)
				{
					ELENA_ADD_ERROR(b, 190);
				}
				else if (digit1 == 0 || digit1 == 9)
				{
					ELENA_ADD_ERROR(b, 191);
				}
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 192);
			}
			else if (Art_BAV == 1 && amount != 0.0)
			{
				ELENA_ADD_ERROR(b, 193);
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 194);
			}
			else if (Art_BAV == 1 && amount != 0.0)
			{
				ELENA_ADD_ERROR(b, 195);
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 196);
			}
			else if (Art_BAV == 1 && amount != 0.0)
			{
				ELENA_ADD_ERROR(b, 197);
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 198);
			}
			else if (amount != 0.0)
			{
				if (Art_BAV == 1)
				{
					ELENA_ADD_ERROR(b, 199);
				}
				else if (digit3 == 0)
				{
					ELENA_ADD_ERROR(b, 200);
				}
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 201);
			}
			else if (amount != 0.0)
			{
				if (Art_BAV == 1)
				{
					ELENA_ADD_ERROR(b, 202);
				}
				else if (digit3 == 0 && io.m_iVerarbDate < 20100701)
				{
					ELENA_ADD_ERROR(b, 203);
				}
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 204);
			}
			else if (amount != 0.0)
			{
				if (Art_BAV == 1)
				{
					ELENA_ADD_ERROR(b, 205);
				}
				else if (digit4 == 0)
				{
					ELENA_ADD_ERROR(b, 206);
				}
			}
			i += 10;
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 207);
			}
			else if (amount != 0.0)
			{
				if (Art_BAV == 1)
				{
					ELENA_ADD_ERROR(b, 208);
				}
				else if (digit4 == 0 && io.m_iVerarbDate < 20100701)
				{
					ELENA_ADD_ERROR(b, 209);
				}
			}
			i += 10;
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 210);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(d, i, 10))
			{
				ELENA_ADD_ERROR(b, 211);
			}
			i += 10;
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 212);
			}
			i++;
			// Unlike the other signed fields, this one is read as an amount, so its error depends
			// on Misc.pfd_svchk_get_double rather than Misc.pfd_svchk_is_num.
			amount = Misc.pfd_svchk_get_double(d, i, 10, 2);
			if (amount == -1.0)
			{
				ELENA_ADD_ERROR(b, 213);
			}
			i += 10;
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 214);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(d, i, 10))
			{
				ELENA_ADD_ERROR(b, 215);
			}
			i += 10;
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 216);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(d, i, 10))
			{
				ELENA_ADD_ERROR(b, 217);
			}
			i += 10;
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 218);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(d, i, 10))
			{
				ELENA_ADD_ERROR(b, 219);
			}
			i += 10;
			if (d[i] != 32 && d[i] != 43 && d[i] != 45)
			{
				ELENA_ADD_ERROR(b, 220);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(d, i, 10))
			{
				ELENA_ADD_ERROR(b, 221);
			}
			// For variant 2, the byte at offset 237 must exist and be one of two allowed values. l
			// is reduced by 237, so l > 0 means the record extends past the fixed fields.
			if (no_verbund_fim == 2)
			{
				i += 10;
				l -= 237;
				if (l > 0)
				{
					if (d[i] != 74 && d[i] != 78)
					{
						ELENA_ADD_ERROR(b, 222);
					}
				}
				else
				{
					ELENA_ADD_ERROR(b, 222);
				}
			}
			// The start date is returned even when field errors were recorded, so callers should
			// check b for the error count.
			result.m_iAVBEG = startDate;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		internal static int elena_dbna(Misc.ErrorRecord b, byte[] d, int i, int l, int mr, Misc.Return_pfd_svchk_get_verarbdate io)
		{
			// As in elena_dben, flags 1 or 3 relax the minimum length from ELENA_DBNA_LENGTH to
			// ELENA_DBNA_MIN_LENGTH; an early failure returns the count from
			// Misc.pfd_svchk_add_error.
			if (l < ELENA_DBNA_LENGTH)
			{
				if (b.m_iFlags == 1 || b.m_iFlags == 3)
				{
					if (l < ELENA_DBNA_MIN_LENGTH)
					{
						return Misc.pfd_svchk_add_error(b, 255);
					}
				}
				else
				{
					return Misc.pfd_svchk_add_error(b, 255);
				}
			}
			if (Misc.CompareBytes(d, i, Misc.RecordTagFr, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(b, 224);
			}
			// From here on, l counts the bytes left after i, and it decides whether the following
			// fields can be read straight from d.
			i += 4;
			l -= 4;
			switch (Misc.CheckNameField(d, i, 30, b.m_iCharset, io.m_iVerarbDate, 6))
			{
			case -1:
				ELENA_ADD_ERROR(b, 225);
				break;
			case -2:
				ELENA_ADD_ERROR(b, 227);
				break;
			case -3:
				ELENA_ADD_ERROR(b, 228);
				break;
			case -4:
				ELENA_ADD_ERROR(b, 229);
				break;
			case -5:
				ELENA_ADD_ERROR(b, 230);
				break;
			case -6:
				ELENA_ADD_ERROR(b, 231);
				break;
			case -7:
				ELENA_ADD_ERROR(b, 232);
				break;
			case -8:
				ELENA_ADD_ERROR(b, 233);
				break;
			case -9:
				ELENA_ADD_ERROR(b, 234);
				break;
			case -10:
				ELENA_ADD_ERROR(b, 235);
				break;
			default:
				// The name-length rule applies only when mr is non-zero and the processing date is
				// before its threshold; a name shorter than 2 characters then raises 226.
				if (mr != 0 && Misc.pfd_svchk_string_length(d, i, 30) < 2 && io.m_iVerarbDate < 20140601)
				{
					ELENA_ADD_ERROR(b, 226);
				}
				break;
			}
			i += 30;
			l -= 30;
			byte[] array;
			// If fewer than 30 bytes remain, Misc.CopySegment builds a separate 30-wide array from
			// the l bytes left, and the checks read it from offset 0 instead of reading d at i.
			// For example, l 20 makes the copy.
			if (l < 30)
			{
				array = Misc.CopySegment(d, i, l, 30);
			}
			else
			{
				array = null;
			}
			// The previous 30-byte field, at i - 30, is compared with this one, and the result is
			// passed to Misc.pfd_svchk_vona as sameAsSurname.
			bool sameAsSurname = Misc.CompareBytes(d, i - 30, (array != null) ? array : d, (array != null) ? 0 : i, 30) == 0;
			switch (Misc.pfd_svchk_vona((array != null) ? array : d, (array != null) ? 0 : i, 30, sameAsSurname, b.m_iCharset, io.m_iVerarbDate, 6))
			{
			case -1:
				ELENA_ADD_ERROR(b, 236);
				break;
			case -10:
				ELENA_ADD_ERROR(b, 237);
				break;
			case -2:
				ELENA_ADD_ERROR(b, 238);
				break;
			case -3:
				ELENA_ADD_ERROR(b, 239);
				break;
			case -4:
				ELENA_ADD_ERROR(b, 240);
				break;
			case -5:
				ELENA_ADD_ERROR(b, 241);
				break;
			// Results -6 and -7 are both reported as 243, and -9 is reported as 242, so error
			// codes do not follow the return values in order.
			case -7:
			case -6:
				ELENA_ADD_ERROR(b, 243);
				break;
			case -8:
				ELENA_ADD_ERROR(b, 244);
				break;
			case -9:
				ELENA_ADD_ERROR(b, 242);
				break;
			}
			i += 30;
			l -= 30;
			if (l < 20)
			{
				array = Misc.CopySegment(d, i, l, 20);
			}
			else
			{
				array = null;
			}
			if (Misc.pfd_svchk_vosa((array != null) ? array : d, (array != null) ? 0 : i, 20, b.m_iCharset) != 0)
			{
				ELENA_ADD_ERROR(b, 245);
			}
			i += 20;
			l -= 20;
			if (l < 20)
			{
				array = Misc.CopySegment(d, i, l, 20);
			}
			else
			{
				array = null;
			}
			if (Misc.CheckNameAddition((array != null) ? array : d, (array != null) ? 0 : i, 20, b.m_iCharset) != 0)
			{
				ELENA_ADD_ERROR(b, 246);
			}
			i += 20;
			l -= 20;
			if (l < 20)
			{
				array = Misc.CopySegment(d, i, l, 20);
			}
			else
			{
				array = null;
			}
			switch (Misc.pfd_svchk_titel((array != null) ? array : d, (array != null) ? 0 : i, 20, b.m_iCharset))
			{
			case -1:
				ELENA_ADD_ERROR(b, 247);
				break;
			case -2:
				ELENA_ADD_ERROR(b, 248);
				break;
			case -3:
				ELENA_ADD_ERROR(b, 249);
				break;
			case -4:
				ELENA_ADD_ERROR(b, 250);
				break;
			case -5:
				ELENA_ADD_ERROR(b, 251);
				break;
			case -6:
				ELENA_ADD_ERROR(b, 252);
				break;
			case -7:
				ELENA_ADD_ERROR(b, 253);
				break;
			}
			i += 20;
			l -= 20;
			// The final single-byte field is optional; if present, it must be a space (32).
			if (l <= 0)
			{
				return b.m_iErrorCount;
			}
			if (d[i] != 32)
			{
				ELENA_ADD_ERROR(b, 254);
			}
			return b.m_iErrorCount;
		}
	}
}
