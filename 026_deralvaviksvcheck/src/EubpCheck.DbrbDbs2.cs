/*
 * Validates two kinds of fixed-layout text records held in a byte array: the DBRB record, whose
 * layout depends on a version number, and the DBS2 record. Each check first tests the record
 * length l against a floor that is lowered when bit 0 of b.m_iFlags is set, then tests a 4-byte
 * tag. Only these two tests end a check early. After them, the cursor i walks through alternating
 * one-byte sign positions and fields EUBP_DBFE_MIN_LENGTH bytes wide, and each bad position adds
 * its own error code to b before the walk goes on. Trailing positions may lie beyond l, so their
 * checks switch to an array from Misc.CopySegment when the counted bytes run short.
 */
using System;

namespace de.ralvavik.svcheck
{
	using Exception = java.lang.Exception;
	public partial class EubpCheck : java.lang.Object
	{
    	/// <summary>
    	/// Checks one DBRB record starting at offset i of d, where l is the record's length and
    	/// version selects the layout. A failed length or tag test returns the result of
    	/// pfd_svchk_add_error at once. Every later problem is recorded through EUBP_ADD_ERROR, and
    	/// the walk still covers every position, so one call can add many codes to b.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int CheckDbrbRecord(de.ralvavik.svcheck.Misc.ErrorRecord b, byte[] d, int i, int l, int version)
		{
			// For version below 4 the floor is 220 bytes, or 184 when bit 0 of b.m_iFlags is set.
			// For version 4 and above it is 256, or 220 with the flag. For example, version 3 with
			// l = 200 fails with 461 unless the flag is set.
			if (version < 4)
			{
				if (l < 220)
				{
					if ((b.m_iFlags & 1) != 0)
					{
						if (l < 184)
						{
							return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(b, 461);
						}
					}
					else
					{
						return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(b, 461);
					}
				}
			}
			else
			{
				if (l < 256)
				{
					if ((b.m_iFlags & 1) != 0)
					{
						if (l < 220)
						{
							return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(b, 461);
                }
					}
					else
					{
						return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(b, 461);
					}
				}
			}
			// A wrong tag stops the check with 417, because the positions after it would not be
			// meaningful.
			if (de.ralvavik.svcheck.Misc.CompareBytes(d, i, de.ralvavik.svcheck.Misc.m_bytearrayDBRB, 0, 4) != 0)
			{
				return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(b, 417);
			}
			// From here each step is a sign byte, which must be ' ', '+' or '-', followed by a
			// field. Codes rise by one per position, even codes for signs and odd codes for
			// fields, from 418 to 448.
			i += 4;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 418);
			}
			++i;
			// Such a field passes if either pfd_svchk_is_num or pfd_svchk_is_empty accepts it, so
			// a blank field is not an error here.
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 419);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 420);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 421);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 422);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 423);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 424);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 425);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 426);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 427);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 428);
			}
			++i;
			// This field is the one place where the versions differ before the tail. Before
			// version 4, it must match Misc.m_bytearray00000000000 byte for byte. From version 4 on, it must be
			// numeric, and a blank field fails.
			if (version < 4)
			{
				if (de.ralvavik.svcheck.Misc.CompareBytes(d, i, de.ralvavik.svcheck.Misc.m_bytearray00000000000, 0, EUBP_DBFE_MIN_LENGTH) != 0)
				{
					EUBP_ADD_ERROR(b, 429);
				}
			}
			else
			{
				if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH)))
				{
					EUBP_ADD_ERROR(b, 430);
				}
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 431);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 432);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 433);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 434);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 435);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 436);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 437);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 438);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 439);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 440);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 441);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 442);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 443);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 444);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 445);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH))
				&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 446);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 447);
			}
			++i;
			// In every version, this field must equal Misc.m_bytearray00000000000.
			if (de.ralvavik.svcheck.Misc.CompareBytes(d, i, de.ralvavik.svcheck.Misc.m_bytearray00000000000, 0, EUBP_DBFE_MIN_LENGTH) != 0)
			{
				EUBP_ADD_ERROR(b, 448);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			// q counts the record's bytes beyond its first 184, which is the lowest length the
			// relaxed floor lets through. Before each tail position q is tested, so positions
			// lying past l are not read straight from d.
			int q = l - 184;
			// Only versions below 4 have this extra sign and field pair at the start of the tail.
			// It reports 449 and 450.
			if (version < 4)
			{
				byte[] x;
				// When no counted byte is left, the sign is taken from the first byte of
				// CopySegment(null, 0, 0, 1) instead of from d[i]. The cursor still advances and q
				// still drops.
				if (q < 1)
				{
					x = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
				}
				else
				{
					x = null;
				}
				if (!(((x != null ? x[0] : d[i])) == ' ')
					&& !(((x != null ? x[0] : d[i])) == '+')
					&& !(((x != null ? x[0] : d[i])) == '-'))
				{
					EUBP_ADD_ERROR(b, 449);
				}
				++i;
				--q;
				// For example, with version 3 and l = 184, q starts at 0, so the sign comes from
				// CopySegment. q then becomes -1, so the field is tested at offset 0 of
				// CopySegment(d, i, -1, EUBP_DBFE_MIN_LENGTH) rather than in d.
				if (q < EUBP_DBFE_MIN_LENGTH)
				{
					x = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
				}
				else
				{
					x = null;
				}
				if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x != null ? x : d), (x != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
						&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x != null ? x : d), (x != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
				{
					EUBP_ADD_ERROR(b, 450);
				}
				i += EUBP_DBFE_MIN_LENGTH;
				q -= EUBP_DBFE_MIN_LENGTH;
			}
			// These two sign and field pairs (451 to 454) are checked in every version, each with
			// the same guard on q.
			byte[] x_1;
			if (q < 1)
			{
				x_1 = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
			}
			else
			{
				x_1 = null;
			}
			if (!(((x_1 != null ? x_1[0] : d[i])) == ' ')
				&& !(((x_1 != null ? x_1[0] : d[i])) == '+')
				&& !(((x_1 != null ? x_1[0] : d[i])) == '-'))
			{
				EUBP_ADD_ERROR(b, 451);
			}
			++i;
			--q;
			if (q < EUBP_DBFE_MIN_LENGTH)
			{
				x_1 = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
			}
			else
			{
				x_1 = null;
			}
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x_1 != null ? x_1 : d), (x_1 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
					&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x_1 != null ? x_1 : d), (x_1 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 452);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			q -= EUBP_DBFE_MIN_LENGTH;
			byte[] x_2;
			if (q < 1)
			{
				x_2 = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
			}
			else
			{
				x_2 = null;
			}
			if (!(((x_2 != null ? x_2[0] : d[i])) == ' ')
				&& !(((x_2 != null ? x_2[0] : d[i])) == '+')
				&& !(((x_2 != null ? x_2[0] : d[i])) == '-'))
			{
				EUBP_ADD_ERROR(b, 453);
			}
			++i;
			--q;
			if (q < EUBP_DBFE_MIN_LENGTH)
			{
				x_2 = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
			}
			else
			{
				x_2 = null;
			}
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x_2 != null ? x_2 : d), (x_2 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
					&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x_2 != null ? x_2 : d), (x_2 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 454);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			q -= EUBP_DBFE_MIN_LENGTH;
			// Versions 4 and above add five more pairs. The first pair is read straight from d
			// without the q guard, and its field must be numeric, so a blank field gives 456.
			if (version >= 4)
			{
				if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
				{
					EUBP_ADD_ERROR(b, 455);
				}
				++i;
				--q;
				if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH)))
				{
					EUBP_ADD_ERROR(b, 456);
				}
				i += EUBP_DBFE_MIN_LENGTH;
				q -= EUBP_DBFE_MIN_LENGTH;
				byte[] x_3;
				if (q < 1)
				{
					x_3 = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
				}
				else
				{
					x_3 = null;
				}
				if (!(((x_3 != null ? x_3[0] : d[i])) == ' ')
					&& !(((x_3 != null ? x_3[0] : d[i])) == '+')
					&& !(((x_3 != null ? x_3[0] : d[i])) == '-'))
				{
					EUBP_ADD_ERROR(b, 457);
				}
				++i;
				--q;
				if (q < EUBP_DBFE_MIN_LENGTH)
				{
					x_3 = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
				}
				else
				{
					x_3 = null;
				}
				if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x_3 != null ? x_3 : d), (x_3 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
					&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x_3 != null ? x_3 : d), (x_3 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
				{
					EUBP_ADD_ERROR(b, 458);
				}
				i += EUBP_DBFE_MIN_LENGTH;
				q -= EUBP_DBFE_MIN_LENGTH;
				byte[] x_4;
				if (q < 1)
				{
					x_4 = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
				}
				else
				{
					x_4 = null;
				}
				if (!(((x_4 != null ? x_4[0] : d[i])) == ' ')
					&& !(((x_4 != null ? x_4[0] : d[i])) == '+')
					&& !(((x_4 != null ? x_4[0] : d[i])) == '-'))
				{
					EUBP_ADD_ERROR(b, 459);
				}
				++i;
				--q;
				if (q < EUBP_DBFE_MIN_LENGTH)
				{
					x_4 = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
				}
				else
				{
					x_4 = null;
				}
				if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x_4 != null ? x_4 : d), (x_4 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
						&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x_4 != null ? x_4 : d), (x_4 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
				{
					EUBP_ADD_ERROR(b, 460);
				}
				i += EUBP_DBFE_MIN_LENGTH;
				q -= EUBP_DBFE_MIN_LENGTH;
				byte[] x_5;
				if (q < 1)
				{
					x_5 = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
				}
				else
				{
					x_5 = null;
				}
				// This last pair reports 449 and 450, the same codes as the extra pair checked for
				// versions below 4.
				if (!(((x_5 != null ? x_5[0] : d[i])) == ' ')
					&& !(((x_5 != null ? x_5[0] : d[i])) == '+')
					&& !(((x_5 != null ? x_5[0] : d[i])) == '-'))
				{
					EUBP_ADD_ERROR(b, 449);
				}
				++i;
				--q;
				if (q < EUBP_DBFE_MIN_LENGTH)
				{
					x_5 = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
				}
				else
				{
					x_5 = null;
				}
				if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x_5 != null ? x_5 : d), (x_5 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
						&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x_5 != null ? x_5 : d), (x_5 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
				{
					EUBP_ADD_ERROR(b, 450);
				}
			}
			// Returns the error count held in b. It includes any errors recorded in b before this
			// call, not only those added by this record.
			return b.m_iErrorCount;
		}
    	/// <summary>
    	/// Checks one DBS2 record starting at offset i of d, where l is its length. It works like
    	/// CheckDbrbRecord but without versions: it tests the length floor, the tag, two fixed
    	/// pairs, and then four tail pairs guarded by q.
    	/// </summary>
    	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int CheckDbs2Record(de.ralvavik.svcheck.Misc.ErrorRecord b, byte[] d, int i, int l)
		{
			// The normal floor is 76 bytes. When bit 0 of b.m_iFlags is set, the floor drops to
			// EUBP_DBS2_MIN_LENGTH. Either failure returns 475 at once.
			if (l < 76)
			{
				if ((b.m_iFlags & 1) != 0)
				{
					if (l < EUBP_DBS2_MIN_LENGTH)
					{
						return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(b, 475);
					}
				}
				else
				{
					return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(b, 475);
				}
			}
			// The tag must match Misc.m_bytearrayDBS2, or error 462 ends the check.
			if (de.ralvavik.svcheck.Misc.CompareBytes(d, i, de.ralvavik.svcheck.Misc.m_bytearrayDBS2, 0, 4) != 0)
			{
				return de.ralvavik.svcheck.Misc.pfd_svchk_add_error(b, 462);
			}
			i += 4;
			// In both fixed pairs the field must be numeric, so a blank field gives 464 or 466.
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 463);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 464);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			if (!(d[i] == ' ') && !(d[i] == '+') && !(d[i] == '-'))
			{
				EUBP_ADD_ERROR(b, 465);
			}
			++i;
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num(d, i, EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 466);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			// q counts the bytes beyond the first EUBP_DBS2_MIN_LENGTH. For example, if l equals
			// that length, q is 0, so the first tail sign is taken from CopySegment(null, 0, 0,
			// 1). In the same way, every later sign and field (467 to 474) falls back to
			// CopySegment output once q is too small.
			int q = l - EUBP_DBS2_MIN_LENGTH;
			byte[] x;
			if (q < 1)
			{
				x = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
			}
			else
			{
				x = null;
			}
			if (!(((x != null ? x[0] : d[i])) == ' ')
				&& !(((x != null ? x[0] : d[i])) == '+')
				&& !(((x != null ? x[0] : d[i])) == '-'))
			{
				EUBP_ADD_ERROR(b, 467);
			}
			++i;
			--q;
			if (q < EUBP_DBFE_MIN_LENGTH)
			{
				x = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
			}
			else
			{
				x = null;
			}
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x != null ? x : d), (x != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
						&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x != null ? x : d), (x != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 468);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			q -= EUBP_DBFE_MIN_LENGTH;
			byte[] x_1;
			if (q < 1)
			{
				x_1 = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
			}
			else
			{
				x_1 = null;
			}
			if (!(((x_1 != null ? x_1[0] : d[i])) == ' ')
				&& !(((x_1 != null ? x_1[0] : d[i])) == '+')
				&& !(((x_1 != null ? x_1[0] : d[i])) == '-'))
			{
				EUBP_ADD_ERROR(b, 469);
			}
			++i;
			--q;
			if (q < EUBP_DBFE_MIN_LENGTH)
			{
				x_1 = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
			}
			else
			{
				x_1 = null;
			}
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x_1 != null ? x_1 : d), (x_1 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
						&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x_1 != null ? x_1 : d), (x_1 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 470);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			q -= EUBP_DBFE_MIN_LENGTH;
			byte[] x_2;
			if (q < 1)
			{
				x_2 = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
			}
			else
			{
				x_2 = null;
			}
			if (!(((x_2 != null ? x_2[0] : d[i])) == ' ')
				&& !(((x_2 != null ? x_2[0] : d[i])) == '+')
				&& !(((x_2 != null ? x_2[0] : d[i])) == '-'))
			{
				EUBP_ADD_ERROR(b, 471);
			}
			++i;
			--q;
			if (q < EUBP_DBFE_MIN_LENGTH)
			{
				x_2 = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
			}
			else
			{
				x_2 = null;
			}
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x_2 != null ? x_2 : d), (x_2 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
						&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x_2 != null ? x_2 : d), (x_2 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 472);
			}
			i += EUBP_DBFE_MIN_LENGTH;
			q -= EUBP_DBFE_MIN_LENGTH;
			byte[] x_3;
			if (q < 1)
			{
				x_3 = de.ralvavik.svcheck.Misc.CopySegment(null, 0, 0, 1);
			}
			else
			{
				x_3 = null;
			}
			if (!(((x_3 != null ? x_3[0] : d[i])) == ' ')
				&& !(((x_3 != null ? x_3[0] : d[i])) == '+')
				&& !(((x_3 != null ? x_3[0] : d[i])) == '-'))
			{
				EUBP_ADD_ERROR(b, 473);
			}
			++i;
			--q;
			if (q < EUBP_DBFE_MIN_LENGTH)
			{
				x_3 = de.ralvavik.svcheck.Misc.CopySegment(d, i, q, EUBP_DBFE_MIN_LENGTH);
			}
			else
			{
				x_3 = null;
			}
			if (!(de.ralvavik.svcheck.Misc.pfd_svchk_is_num((x_3 != null ? x_3 : d), (x_3 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH))
						&& !(de.ralvavik.svcheck.Misc.pfd_svchk_is_empty((x_3 != null ? x_3 : d), (x_3 != null ? 0 : i), EUBP_DBFE_MIN_LENGTH)))
			{
				EUBP_ADD_ERROR(b, 474);
			}
			// Returns the running count in b, which also includes any codes that were in b before
			// this call.
			return b.m_iErrorCount;
		}
	}
}
