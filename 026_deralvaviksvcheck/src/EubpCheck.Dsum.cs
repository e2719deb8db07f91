/*
 * Validates one fixed-layout byte record and computes its expected length in result.m_iDataLength.
 * The record is read front to back through a single cursor, pos, and a byte budget, remaining. The
 * order is a 191-byte fixed part, then entryCount entries of 104 bytes, each followed by its own
 * 76-byte sub-blocks, then optional blocks checked by eubp_dbfe, then a trailing byte or padding.
 * Problems that make further parsing impossible return at once through pfd_svchk_add_error; all
 * other problems are recorded with EUBP_ADD_ERROR and checking goes on. The processing date
 * chooses which layout versions and which number checks apply.
 */
using System;
using System.Runtime.CompilerServices;

namespace de.ralvavik.svcheck
{
	public partial class EubpCheck
	{
		/// <summary>
		/// Returns errors.m_iErrorCount, or the value of pfd_svchk_add_error on a fatal error, or 9
		/// when eubp_dbfe returns 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int eubp_dsum(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int messageType, byte[] header, String processingDate)
		{
			// m_iVerarbDate is compared below as an eight-digit integer date, so the cutoffs work
			// as plain integer comparisons.
			var dateInfo = Misc.pfd_svchk_get_verarbdate(processingDate);
			var pos = 0;
			var remaining = data.Length;
			// The fixed fields from the 4-byte tag through the 3-digit count add up to exactly 191
			// bytes, so this check keeps every header read in bounds.
			if (remaining < 191)
			{
				return Misc.pfd_svchk_add_error(errors, 1654);
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSUM, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 1652);
			}
			// A wrong messageType is recorded but parsing continues; it also turns off the header
			// comparison further down.
			if (messageType != 63)
			{
				EUBP_ADD_ERROR(errors, 1653);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayEUBP_, 0, 5) != 0)
			{
				EUBP_ADD_ERROR(errors, 1655);
			}
			pos += 5;
			// pfd_svchk_get_bbnr returns -1 when the number cannot be read, and the range checks
			// are then skipped.
			var number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (number == -1)
			{
				EUBP_ADD_ERROR(errors, 1656);
			}
			else
			{
				// From the cutoff date on, a number whose first byte is ASCII 'A' is checked with
				// pfd_svchk_special_betrnr instead of pfd_svchk_betrnr.
				if (dateInfo.m_iVerarbDate >= 20180101 && data[pos] == 65)
				{
					if (Misc.pfd_svchk_special_betrnr(number, 0) != 0)
					{
						EUBP_ADD_ERROR(errors, 1656);
					}
				}
				else if (Misc.pfd_svchk_betrnr(number, 2, 0) != 0)
				{
					EUBP_ADD_ERROR(errors, 1656);
				}
				// Compares 15 bytes, which is the 8-byte number plus its 7-byte blank tail,
				// against the header starting at header offset 5.
				if (messageType == 63 && header != null && Misc.CompareBytes(header, 5, data, pos, 15) != 0)
				{
					EUBP_ADD_ERROR(errors, 1657);
				}
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				EUBP_ADD_ERROR(errors, 1656);
			}
			pos += 7;
			number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (number == -1)
			{
				EUBP_ADD_ERROR(errors, 1658);
			}
			else if (dateInfo.m_iVerarbDate >= 20180101 && data[pos] == 65)
			{
				if (Misc.pfd_svchk_special_betrnr(number, 0) != 0)
				{
					EUBP_ADD_ERROR(errors, 1658);
				}
			}
			else if (Misc.pfd_svchk_betrnr(number, 2, 0) != 0)
			{
				EUBP_ADD_ERROR(errors, 1658);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				EUBP_ADD_ERROR(errors, 1658);
			}
			pos += 7;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				return Misc.pfd_svchk_add_error(errors, 1660);
			}
			// The version decides several later layouts and length factors. Version 1 is accepted
			// only up to one cutoff and version 2 only from another; any other value is fatal.
			int version = Misc.pfd_svchk_get_int(data, pos, 2);
			if (version == 1)
			{
				if (dateInfo.m_iVerarbDate > 20160630)
				{
					return Misc.pfd_svchk_add_error(errors, 1661);
				}
			}
			else if (version == 2)
			{
				if (dateInfo.m_iVerarbDate < 20160101)
				{
					return Misc.pfd_svchk_add_error(errors, 1661);
				}
			}
			else
			{
				return Misc.pfd_svchk_add_error(errors, 1661);
			}
			pos += 2;
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				// When the 20-byte block is not all digits, the whole block is skipped so that pos
				// stays aligned.
				EUBP_ADD_ERROR(errors, 1662);
				pos += 20;
			}
			else
			{
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					EUBP_ADD_ERROR(errors, 1663);
				}
				pos += 8;
				if (Misc.pfd_svchk_get_time(data, pos) == -1)
				{
					EUBP_ADD_ERROR(errors, 1664);
				}
				// 8 date bytes plus 6 time bytes plus 6 unchecked bytes add up to 20, the same as
				// the skip in the other branch.
				pos += 6;
				pos += 6;
			}

			int blockFlag = Misc.pfd_svchk_get_int(data, pos, 1);
			if (blockFlag == -1)
			{
				EUBP_ADD_ERROR(errors, 1665);
			}
			else if (blockFlag > 1)
			{
				// An out-of-range flag is forced to -1. That value turns off the count-zero check
				// below, and it means no trailing blocks are expected.
				blockFlag = -1;
				EUBP_ADD_ERROR(errors, 1666);
			}
			pos++;

			int blockCount;
			if (!Misc.pfd_svchk_is_num(data, pos, 1))
			{
				EUBP_ADD_ERROR(errors, 1668);
				blockCount = 0;
			}
			else
			{
				// Converts the ASCII digit to its value, for example '3' (51) minus 48 gives 3.
				blockCount = data[pos] - 48;

				if (blockFlag == 0)
				{
					if(blockCount != 0)
					{
						EUBP_ADD_ERROR(errors, 1669);
					}
				}
				else if (blockCount == 0 && blockFlag != -1)
				{
					EUBP_ADD_ERROR(errors, 1668);
				}
			}
			pos++;
			number = Misc.pfd_svchk_get_int(data, pos, 8);
			if (number == -1 || Misc.pfd_svchk_betrnr(number, 2, 0) != 0)
			{
				EUBP_ADD_ERROR(errors, 1670);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_empty(data, pos, 7))
			{
				EUBP_ADD_ERROR(errors, 1670);
			}
			pos += 7;
			// These fields are required, so an empty value is the error here, not a non-empty one.
			if (Misc.pfd_svchk_is_empty(data, pos, 12))
			{
				EUBP_ADD_ERROR(errors, 1671);
			}
			pos += 12;
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				EUBP_ADD_ERROR(errors, 1672);
			}
			pos += 30;
			// The middle 30-byte field is not checked.
			pos += 30;
			if (Misc.pfd_svchk_is_empty(data, pos, 30))
			{
				EUBP_ADD_ERROR(errors, 1673);
			}
			pos += 30;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EUBP_ADD_ERROR(errors, 1674);
			}
			else if (version < 2 && Misc.pfd_svchk_get_gebdat(data, pos, 1) == -1)
			{
				EUBP_ADD_ERROR(errors, 1675);
			}
			pos += 8;
			if (!Misc.pfd_svchk_is_num(data, pos, 3))
			{
				return Misc.pfd_svchk_add_error(errors, 1676);
			}
			int entryCount = Misc.pfd_svchk_get_int(data, pos, 3);
			if (entryCount < 0)
			{
				return Misc.pfd_svchk_add_error(errors, 1676);
			}
			pos += 3;
			// The fixed part is used up. From here on, remaining tracks the bytes after the
			// cursor.
			remaining -= 191;
			if (version < 2)
			{
				// For example, version 2 with entryCount 2 gives 191 + 2*104 + 1 = 400, before any
				// sub-block or trailing-block lengths are added.
				result.m_iDataLength = 191 + entryCount * 102 + 1;
			}
			else
			{
				result.m_iDataLength = 191 + entryCount * 104 + 1;
			}
			int entryIndex = 0;
			while (true)
			{
				if (entryIndex >= entryCount)
				{
					break;
				}
				if (version < 2)
				{
					// Both branches require a full 104-byte entry before any byte of it is
					// indexed.
					if (remaining < 104)
					{
						return Misc.pfd_svchk_add_error(errors, 1654);
					}
				}
				else if (remaining < 104)
				{
					return Misc.pfd_svchk_add_error(errors, 1654);
				}
				// The first 36 bytes of each entry are skipped unchecked.
				pos += 36;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					EUBP_ADD_ERROR(errors, 1677);
				}
				else if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					EUBP_ADD_ERROR(errors, 1678);
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					EUBP_ADD_ERROR(errors, 1679);
				}
				else if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					EUBP_ADD_ERROR(errors, 1680);
				}
				pos += 8;
				// The sign byte must be ASCII space, '+' or '-'.
				if (data[pos] != 32 && data[pos] != 43 && data[pos] != 45)
				{
					EUBP_ADD_ERROR(errors, 1681);
				}
				pos++;
				if (!Misc.pfd_svchk_is_num(data, pos, 10))
				{
					EUBP_ADD_ERROR(errors, 1682);
				}
				pos += 10;
				if (!Misc.pfd_svchk_is_num(data, pos, 1))
				{
					EUBP_ADD_ERROR(errors, 1683);
				}
				pos++;
				if (!Misc.pfd_svchk_is_num(data, pos, 1))
				{
					EUBP_ADD_ERROR(errors, 1684);
				}
				pos++;
				if (!Misc.pfd_svchk_is_num(data, pos, 1))
				{
					EUBP_ADD_ERROR(errors, 1685);
				}
				pos++;
				if (!Misc.pfd_svchk_is_num(data, pos, 1))
				{
					EUBP_ADD_ERROR(errors, 1686);
				}
				pos++;
				if (version < 2)
				{
					if (!Misc.pfd_svchk_is_num(data, pos, 8))
					{
						EUBP_ADD_ERROR(errors, 1687);
					}
					else
					{
						number = Misc.pfd_svchk_get_int(data, pos, 8);
						if (number == -1 || Misc.pfd_svchk_betrnr(number, 2, 0) != 0)
						{
							EUBP_ADD_ERROR(errors, 1688);
						}
					}
				}
				else
				{
					// In version 2 there is no separate digit check, so unreadable input shows up
					// only as -1 and is reported as 1688.
					number = Misc.pfd_svchk_get_int(data, pos, 8);
					if (number == -1 || Misc.pfd_svchk_betrnr(number, 2, 0) != 0)
					{
						EUBP_ADD_ERROR(errors, 1688);
					}
				}
				pos += 8;
				if (!Misc.pfd_svchk_is_empty(data, pos, 7))
				{
					EUBP_ADD_ERROR(errors, 1688);
				}
				pos += 7;
				int personGroup;
				if (!Misc.pfd_svchk_is_num(data, pos, 3))
				{
					EUBP_ADD_ERROR(errors, 1689);
				}
				else
				{
					personGroup = Misc.pfd_svchk_get_int(data, pos, 3);
					// A value of 0 is accepted without the lookup; any other value must pass
					// pfd_svchk_is_anl2persgrp for the processing date.
					if (personGroup > 0 && Misc.pfd_svchk_is_anl2persgrp(personGroup, dateInfo.m_iVerarbDate) != 0)
					{
						EUBP_ADD_ERROR(errors, 1689);
					}
				}
				pos += 3;
				if (!Misc.pfd_svchk_is_num(data, pos, 2))
				{
					EUBP_ADD_ERROR(errors, 1690);
				}
				else
				{
					// Only the listed two-digit values are accepted, and every other number is
					// recorded as error 1691.
					switch (Misc.pfd_svchk_get_int(data, pos, 2))
					{
						case 10:
						case 11:
						case 12:
						case 13:
						case 20:
						case 30:
						case 31:
						case 32:
						case 33:
						case 34:
						case 35:
						case 36:
						case 40:
						case 49:
						case 50:
						case 51:
						case 52:
						case 53:
						case 54:
						case 55:
						case 56:
						case 57:
						case 58:
						case 59:
						case 60:
						case 61:
						case 62:
						case 63:
						case 70:
						case 71:
						case 72:
						case 80:
						case 90:
						case 91:
						case 94:
						case 95:
						case 99:
							break;
						default:
							EUBP_ADD_ERROR(errors, 1691);
							break;
					}
				}
				pos += 2;
				if (!Misc.pfd_svchk_is_num(data, pos, 9))
				{
					EUBP_ADD_ERROR(errors, 1692);
				}
				pos += 9;
				// Accepts ASCII space, '0', '1', '2', 'J' or 'N'.
				sbyte marker = (sbyte)data[pos];
				if (marker != 32 && marker != 48 && marker != 49 && marker != 50 && marker != 74 && marker != 78)
				{
					EUBP_ADD_ERROR(errors, 1693);
				}
				pos++;
				if (data[pos] != 32 && data[pos] != 49 && data[pos] != 50)
				{
					EUBP_ADD_ERROR(errors, 1694);
				}
				pos++;
				if (data[pos] != 87 && data[pos] != 79)
				{
					EUBP_ADD_ERROR(errors, 1695);
				}
				pos++;
				if (data[pos] != 74 && data[pos] != 78)
				{
					EUBP_ADD_ERROR(errors, 1696);
				}
				pos++;
				int countryKey;
				// The key is optional; the lookup runs only when the key is not blank and is
				// greater than 0, and a result of 1 counts as the error.
				if (!Misc.pfd_svchk_is_empty(data, pos, 3))
				{
					countryKey = Misc.pfd_svchk_get_int(data, pos, 3);
					if (countryKey > 0 && Misc.pfd_svchk_ldkz_key(countryKey, dateInfo.m_iVerarbDate) == 1)
					{
						EUBP_ADD_ERROR(errors, 1697);
					}
				}
				pos += 3;
				if (!Misc.pfd_svchk_is_num(data, pos, 1))
				{
					return Misc.pfd_svchk_add_error(errors, 1698);
				}
				// Number of 76-byte sub-blocks that follow this entry, 0 to 9, from one ASCII
				// digit.
				int subCount = data[pos] - 48;
				if (subCount < 0)
				{
					return Misc.pfd_svchk_add_error(errors, 1698);
				}
				pos++;
				if (version < 2)
				{
					// One entry has been used up, and the expected length grows by the
					// per-sub-block size for this version.
					remaining -= 104;
					result.m_iDataLength += subCount * 75;
				}
				else
				{
					remaining -= 104;
					result.m_iDataLength += subCount * 76;
				}
				int subIndex = 0;
				while (true)
				{
					if (subIndex >= subCount)
					{
						break;
					}
					if (version < 2)
					{
						if (remaining < 76)
						{
							return Misc.pfd_svchk_add_error(errors, 1654);
						}
					}
					else if (remaining < 76)
					{
						return Misc.pfd_svchk_add_error(errors, 1654);
					}
					// The 3-byte code is optional. When present, its middle byte must be '0' and
					// the first byte sets which third digits are allowed: 'A' takes 7 to 9, 'B'
					// takes 1 to 6 or 9, 'C' takes 1 or 6, and anything else fails.
					if (!Misc.pfd_svchk_is_empty(data, pos, 3))
					{
						if (data[pos + 1] != 48)
						{
							EUBP_ADD_ERROR(errors, 1699);
						}
						else
						{
							byte kind = data[pos];
							byte digit = data[pos + 2];
							bool valid;
							if (kind == 65)
							{
								valid = digit >= 55 && digit <= 57;
							}
							else if (kind == 66)
							{
								valid = digit >= 49 && digit <= 54 || digit == 57;
							}
							else if (kind == 67)
							{
								valid = digit == 49 || digit == 54;
							}
							else
							{
								valid = false;
							}
							if (!valid)
							{
								EUBP_ADD_ERROR(errors, 1699);
							}
						}
					}
					pos += 3;
					number = Misc.pfd_svchk_get_int(data, pos, 8);
					if (number == -1 || Misc.pfd_svchk_betrnr(number, 2, 0) != 0)
					{
						EUBP_ADD_ERROR(errors, 1700);
					}
					pos += 8;
					if (!Misc.pfd_svchk_is_empty(data, pos, 7))
					{
						EUBP_ADD_ERROR(errors, 1700);
					}
					pos += 7;
					// Skips 20 unchecked bytes.
					pos += 20;
					number = Misc.pfd_svchk_get_int(data, pos, 8);
					if (number == -1 || Misc.pfd_svchk_betrnr(number, 2, 0) != 0)
					{
						EUBP_ADD_ERROR(errors, 1701);
					}
					pos += 8;
					if (!Misc.pfd_svchk_is_empty(data, pos, 7))
					{
						EUBP_ADD_ERROR(errors, 1701);
					}
					pos += 7;
					// Skips 8 unchecked bytes.
					pos += 8;
					if (data[pos] != 32 && data[pos] != 43 && data[pos] != 45)
					{
						EUBP_ADD_ERROR(errors, 1702);
					}
					pos++;
					if (!Misc.pfd_svchk_is_num(data, pos, 10))
					{
						EUBP_ADD_ERROR(errors, 1703);
					}
					pos += 10;
					if (!Misc.pfd_svchk_is_num(data, pos, 4))
					{
						EUBP_ADD_ERROR(errors, 1704);
					}
					pos += 4;
					if (version < 2)
					{
						remaining -= 76;
					}
					else
					{
						remaining -= 76;
					}
					subIndex++;
				}
				entryIndex++;
			}
			// With the flag set, exactly blockCount blocks must follow, each starting with the
			// marker that pfd_svchk_isdb detects. Each block is 76 bytes and its result from
			// eubp_dbfe is checked one block at a time.
			if (blockFlag > 0)
			{
				while (true)
				{
					if (blockCount <= 0)
					{
						break;
					}
					if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 1654);
					}
					if (eubp_dbfe(errors, data, pos, remaining) == 9)
					{
						return 9;
					}
					pos += 76;
					remaining -= 76;
					result.m_iDataLength += 76;
					blockCount--;
				}
			}
			else if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 1654);
			}
			if (remaining > 0)
			{
				// A single leftover byte must be ASCII space or 'E'.
				if (remaining == 1)
				{
					if (data[pos] != 32 && data[pos] != 69)
					{
						EUBP_ADD_ERROR(errors, 1705);
					}
					pos++;
				}
				else
				{
					// Longer padding is allowed only when bit value 2 is set in m_iFlags, and then
					// every remaining byte must be a space.
					if ((errors.m_iFlags & 2) == 0)
					{
						return Misc.pfd_svchk_add_error(errors, 1654);
					}
					while (true)
					{
						if (remaining <= 0)
						{
							break;
						}
						if (data[pos] != 32)
						{
							return Misc.pfd_svchk_add_error(errors, 1654);
						}
						remaining--;
						pos++;
					}
				}
			}
			else if ((errors.m_iFlags & 1) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 1654);
			}
			return errors.m_iErrorCount;
		}
	}
}
