/*
 * Validates two fixed-width record segments held in a byte array, one starting with the bytes of
 * Misc.m_bytearrayDBKV and one with Misc.m_bytearrayDBBF. Each method moves a pos/len cursor field
 * by field and checks digits, blanks, dates and ranges. Most problems go to the shared
 * Misc.ErrorRecord through DUA_ADD_ERROR as numeric codes, and parsing then goes on. Only a
 * too-short segment or a wrong identifier stops early, returning the count from
 * Misc.pfd_svchk_add_error. Values parsed earlier, such as dates, the storno flag and amounts,
 * feed the checks on later fields, so fields must be read in order.
 */
using System.Runtime.CompilerServices;
using IKVM.Runtime;

#pragma warning disable 1591

namespace de.ralvavik.svcheck
{
	public partial class DuaCheck : global::java.lang.Object
	{
		/// <summary>
		/// Checks one DBKV segment at data[pos] with len bytes available. The rules applied depend
		/// on verarbDate.m_iVerarbDate and on startDate, which are yyyymmdd integers as the /100
		/// and /10000 splits show. They also depend on variant (below 3, or 3 and up) and on
		/// whether the long layout (version255 = 1) was chosen. It is declared to throw
		/// Misc$PfdMaxErrorException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		internal static DuaCheck.pfd_svchk_dua_dbkv_return dua_dbkv(Misc.ErrorRecord check, byte[] data, int pos, int len, int unusedValue, int personGroup, int rvCode, Misc.Return_pfd_svchk_get_verarbdate verarbDate, int reportDate, int indicator, int variant)
		{
			DuaCheck.pfd_svchk_dua_dbkv_return result = new DuaCheck.pfd_svchk_dua_dbkv_return();
			int version255;
			// Before 20141201 only the short layout exists. It needs 82 bytes, or just
			// DUA_DBKV_MIN_LENGTH when bit 1 of check.m_iFlags is set. For example, len 70 with
			// the flag clear fails with 749.
			if (verarbDate.m_iVerarbDate < 20141201)
			{
				version255 = 0;
				if (len < 82 && ((check.m_iFlags & 1) == 0 || len < DUA_DBKV_MIN_LENGTH))
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(check, 749);
					return result;
				}
			}
			else if (len <= 82)
			{
				version255 = 0;
				if (verarbDate.m_iVerarbDate >= 20150101)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(check, 749);
					return result;
				}
			}
			else
			{
				// Longer segments use the long layout. It needs DUA_DBKV_LENGTH_V254 bytes, or
				// DUA_DBKV_MIN_LENGTH_V254 when flag bit 1 is set.
				version255 = 1;
				if (len < DUA_DBKV_LENGTH_V254 && ((check.m_iFlags & 1) == 0 || len < DUA_DBKV_MIN_LENGTH_V254))
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(check, 749);
					return result;
				}
			}
			// This is stored before the identifier check, so the caller still sees the chosen
			// layout if the 693 return is taken.
			result.m_iVersion255 = version255;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBKV, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(check, 693);
				return result;
			}
			pos += 4;
			len -= 4;
			int storno;
			// This one-byte flag maps 74 to storno 1 and 78 to storno 0. Any other byte gives -1
			// with error 694. Because -1 is neither 0 nor 1, later conditions that need storno ==
			// 0 do not fire.
			if ((sbyte)data[pos] == 74)
			{
				storno = 1;
			}
			else if ((sbyte)data[pos] == 78)
			{
				storno = 0;
			}
			else
			{
				storno = -1;
				DUA_ADD_ERROR(check, 694);
			}
			pos++;
			len--;
			int statusCode;
			// The two-digit status must be 0, 1 or 2 (696), and from variant 3 only 0 is allowed
			// (695). An unusable status becomes -1, which keeps the 697 check further down from
			// firing.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				statusCode = -1;
				DUA_ADD_ERROR(check, 695);
			}
			else
			{
				statusCode = Misc.pfd_svchk_get_int(data, pos, 2);
				if (statusCode != 0 && statusCode != 1 && statusCode != 2)
				{
					statusCode = -1;
					DUA_ADD_ERROR(check, 696);
				}
				if (variant >= 3 && statusCode != 0)
				{
					DUA_ADD_ERROR(check, 695);
				}
			}
			pos += 2;
			len -= 2;
			int svDays;
			// A value of 31 or more gives 699. A value of 0 later pairs with positive amounts for
			// 700 and 701. A non-numeric field leaves -1, which never equals 0, so those pair
			// checks skip it.
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				svDays = -1;
				DUA_ADD_ERROR(check, 698);
			}
			else
			{
				svDays = Misc.pfd_svchk_get_int(data, pos, 2);
				if (svDays >= 31)
				{
					DUA_ADD_ERROR(check, 699);
				}
			}
			pos += 2;
			len -= 2;
			int startDate;
			// pfd_svchk_get_date gives -1 for a digit string it rejects (703). The lower bound is
			// 20120101 below variant 3 and 20150101 from variant 3 (704). For the long layout
			// below variant 3, a report date after 2014 needs a start date in 2015 or later (705).
			// A nonzero valid status with such a start gives 697. Only one branch of this chain
			// fires per record.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				DUA_ADD_ERROR(check, 702);
				startDate = -1;
			}
			else
			{
				startDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (startDate == -1)
				{
					DUA_ADD_ERROR(check, 703);
				}
				else if (startDate < 20120101 && variant < 3)
				{
					DUA_ADD_ERROR(check, 704);
				}
				else if (startDate < 20150101 && variant >= 3)
				{
					DUA_ADD_ERROR(check, 704);
				}
				else if (version255 == 1 && variant < 3)
				{
					if (reportDate > 20141231 && startDate < 20150101)
					{
						DUA_ADD_ERROR(check, 705);
					}
					else if (statusCode != 0 && startDate >= 20150101 && statusCode != -1)
					{
						DUA_ADD_ERROR(check, 697);
					}
				}
			}
			pos += 8;
			len -= 8;
			int endDate;
			// The end date must not precede the start date (708) and must fall in the same month.
			// For example, 20150105/100 = 201501 and 20150210/100 = 201502 differ, giving 709. If
			// startDate is -1, these comparisons are skipped.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				endDate = -1;
				DUA_ADD_ERROR(check, 706);
			}
			else
			{
				endDate = Misc.pfd_svchk_get_date(data, pos, 1);
				if (endDate == -1)
				{
					DUA_ADD_ERROR(check, 707);
				}
				else if (startDate != -1)
				{
					if (startDate > endDate)
					{
						DUA_ADD_ERROR(check, 708);
					}
					else if (startDate / 100 != endDate / 100)
					{
						DUA_ADD_ERROR(check, 709);
					}
				}
			}
			// Invalid dates are -1 and compare below 20150101, so on their own they never trigger
			// 156.
			if (version255 == 1 && variant < 3 && indicator == 0 && storno == 0 && (endDate >= 20150101 || startDate >= 20150101))
			{
				DUA_ADD_ERROR(check, 156);
			}
			pos += 8;
			len -= 8;
			int amount;
			// A non-numeric amount is treated as 0, so every later "amount > 0" check skips it.
			// Below variant 3, from verarb 20120601, a positive amount with storno 0 requires
			// svDays above 0 (700). With the long layout, such an amount also needs a start before
			// 2015 (712). From variant 3 the amount must be 0, and a nonzero value reuses code
			// 710.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				amount = 0;
				DUA_ADD_ERROR(check, 710);
			}
			else
			{
				amount = Misc.pfd_svchk_get_int(data, pos, 8);
				if (variant < 3)
				{
					if (verarbDate.m_iVerarbDate >= 20120601 && storno == 0 && amount > 0)
					{
						if (svDays == 0)
						{
							DUA_ADD_ERROR(check, 700);
						}
						if (version255 == 1 && startDate >= 20150101)
						{
							DUA_ADD_ERROR(check, 712);
						}
					}
				}
				else if (amount != 0)
				{
					DUA_ADD_ERROR(check, 710);
				}
			}
			pos += 8;
			len -= 8;
			// This 8-byte field only has to be digits, in both layouts.
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				DUA_ADD_ERROR(check, 713);
			}
			pos += 8;
			len -= 8;
			// For variant below 3, the field widths add up to 82 bytes in the short layout,
			// matching the length threshold above. Variant 3 and up continues in the else branch
			// instead.
			if (variant < 3)
			{
				// With the long layout and a start date in 2015 or later, this 8-digit value must
				// be zero (716).
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					DUA_ADD_ERROR(check, 714);
				}
				else if (startDate >= 20150101 && version255 == 1 && Misc.pfd_svchk_get_int(data, pos, 8) != 0)
				{
					DUA_ADD_ERROR(check, 716);
				}
				pos += 8;
				len -= 8;
				int marker;
				if (!Misc.pfd_svchk_is_num(data, pos, 1))
				{
					marker = -1;
					DUA_ADD_ERROR(check, 717);
				}
				else
				{
					// Subtracting 48 turns the ASCII digit into its value. A marker of 0 is always
					// accepted. A marker of 1 is rejected from verarb 20140601 for the listed
					// personGroup codes (718). A marker of 2 is rejected for storno 0 from verarb
					// 20121201 (720). Any other digit gives 719 before 20121201 and 720 after. A
					// non-numeric marker stays -1, so the later "marker == 1" check cannot fire.
					marker = (sbyte)data[pos] - 48;
					switch (marker)
					{
					case 0:
						break;
					case 1:
					{
						if (verarbDate.m_iVerarbDate < 20140601)
						{
							break;
						}
						switch (personGroup)
						{
						case 102:
						case 103:
						case 105:
						case 107:
						case 111:
						case 121:
						case 122:
						case 123:
						case 127:
						case 141:
						case 144:
							DUA_ADD_ERROR(check, 718);
							break;
						}
						break;
					}
					case 2:
						if (verarbDate.m_iVerarbDate < 20121201)
						{
							break;
						}
						if (storno == 0 && marker == 2)
						{
							DUA_ADD_ERROR(check, 720);
						}
						break;
					default:
						if (verarbDate.m_iVerarbDate < 20121201)
						{
							DUA_ADD_ERROR(check, 719);
						}
						else
						{
							DUA_ADD_ERROR(check, 720);
						}
						break;
					}
					// This runs after the switch. For the long layout with a start date in 2015 or
					// later, every nonzero marker gets 721 as well.
					if (version255 == 1 && startDate >= 20150101 && marker != 0)
					{
						DUA_ADD_ERROR(check, 721);
					}
				}
				pos++;
				len--;
				// When no byte remains, the flag is read from the buffer that Misc.CopySegment
				// builds instead of from data. Every later "(buffer != null) ? ..." expression
				// does the same for its own field width.
				byte[] buffer = (len >= 1) ? null : Misc.CopySegment(data, pos, len, 1);
				// For a start date in 2013 or later, verarb dates before 20121201 require byte 74
				// or 78 (722). With storno 0, dates through 20121231 also allow 32, and later
				// dates allow only 32 (723). For earlier start dates, verarb 20130201 onward with
				// storno 0 requires 32. Before 20121201, 74 or 78 is required. Verarb dates from
				// 20121201 to 20130131 are not checked.
				if (startDate >= 20130101)
				{
					if (verarbDate.m_iVerarbDate < 20121201)
					{
						if (((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 74 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78)
						{
							DUA_ADD_ERROR(check, 722);
						}
					}
					else if (storno == 0)
					{
						if (verarbDate.m_iVerarbDate <= 20121231)
						{
							if (((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 74 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
							{
								DUA_ADD_ERROR(check, 723);
							}
						}
						else if (((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
						{
							DUA_ADD_ERROR(check, 723);
						}
					}
				}
				else if (verarbDate.m_iVerarbDate >= 20130201)
				{
					if (storno == 0 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
					{
						DUA_ADD_ERROR(check, 723);
					}
				}
				else if (verarbDate.m_iVerarbDate < 20121201 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 74 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78)
				{
					DUA_ADD_ERROR(check, 722);
				}
				pos++;
				len--;
				// This second one-byte flag follows the same date rules as the first one,
				// reporting 724 and 725.
				buffer = ((len >= 1) ? null : Misc.CopySegment(data, pos, len, 1));
				if (startDate >= 20130101)
				{
					if (verarbDate.m_iVerarbDate < 20121201)
					{
						if (((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 74 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78)
						{
							DUA_ADD_ERROR(check, 724);
						}
					}
					else if (storno == 0)
					{
						if (verarbDate.m_iVerarbDate <= 20121231)
						{
							if (((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 74 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
							{
								DUA_ADD_ERROR(check, 725);
							}
						}
						else if (((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
						{
							DUA_ADD_ERROR(check, 725);
						}
					}
				}
				else if (verarbDate.m_iVerarbDate >= 20130201)
				{
					if (storno == 0 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
					{
						DUA_ADD_ERROR(check, 725);
					}
				}
				else if (verarbDate.m_iVerarbDate < 20121201 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 74 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 78)
				{
					DUA_ADD_ERROR(check, 724);
				}
				pos++;
				len--;
				// Before verarb 20121201, the last 30 bytes must be blank (747) and nothing
				// further is read. That makes 52 + 30 = 82 bytes in total.
				if (verarbDate.m_iVerarbDate < 20121201)
				{
					buffer = ((len >= 30) ? null : Misc.CopySegment(data, pos, len, 30));
					if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 30))
					{
						DUA_ADD_ERROR(check, 747);
					}
				}
				else
				{
					// If startDate is -1, these field checks are skipped, but pos still advances.
					// In the long layout with a start date in 2015 or later, the field must be
					// blank (729). For other start dates from 2013 it must be digits (726), and
					// marker 1 needs a value above 0 (727). Start dates before 2013 require blanks
					// (728).
					buffer = ((len >= 8) ? null : Misc.CopySegment(data, pos, len, 8));
					if (startDate != -1)
					{
						if (startDate >= 20130101)
						{
							if (version255 == 1 && startDate >= 20150101)
							{
								if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 8))
								{
									DUA_ADD_ERROR(check, 729);
								}
							}
							else if (!Misc.pfd_svchk_is_num((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 8))
							{
								DUA_ADD_ERROR(check, 726);
							}
							else
							{
								int number = Misc.pfd_svchk_get_int((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 8);
								if (marker == 1 && number <= 0)
								{
									DUA_ADD_ERROR(check, 727);
								}
							}
						}
						else if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 8))
						{
							DUA_ADD_ERROR(check, 728);
						}
					}
					pos += 8;
					len -= 8;
					// This field follows the same scheme as the one before, reporting 732, 730 and
					// 731.
					buffer = ((len >= 8) ? null : Misc.CopySegment(data, pos, len, 8));
					if (startDate != -1)
					{
						if (startDate >= 20130101)
						{
							if (version255 == 1 && startDate >= 20150101)
							{
								if (!Misc.pfd_svchk_is_empty(data, pos, 8))
								{
									DUA_ADD_ERROR(check, 732);
								}
							}
							else if (!Misc.pfd_svchk_is_num((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 8))
							{
								DUA_ADD_ERROR(check, 730);
							}
						}
						else if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 8))
						{
							DUA_ADD_ERROR(check, 731);
						}
					}
					pos += 8;
					len -= 8;
					// For start dates from 2013, the 4 bytes must be digits (733) and must pass
					// pfd_svchk_anl1 for the start date (734). From verarb 20130601 they also must
					// not equal Misc.m_bytearray0000 (734). Start dates before 2013 require blanks
					// (735).
					buffer = ((len >= 4) ? null : Misc.CopySegment(data, pos, len, 4));
					if (startDate != -1)
					{
						if (startDate >= 20130101)
						{
							if (!Misc.pfd_svchk_is_num((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 4))
							{
								DUA_ADD_ERROR(check, 733);
							}
							else
							{
								if (Misc.pfd_svchk_anl1((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, startDate) != 0)
								{
									DUA_ADD_ERROR(check, 734);
								}
								if (verarbDate.m_iVerarbDate >= 20130601 && Misc.CompareBytes((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, Misc.m_bytearray0000, 0, 4) == 0)
								{
									DUA_ADD_ERROR(check, 734);
								}
							}
						}
						else if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 4))
						{
							DUA_ADD_ERROR(check, 735);
						}
					}
					pos += 4;
					len -= 4;
					buffer = ((len >= 1) ? null : Misc.CopySegment(data, pos, len, 1));
					// kindChar is read before the date check so the long-layout amount checks
					// below can use it. For start dates from 2013 it must be 87 or 79 (736). From
					// verarb 20140601, a positive amount with a valid end date is tested through
					// comp_zahltage and pfd_svchk_rvbbg. That call passes the end year, for
					// example 20150331/10000 = 2015, and kindChar == 79. A nonzero result with
					// storno 0 gives 711.
					int kindChar = (buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos];
					if (startDate != -1)
					{
						if (startDate >= 20130101)
						{
							if (((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 87 && ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 79)
							{
								DUA_ADD_ERROR(check, 736);
							}
							else if (verarbDate.m_iVerarbDate >= 20140601 && amount > 0 && endDate > 0)
							{
								int payDays = DuaCheck.comp_zahltage(startDate, endDate, personGroup);
								if (Misc.pfd_svchk_rvbbg(amount, payDays, endDate / 10000, ((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) == 79, true, personGroup, rvCode, verarbDate.m_iVerarbDate) != 0 && storno == 0)
								{
									DUA_ADD_ERROR(check, 711);
								}
							}
						}
						else if (((buffer != null) ? (sbyte)buffer[0] : (sbyte)data[pos]) != 32)
						{
							DUA_ADD_ERROR(check, 737);
						}
					}
					pos++;
					len--;
					// The short layout ends with 9 blank bytes (747), for a total of
					// 41+8+1+1+1+8+8+4+1+9 = 82. The long layout puts three 8-digit amounts and 53
					// blank bytes here instead.
					if (version255 != 1)
					{
						buffer = ((len >= 9) ? null : Misc.CopySegment(data, pos, len, 9));
						if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 9))
						{
							DUA_ADD_ERROR(check, 747);
						}
					}
					else
					{
						// For each of the three amounts, non-numeric text gives -1 plus an error.
						// A positive value with a valid start date before 2015 also becomes -1,
						// with 740, 743 or 746. A startDate of -1 falls through to the limit
						// check, which uses comp_zahltage days and pfd_svchk_kvbbg or
						// pfd_svchk_rvbbg.
						int kvAmount;
						if (!Misc.pfd_svchk_is_num(data, pos, 8))
						{
							kvAmount = -1;
							DUA_ADD_ERROR(check, 738);
						}
						else
						{
							kvAmount = Misc.pfd_svchk_get_int(data, pos, 8);
							if (kvAmount > 0)
							{
								if (startDate != -1 && startDate < 20150101)
								{
									kvAmount = -1;
									DUA_ADD_ERROR(check, 740);
								}
								else
								{
									int payDays = DuaCheck.comp_zahltage(startDate, endDate, personGroup);
									if (Misc.pfd_svchk_kvbbg(kvAmount, payDays, endDate / 10000, kindChar == 79, personGroup) != 0)
									{
										DUA_ADD_ERROR(check, 739);
									}
								}
							}
						}
						pos += 8;
						len -= 8;
						int rvAmount;
						if (!Misc.pfd_svchk_is_num(data, pos, 8))
						{
							rvAmount = -1;
							DUA_ADD_ERROR(check, 741);
						}
						else
						{
							rvAmount = Misc.pfd_svchk_get_int(data, pos, 8);
							if (rvAmount > 0)
							{
								if (startDate != -1 && startDate < 20150101)
								{
									rvAmount = -1;
									DUA_ADD_ERROR(check, 743);
								}
								else
								{
									int payDays = DuaCheck.comp_zahltage(startDate, endDate, personGroup);
									if (Misc.pfd_svchk_rvbbg(rvAmount, payDays, endDate / 10000, kindChar == 79, true, personGroup, rvCode, verarbDate.m_iVerarbDate) != 0)
									{
										DUA_ADD_ERROR(check, 742);
									}
								}
							}
						}
						pos += 8;
						len -= 8;
						int extraAmount;
						if (!Misc.pfd_svchk_is_num(data, pos, 8))
						{
							extraAmount = -1;
							DUA_ADD_ERROR(check, 744);
						}
						else
						{
							extraAmount = Misc.pfd_svchk_get_int(data, pos, 8);
							if (extraAmount > 0)
							{
								if (startDate != -1 && startDate < 20150101)
								{
									extraAmount = -1;
									DUA_ADD_ERROR(check, 746);
								}
								else
								{
									int payDays = DuaCheck.comp_zahltage(startDate, endDate, personGroup);
									if (Misc.pfd_svchk_rvbbg(extraAmount, payDays, endDate / 10000, kindChar == 79, true, personGroup, rvCode, verarbDate.m_iVerarbDate) != 0)
									{
										DUA_ADD_ERROR(check, 745);
									}
								}
							}
						}
						// Any positive amount left after the checks above requires svDays above 0.
						// A value of -1 does not count as positive.
						if ((kvAmount > 0 || rvAmount > 0 || extraAmount > 0) && svDays == 0)
						{
							DUA_ADD_ERROR(check, 701);
						}
						pos += 8;
						len -= 8;
						// In the long layout, the 53 trailing blanks report 748, while the
						// variant-3 path reports 747.
						buffer = ((len >= 53) ? null : Misc.CopySegment(data, pos, len, 53));
						if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 53))
						{
							DUA_ADD_ERROR(check, 748);
						}
					}
				}
			}
			else
			{
				// Variant 3 and up expects 27 blank bytes where variant below 3 has its fields
				// (715). After them comes the 4-byte field, checked with anl1 and compared to
				// Misc.m_bytearray0000 regardless of verarb date. Then come the kind character and
				// the three amounts, which here have no pre-2015 start-date rejection.
				if (!Misc.pfd_svchk_is_empty(data, pos, 27))
				{
					DUA_ADD_ERROR(check, 715);
				}
				pos += 27;
				len -= 27;
				if (startDate != -1 && Misc.pfd_svchk_anl1(data, pos, startDate) != 0)
				{
					DUA_ADD_ERROR(check, 734);
				}
				if (Misc.CompareBytes(data, pos, Misc.m_bytearray0000, 0, 4) == 0)
				{
					DUA_ADD_ERROR(check, 734);
				}
				pos += 4;
				len -= 4;
				int kindChar = (sbyte)data[pos];
				if ((sbyte)data[pos] != 87 && (sbyte)data[pos] != 79)
				{
					DUA_ADD_ERROR(check, 736);
				}
				pos++;
				len--;
				int kvAmount;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					kvAmount = -1;
					DUA_ADD_ERROR(check, 738);
				}
				else
				{
					kvAmount = Misc.pfd_svchk_get_int(data, pos, 8);
					if (kvAmount > 0)
					{
						int payDays = DuaCheck.comp_zahltage(startDate, endDate, personGroup);
						if (Misc.pfd_svchk_kvbbg(kvAmount, payDays, endDate / 10000, kindChar == 79, personGroup) != 0)
						{
							DUA_ADD_ERROR(check, 739);
						}
					}
				}
				pos += 8;
				len -= 8;
				int rvAmount;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					rvAmount = -1;
					DUA_ADD_ERROR(check, 741);
				}
				else
				{
					rvAmount = Misc.pfd_svchk_get_int(data, pos, 8);
					if (rvAmount > 0)
					{
						int payDays = DuaCheck.comp_zahltage(startDate, endDate, personGroup);
						if (Misc.pfd_svchk_rvbbg(rvAmount, payDays, endDate / 10000, kindChar == 79, true, personGroup, rvCode, verarbDate.m_iVerarbDate) != 0)
						{
							DUA_ADD_ERROR(check, 742);
						}
					}
				}
				pos += 8;
				len -= 8;
				int extraAmount;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					extraAmount = -1;
					DUA_ADD_ERROR(check, 744);
				}
				else
				{
					extraAmount = Misc.pfd_svchk_get_int(data, pos, 8);
					if (extraAmount > 0)
					{
						int payDays = DuaCheck.comp_zahltage(startDate, endDate, personGroup);
						if (Misc.pfd_svchk_rvbbg(extraAmount, payDays, endDate / 10000, kindChar == 79, true, personGroup, rvCode, verarbDate.m_iVerarbDate) != 0)
						{
							DUA_ADD_ERROR(check, 745);
						}
					}
				}
				pos += 8;
				len -= 8;
				if ((kvAmount > 0 || rvAmount > 0 || extraAmount > 0) && svDays == 0)
				{
					DUA_ADD_ERROR(check, 701);
				}
				byte[] buffer = (len >= 53) ? null : Misc.CopySegment(data, pos, len, 53);
				if (!Misc.pfd_svchk_is_empty((buffer != null) ? buffer : data, (buffer != null) ? 0 : pos, 53))
				{
					DUA_ADD_ERROR(check, 747);
				}
			}
			// storno is recorded only on this full path; the early returns leave m_iKennzStorno at
			// its default.
			result.m_iKennzStorno = storno;
			return result;
		}

		/// <summary>
		/// Checks a DBBF segment. A length below DUA_DBBF_MIN_LENGTH stops with 1392, and a wrong
		/// 4-byte identifier stops with 1388. Otherwise one count digit and 15 blank bytes are
		/// checked, giving 4 + 1 + 15 = 20 bytes. The digit value is returned in m_iAnzahlBF.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"de.ralvavik.svcheck.Misc$PfdMaxErrorException"
		})]
		internal static DuaCheck.pfd_svchk_dua_dbbf_return dua_dbbf(Misc.ErrorRecord check, byte[] data, int pos, int len, Misc.Return_pfd_svchk_get_verarbdate verarbDate)
		{
			DuaCheck.pfd_svchk_dua_dbbf_return result = new DuaCheck.pfd_svchk_dua_dbbf_return();
			if (len < DUA_DBBF_MIN_LENGTH)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(check, 1392);
				return result;
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBBF, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(check, 1388);
				return result;
			}
			pos += 4;
			len -= 4;
			int count;
			// Bytes 49 to 57 are the ASCII digits '1' to '9', so '0' is rejected. For example,
			// byte 51 gives count 3. An invalid byte leaves count 0 and reports 1389.
			if ((sbyte)data[pos] < 49 || (sbyte)data[pos] > 57)
			{
				count = 0;
				DUA_ADD_ERROR(check, 1389);
			}
			else
			{
				count = (sbyte)data[pos] - 48;
			}
			result.m_iAnzahlBF = count;
			pos++;
			len--;
			// The 15 bytes after the count must be blank, or 1390 is reported.
			if (!Misc.pfd_svchk_is_empty(data, pos, 15))
			{
				DUA_ADD_ERROR(check, 1390);
			}
			pos += 15;
			len -= 15;
			return result;
		}
	}
}
