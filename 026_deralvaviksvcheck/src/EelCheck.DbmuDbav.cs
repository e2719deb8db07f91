/*
 * Validates two fixed-layout records held in a byte array at a given offset, checking each field
 * in turn and then against other fields. eel_dbmu walks a 203-byte main layout, plus one trailing
 * byte for version 6. It keeps parsed values in locals that hold -1 when a field failed its own
 * check, so later comparisons can test for that. eel_dbav checks a shorter record the same way.
 * Both report problems into the shared Misc.ErrorRecord and return early only when the length or
 * the four-byte identifier is wrong. The processing date in verarbDate chooses between the rules
 * used before 20130101 and those used from then on.
 */
namespace de.ralvavik.svcheck
{
	public partial class EelCheck
	{
		/// <summary>
		/// Checks the main record field by field. Only the length and identifier failures stop
		/// early and set m_iErrorCount on the returned object. Every other problem goes through
		/// EEL_ADD_ERROR and checking continues, so one record can yield many codes. The object
		/// also carries the parsed termination code in m_iBVGekuend. messageVersion is not read
		/// here.
		/// </summary>
		internal static EelCheck.pfd_svchk_eel_dbmu_return eel_dbmu(Misc.ErrorRecord errors, byte[] data, int offset, int length, int messageVersion, int procedureType, int indicator, int blockVersion, Misc.Return_pfd_svchk_get_verarbdate verarbDate, int correction)
		{
			EelCheck.pfd_svchk_eel_dbmu_return result = new EelCheck.pfd_svchk_eel_dbmu_return();
			// 203 bytes is exactly the fields read below: 4 identifier bytes, five 8-byte dates,
			// then 2+8+8+1+2+1+1 bytes (67 in all so far), then three period groups of 44 bytes
			// each (8+8+5+5+5+5+8), then 4, so 67+132+4 = 203.
			if (blockVersion == 5)
			{
				if (length < 203)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 964);
					return result;
				}
			}
			else if (length < EelCheck.EEL_DBMU_LENGTH_V6)
			{
				// Any version other than 5 needs EEL_DBMU_LENGTH_V6 bytes, unless bit 0 of the
				// record flags is set, which lowers the minimum to 203. The tail check at the end
				// then deals with a record that has no byte after the fixed fields.
				if ((errors.m_iFlags & 1) != 0)
				{
					if (length < 203)
					{
						result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 964);
						return result;
					}
				}
				else
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 964);
					return result;
				}
			}
			// The block must start with the four identifier bytes held in Misc.m_bytearrayDBMU; if they differ,
			// no further field is checked.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBMU, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 853);
				return result;
			}
			offset += 4;
			int firstDate;
			// Each date field follows the same pattern: non-digits or an unparseable value store
			// -1 and report the field's code. Later cross-checks often test for != -1 before
			// comparing.
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				firstDate = -1;
				EEL_ADD_ERROR(errors, 854);
			}
			else
			{
				firstDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (firstDate == -1)
				{
					EEL_ADD_ERROR(errors, 854);
				}
			}
			offset += 8;
			int secondDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				secondDate = -1;
				EEL_ADD_ERROR(errors, 855);
			}
			else
			{
				secondDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (secondDate == -1)
				{
					EEL_ADD_ERROR(errors, 855);
				}
			}
			offset += 8;
			int thirdDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				thirdDate = -1;
				EEL_ADD_ERROR(errors, 856);
			}
			else
			{
				// Before 20130101 the third date is parsed with pfd_svchk_get_date and must not
				// precede the second date. From then on it uses pfd_svchk_get_date2, and a failure
				// reports 857 instead of 856. A nonzero value is then rejected with 859 when
				// correction is 0 and the second date is later than the first.
				if (verarbDate.m_iVerarbDate < 20130101)
				{
					thirdDate = Misc.pfd_svchk_get_date(data, offset, 1);
					if (thirdDate == -1)
					{
						EEL_ADD_ERROR(errors, 856);
					}
					else
					{
						if (secondDate != -1 && thirdDate < secondDate)
						{
							EEL_ADD_ERROR(errors, 858);
						}
					}
				}
				else
				{
					thirdDate = Misc.pfd_svchk_get_date2(data, offset, 1);
					if (thirdDate == -1)
					{
						EEL_ADD_ERROR(errors, 857);
					}
					else
					{
						if (firstDate != -1 && correction == 0 && secondDate > firstDate && thirdDate != 0)
						{
							EEL_ADD_ERROR(errors, 859);
						}
					}
				}
			}
			offset += 8;
			int fromDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				fromDate = -1;
				EEL_ADD_ERROR(errors, 860);
			}
			else
			{
				fromDate = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (fromDate == -1)
				{
					EEL_ADD_ERROR(errors, 860);
				}
				else
				{
					// Version 5 only: a nonzero from-date must lie before the first date, e.g. a
					// first date of 20120301 and a from-date of 20120301 give 861.
					if (blockVersion == 5 && fromDate != 0 && fromDate >= firstDate)
					{
						EEL_ADD_ERROR(errors, 861);
					}
				}
			}
			offset += 8;
			int toDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				toDate = -1;
				EEL_ADD_ERROR(errors, 866);
			}
			else
			{
				toDate = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (toDate == -1)
				{
					EEL_ADD_ERROR(errors, 866);
				}
				else
				{
					// A zero and a nonzero from-date lead to different to-date checks. When the
					// from-date failed (-1), only the version 6 indicator check below still
					// applies.
					if (fromDate == 0)
					{
						if (toDate > 0 && verarbDate.m_iVerarbDate < 20130101)
						{
							EEL_ADD_ERROR(errors, 868);
						}
					}
					else
					{
						if (fromDate != -1)
						{
							if (toDate == 0 && verarbDate.m_iVerarbDate < 20130101)
							{
								EEL_ADD_ERROR(errors, 869);
							}
							else
							{
								// This is an else-if chain: once 869 or 867 fires, the older order
								// check 872 is skipped.
								if (toDate >= firstDate && firstDate != -1 && blockVersion == 5)
								{
									EEL_ADD_ERROR(errors, 867);
								}
								else
								{
									if (toDate < fromDate && verarbDate.m_iVerarbDate < 20130101)
									{
										EEL_ADD_ERROR(errors, 872);
									}
								}
							}
							// From 20130101 the order check runs outside the chain above, e.g.
							// from 20130501 to 20130401 gives 864; a zero to-date is exempt.
							if (verarbDate.m_iVerarbDate >= 20130101 && toDate != 0 && fromDate > toDate)
							{
								EEL_ADD_ERROR(errors, 864);
							}
						}
					}
					// For version 6 with procedure type 3, indicator 1 needs a nonzero to-date and
					// indicator 0 needs a zero one; other indicator values pass.
					if (blockVersion == 6 && procedureType == 3)
					{
						if (toDate == 0 && indicator == 1)
						{
							EEL_ADD_ERROR(errors, 162);
						}
						else
						{
							if (toDate > 0 && indicator == 0)
							{
								EEL_ADD_ERROR(errors, 163);
							}
						}
					}
				}
			}
			offset += 8;
			int terminated;
			// The two-digit field must start with '0'. The upper bound on the second byte is
			// '4' (52).
			if (data[offset] != 48 || data[offset + 1] < 48 || data[offset + 1] > 52)
			{
				terminated = -1;
				EEL_ADD_ERROR(errors, 873);
			}
			else
			{
				// Parsed as a two-digit integer, the value here is 0 to 4; the malformed case has
				// already stored -1.
				terminated = Misc.pfd_svchk_get_int(data, offset, 2);
				if (verarbDate.m_iVerarbDate >= 20130101)
				{
					if (fromDate == 0)
					{
						if (terminated == 1 || terminated == 2 || terminated == 4)
						{
							EEL_ADD_ERROR(errors, 863);
						}
					}
					if (terminated > 0 && toDate == 0)
					{
						EEL_ADD_ERROR(errors, 871);
					}
				}
				// A positive from-date requires a nonzero termination code.
				if (fromDate > 0)
				{
					if (terminated == 0)
					{
						EEL_ADD_ERROR(errors, 874);
					}
					else
					{
						// Older version 6 rule: unless the code is 4, a to-date above 0 but before
						// the first date gives 867. Version 5 uses the same code for a to-date at
						// or after the first date.
						if (blockVersion == 6 && firstDate != -1 && terminated != 4 && verarbDate.m_iVerarbDate < 20130101 && toDate < firstDate && toDate != -1 && toDate > 0)
						{
							EEL_ADD_ERROR(errors, 867);
						}
					}
				}
			}
			if (result != null)
			{
				// The caller receives the code even when it is -1 because the field was malformed.
				result.m_iBVGekuend = terminated;
			}
			offset += 2;
			int followDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				followDate = -1;
				EEL_ADD_ERROR(errors, 876);
			}
			else
			{
				followDate = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (followDate == -1)
				{
					// A value that pfd_svchk_get_date2 rejects but that equals the eight bytes of
					// Misc.ValueBt becomes 99999999. The checks on the following fields treat it
					// as a positive date, not an error.
					if (Misc.CompareBytes(data, offset, Misc.ValueBt, 0, 8) == 0)
					{
						followDate = 99999999;
					}
					else
					{
						EEL_ADD_ERROR(errors, 876);
					}
				}
				// The follow-up date must come after the third date; zero, the 99999999 marker and
				// failed values are exempt.
				if (followDate != 0 && followDate != 99999999 && followDate != -1 && followDate <= thirdDate && thirdDate != -1)
				{
					EEL_ADD_ERROR(errors, 877);
				}
			}
			offset += 8;
			int followValue;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EEL_ADD_ERROR(errors, 878);
			}
			else
			{
				followValue = Misc.pfd_svchk_get_int(data, offset, 8);
				// The eight-digit amount must be zero exactly when the follow-up date is zero; a
				// failed date (-1) skips the 880 check.
				if (followDate == 0)
				{
					if (followValue != 0)
					{
						EEL_ADD_ERROR(errors, 879);
					}
				}
				else
				{
					if (followValue == 0 && followDate != -1 && followDate > 0)
					{
						EEL_ADD_ERROR(errors, 880);
					}
				}
			}
			offset += 8;
			// The one-byte code must be '0', '1' or '2'. '0' is the only value allowed with a zero
			// follow-up date and is refused with a positive one, which includes the 99999999
			// marker. Both 881 and 883 can fire for the same byte.
			if (data[offset] != 48 && data[offset] != 49 && data[offset] != 50)
			{
				EEL_ADD_ERROR(errors, 881);
			}
			if (followDate == 0 && data[offset] != 48)
			{
				EEL_ADD_ERROR(errors, 883);
			}
			if (data[offset] == 48 && followDate > 0)
			{
				EEL_ADD_ERROR(errors, 885);
			}
			offset++;
			if (!Misc.pfd_svchk_is_num(data, offset, 2))
			{
				EEL_ADD_ERROR(errors, 888);
			}
			else
			{
				int typeCode = Misc.pfd_svchk_get_int(data, offset, 2);
				// The accepted codes are 0 to 4 and 99; a non-numeric field and an unlisted number
				// share code 888.
				if (typeCode != 0 && typeCode != 1 && typeCode != 2 && typeCode != 3 && typeCode != 4 && typeCode != 99)
				{
					EEL_ADD_ERROR(errors, 888);
				}
			}
			offset += 2;
			int yesNoFirst;
			// 'N' (78) maps to 0 and 'J' (74) to 1; any other byte stores -1. The second flag
			// below follows the same rule.
			if (data[offset] != 78 && data[offset] != 74)
			{
				yesNoFirst = -1;
				EEL_ADD_ERROR(errors, 889);
			}
			else
			{
				if (data[offset] == 78)
				{
					yesNoFirst = 0;
				}
				else
				{
					yesNoFirst = 1;
				}
			}
			offset++;
			int yesNoSecond;
			if (data[offset] != 78 && data[offset] != 74)
			{
				yesNoSecond = -1;
				EEL_ADD_ERROR(errors, 890);
			}
			else
			{
				if (data[offset] == 78)
				{
					yesNoSecond = 0;
				}
				else
				{
					yesNoSecond = 1;
				}
			}
			offset++;
			int periodAStart;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				periodAStart = -1;
				EEL_ADD_ERROR(errors, 891);
			}
			else
			{
				periodAStart = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (periodAStart == -1)
				{
					EEL_ADD_ERROR(errors, 891);
				}
				else
				{
					// A zero start for period A is refused when the first flag is 'N'. Before
					// 20130101 it is also refused when the second flag is 'N'. Otherwise,
					// termination code 4 in version 6 rules it out with 894.
					if (periodAStart == 0)
					{
						if (yesNoFirst == 0)
						{
							EEL_ADD_ERROR(errors, 892);
						}
						else
						{
							if (yesNoSecond == 0 && verarbDate.m_iVerarbDate < 20130101)
							{
								EEL_ADD_ERROR(errors, 893);
							}
							else
							{
								if (terminated == 4 && blockVersion == 6)
								{
									EEL_ADD_ERROR(errors, 894);
								}
							}
						}
					}
				}
			}
			offset += 8;
			int periodAEnd;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EEL_ADD_ERROR(errors, 896);
			}
			else
			{
				periodAEnd = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (periodAEnd == -1)
				{
					EEL_ADD_ERROR(errors, 896);
				}
				else
				{
					// A period's start and end are both zero or both set, with the end not before
					// the start; e.g. start 20100101 and end 20091231 give 899. Periods B and C
					// repeat this pattern.
					if (periodAStart == 0)
					{
						if (periodAEnd != 0)
						{
							EEL_ADD_ERROR(errors, 897);
						}
					}
					else
					{
						if (periodAStart != -1)
						{
							if (periodAEnd == 0)
							{
								EEL_ADD_ERROR(errors, 898);
							}
							else
							{
								if (periodAEnd < periodAStart)
								{
									EEL_ADD_ERROR(errors, 899);
								}
							}
						}
					}
				}
			}
			offset += 8;
			int periodAValue;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				periodAValue = -1;
				EEL_ADD_ERROR(errors, 900);
			}
			else
			{
				periodAValue = Misc.pfd_svchk_get_int(data, offset, 5);
				// A positive value is refused when the second flag is 'J'; periods B and C repeat
				// this check.
				if (periodAValue > 0 && yesNoSecond == 1)
				{
					EEL_ADD_ERROR(errors, 901);
				}
			}
			offset += 5;
			int periodASubValue;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 902);
			}
			else
			{
				periodASubValue = Misc.pfd_svchk_get_int(data, offset, 5);
				// The sub-value may not exceed the value of the same period.
				if (periodASubValue > 0 && periodASubValue > periodAValue)
				{
					EEL_ADD_ERROR(errors, 903);
				}
			}
			offset += 5;
			// These three fields are only checked for digits; their values are not kept.
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 904);
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 909);
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EEL_ADD_ERROR(errors, 914);
			}
			offset += 8;
			int periodBStart;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				periodBStart = -1;
				EEL_ADD_ERROR(errors, 915);
			}
			else
			{
				periodBStart = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (periodBStart == -1)
				{
					EEL_ADD_ERROR(errors, 915);
				}
				else
				{
					// Periods chain backwards: an empty period A forces an empty B, and version 5
					// requires B whenever A is set.
					if (periodAStart == 0)
					{
						if (periodBStart != 0)
						{
							EEL_ADD_ERROR(errors, 916);
						}
					}
					else
					{
						if (blockVersion == 5 && periodBStart == 0 && periodAStart != -1)
						{
							EEL_ADD_ERROR(errors, 917);
						}
					}
				}
			}
			offset += 8;
			int periodBEnd;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EEL_ADD_ERROR(errors, 918);
			}
			else
			{
				periodBEnd = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (periodBEnd == -1)
				{
					EEL_ADD_ERROR(errors, 918);
				}
				else
				{
					if (periodBStart == 0)
					{
						if (periodBEnd != 0)
						{
							EEL_ADD_ERROR(errors, 919);
						}
					}
					else
					{
						if (periodBStart != -1)
						{
							if (periodBEnd == 0)
							{
								EEL_ADD_ERROR(errors, 920);
							}
							else
							{
								// Period B must end before period A starts; e.g. A starting
								// 20100101 and B ending 20100101 give 921. B's own start and end
								// order is checked only when that holds.
								if (periodBEnd >= periodAStart && periodAStart != -1)
								{
									EEL_ADD_ERROR(errors, 921);
								}
								else
								{
									if (periodBEnd < periodBStart)
									{
										EEL_ADD_ERROR(errors, 922);
									}
								}
							}
						}
					}
				}
			}
			offset += 8;
			int periodBValue;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				periodBValue = -1;
				EEL_ADD_ERROR(errors, 923);
			}
			else
			{
				periodBValue = Misc.pfd_svchk_get_int(data, offset, 5);
				if (periodBValue > 0 && yesNoSecond == 1)
				{
					EEL_ADD_ERROR(errors, 924);
				}
			}
			offset += 5;
			int periodBSubValue;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 925);
			}
			else
			{
				periodBSubValue = Misc.pfd_svchk_get_int(data, offset, 5);
				if (periodBSubValue > 0 && periodBSubValue > periodBValue)
				{
					EEL_ADD_ERROR(errors, 926);
				}
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 927);
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 932);
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EEL_ADD_ERROR(errors, 937);
			}
			offset += 8;
			int periodCStart;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				periodCStart = -1;
				EEL_ADD_ERROR(errors, 938);
			}
			else
			{
				periodCStart = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (periodCStart == -1)
				{
					EEL_ADD_ERROR(errors, 938);
				}
				else
				{
					// Period C relates to B exactly as B relates to A, using codes 939 to 945.
					if (periodBStart == 0)
					{
						if (periodCStart != 0)
						{
							EEL_ADD_ERROR(errors, 939);
						}
					}
					else
					{
						if (periodBStart != -1 && blockVersion == 5 && periodCStart == 0)
						{
							EEL_ADD_ERROR(errors, 940);
						}
					}
				}
			}
			offset += 8;
			int periodCEnd;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EEL_ADD_ERROR(errors, 941);
			}
			else
			{
				periodCEnd = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (periodCEnd == -1)
				{
					EEL_ADD_ERROR(errors, 941);
				}
				else
				{
					if (periodCStart == 0)
					{
						if (periodCEnd != 0)
						{
							EEL_ADD_ERROR(errors, 942);
						}
					}
					else
					{
						if (periodCStart != -1)
						{
							if (periodCEnd == 0)
							{
								EEL_ADD_ERROR(errors, 943);
							}
							else
							{
								if (periodCEnd >= periodBStart && periodBStart != -1)
								{
									EEL_ADD_ERROR(errors, 944);
								}
								else
								{
									if (periodCEnd < periodCStart)
									{
										EEL_ADD_ERROR(errors, 945);
									}
								}
							}
						}
					}
				}
			}
			offset += 8;
			int periodCValue;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				periodCValue = -1;
				EEL_ADD_ERROR(errors, 946);
			}
			else
			{
				periodCValue = Misc.pfd_svchk_get_int(data, offset, 5);
				if (periodCValue > 0 && yesNoSecond == 1)
				{
					EEL_ADD_ERROR(errors, 947);
				}
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 948);
			}
			else
			{
				int periodCSubValue = Misc.pfd_svchk_get_int(data, offset, 5);
				if (periodCSubValue > 0 && periodCSubValue > periodCValue)
				{
					EEL_ADD_ERROR(errors, 949);
				}
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 950);
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 5))
			{
				EEL_ADD_ERROR(errors, 955);
			}
			offset += 5;
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				EEL_ADD_ERROR(errors, 960);
			}
			offset += 8;
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				EEL_ADD_ERROR(errors, 961);
			}
			else
			{
				int finalValue = Misc.pfd_svchk_get_int(data, offset, 4);
				// A nonzero four-digit final value needs a nonzero period A value; if that value
				// failed (-1), the check is skipped.
				if (periodAValue == 0 && finalValue != 0)
				{
					EEL_ADD_ERROR(errors, 962);
				}
			}
			offset += 4;
			// Version 6 has one more 'J'/'N' byte right after the 203 fixed bytes. Subtracting 203
			// leaves the number of bytes past them, so a record admitted at exactly 203 bytes
			// through the flag bit reports 963 without reading that byte.
			if (blockVersion == 6)
			{
				length += -203;
				if (length <= 0)
				{
					EEL_ADD_ERROR(errors, 963);
				}
				else
				{
					if (data[offset] != 74 && data[offset] != 78)
					{
						EEL_ADD_ERROR(errors, 963);
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Checks the short block that follows: its identifier (Misc.m_bytearrayDBAV) and, for version 6, an
		/// extra flag byte in front of the date. Returns the running error count from the record.
		/// </summary>
		internal static int eel_dbav(Misc.ErrorRecord errors, byte[] data, int offset, int length, int version)
		{
			// Version 5 needs 12 bytes, the identifier plus an eight-digit date; any other version
			// is held to EEL_DBAV_LENGTH_V6. Length and identifier failures return the count from
			// pfd_svchk_add_error at once.
			if (version == 5)
			{
				if (length < 12)
				{
					return Misc.pfd_svchk_add_error(errors, 970);
				}
			}
			else
			{
				if (length < EelCheck.EEL_DBAV_LENGTH_V6)
				{
					return Misc.pfd_svchk_add_error(errors, 970);
				}
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBAV, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 966);
			}
			offset += 4;
			// The flag byte is skipped only for exactly version 6, so any other version above 5
			// reads the date straight after the identifier.
			if (version == 6)
			{
				// The flag byte must be '1' or '2'.
				if (data[offset] != 49 && data[offset] != 50)
				{
					EEL_ADD_ERROR(errors, 968);
				}
				offset++;
			}
			// A bad date is reported as 967 for version 5 and 969 otherwise; non-digits and an
			// unparseable date share the code.
			if (!Misc.pfd_svchk_is_num(data, offset, 8))
			{
				if (version == 5)
				{
					EEL_ADD_ERROR(errors, 967);
				}
				else
				{
					EEL_ADD_ERROR(errors, 969);
				}
			}
			else
			{
				int date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1)
				{
					if (version == 5)
					{
						EEL_ADD_ERROR(errors, 967);
					}
					else
					{
						EEL_ADD_ERROR(errors, 969);
					}
				}
			}
			// Field errors do not stop the check, so the total is read back from the record at the
			// end.
			return errors.m_iErrorCount;
		}
	}
}
