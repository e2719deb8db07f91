/*
 * Checks one fixed-width record against a byte layout and adds numbered error codes to a shared
 * Misc.ErrorRecord. The record starts with a 4-byte tag and a '0'/'1' byte. After that come
 * repeated groups of one sign byte (space, '+' or '-') and a 10-byte field, then one digit and a
 * 3-byte tail. Two problems stop the check at once: a record that is too short (855) and a wrong
 * tag (771). Every other problem is added and checking continues, so one call can report many
 * codes. Version 4 and later adds two more groups, which moves every later offset by 22.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace de.ralvavik.svcheck
{
	public partial class EubpCheck : java.lang.Object
	{
		[Throws(new string[]
		{
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int eubp_dbwo(Misc.ErrorRecord record, byte[] data, int i, int length, int version)
		{
			// Minimum length is 416 before version 4 and 438 from version 4 on. Bit 1 of m_iFlags
			// lowers these to 413 and 435, so the 3-byte tail may be cut short or missing. For
			// example, version 3 with length 414 passes only when that flag is set.
			if (version < 4)
			{
				if (length < 416 && ((record.m_iFlags & 1) == 0 || length < 413))
				{
					return Misc.pfd_svchk_add_error(record, 855);
				}
			}
			else if (length < 438 && ((record.m_iFlags & 1) == 0 || length < 435))
			{
				return Misc.pfd_svchk_add_error(record, 855);
			}
			// The first four bytes must equal Misc.m_bytearrayDBWO; otherwise the record is
			// rejected before any field is read.
			if (Misc.CompareBytes(data, i, Misc.m_bytearrayDBWO, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 771);
			}
			i += 4;
			// 48 and 49 are ASCII '0' and '1'.
			if (data[i] != 48 && data[i] != 49)
			{
				EUBP_ADD_ERROR(record, 772);
			}
			i++;
			// 32, 43 and 45 are ASCII space, '+' and '-'. Every 10-byte field below is preceded by
			// a sign byte checked this same way.
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 773);
			}
			i++;
			// This field must be numeric. Fields tested with both is_num and is_empty may also be
			// blank; fields tested with is_num alone may not.
			if (!Misc.pfd_svchk_is_num(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 774);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 775);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 776);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 777);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 778);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 779);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 780);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 781);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 782);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 783);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 784);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 785);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 786);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 787);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 788);
			}
			i += 10;
			// Version 4 and later has an extra sign-and-field group here (codes 789/790). All
			// later offsets move by 11.
			if (version >= 4)
			{
				if (data[i] != 32 && data[i] != 43 && data[i] != 45)
				{
					EUBP_ADD_ERROR(record, 789);
				}
				i++;
				if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
				{
					EUBP_ADD_ERROR(record, 790);
				}
				i += 10;
			}
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 791);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 792);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 793);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 794);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 795);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 796);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 797);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 798);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 799);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 800);
			}
			i += 10;
			// The second version-4-only group (codes 801/802) moves later offsets by another 11,
			// which makes up the 22-byte difference in the length limits.
			if (version >= 4)
			{
				if (data[i] != 32 && data[i] != 43 && data[i] != 45)
				{
					EUBP_ADD_ERROR(record, 801);
				}
				i++;
				if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
				{
					EUBP_ADD_ERROR(record, 802);
				}
				i += 10;
			}
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 803);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 804);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 805);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 806);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 807);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 808);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 809);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 810);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 811);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 812);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 813);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 814);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 815);
			}
			i++;
			// Before version 4, this flag is set when the field is blank or matches
			// Misc.m_bytearray0000000000. A non-numeric field gets 816 and leaves the flag at 0.
			int firstFieldZero = 0;
			if (version < 4)
			{
				if (Misc.pfd_svchk_is_empty(data, i, 10))
				{
					firstFieldZero = 1;
				}
				else if (!Misc.pfd_svchk_is_num(data, i, 10))
				{
					EUBP_ADD_ERROR(record, 816);
				}
				else if (Misc.CompareBytes(data, i, Misc.m_bytearray0000000000, 0, 10) == 0)
				{
					firstFieldZero = 1;
				}
			}
			else if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 816);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 818);
			}
			i++;
			// Before version 4, the two fields must not both be blank or zero: 817 is added when
			// both are. For example, "0000000000" followed by a blank field gives 817. A blank
			// first field followed by "0000000123" gives no error.
			if (version < 4)
			{
				if (Misc.pfd_svchk_is_empty(data, i, 10))
				{
					if (firstFieldZero == 1)
					{
						EUBP_ADD_ERROR(record, 817);
					}
				}
				else if (!Misc.pfd_svchk_is_num(data, i, 10))
				{
					EUBP_ADD_ERROR(record, 819);
				}
				else if (Misc.CompareBytes(data, i, Misc.m_bytearray0000000000, 0, 10) == 0 && firstFieldZero == 1)
				{
					EUBP_ADD_ERROR(record, 817);
				}
			}
			else if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 819);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 821);
			}
			i++;
			// This field and the next one are required numbers, with no blank allowed.
			if (!Misc.pfd_svchk_is_num(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 822);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 823);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 824);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 825);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 826);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 827);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 828);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 829);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 830);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 831);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 832);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 833);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 834);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 835);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 836);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 837);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 838);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 839);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 840);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 841);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 842);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 843);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 844);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 845);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 846);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 847);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10) && !Misc.pfd_svchk_is_empty(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 848);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 849);
			}
			i++;
			// The last two 10-byte fields are again required numbers.
			if (!Misc.pfd_svchk_is_num(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 850);
			}
			i += 10;
			if (data[i] != 32 && data[i] != 43 && data[i] != 45)
			{
				EUBP_ADD_ERROR(record, 851);
			}
			i++;
			if (!Misc.pfd_svchk_is_num(data, i, 10))
			{
				EUBP_ADD_ERROR(record, 852);
			}
			i += 10;
			// A single digit follows the last group. With it, the fixed part comes to 413 bytes
			// before version 4 and 435 from version 4 on.
			if (!Misc.pfd_svchk_is_num(data, i, 1))
			{
				EUBP_ADD_ERROR(record, 853);
			}
			i++;
			// Counts how many tail bytes the record really holds. For example, version 3 with
			// length 416 gives 3, and the tail is checked in place in data.
			int remaining = length - ((version < 4) ? 413 : 435);
			byte[] tail;
			// Fewer than 3 bytes are present only when the flags bit allowed a short record. The
			// tail is then checked through a 3-byte segment built by Misc.CopySegment from the
			// bytes that exist, so nothing past the record is read.
			if (remaining < 3)
			{
				tail = Misc.CopySegment(data, i, remaining, 3);
			}
			else
			{
				tail = null;
			}
			// Uses the copied segment from index 0 when one was made, and otherwise data at the
			// current offset. Either way exactly 3 bytes are tested.
			bool tailEmpty = Misc.pfd_svchk_is_empty(tail ?? data, (tail == null) ? i : 0, 3);
			if (!tailEmpty)
			{
				// Code 854 means the tail holds something other than what is_empty accepts.
				EUBP_ADD_ERROR(record, 854);
			}
			// Every non-fatal problem has been added by now, so this count covers the whole
			// record.
			return record.m_iErrorCount;
		}
	}
}
