/*
 * Validates two fixed-layout segments of a byte record field by field and appends numeric error
 * codes to a shared Misc.ErrorRecord. One segment's tag is compared with Misc.m_bytearrayDBAZ and
 * the other's with Misc.m_bytearrayDBEZ. Each method first checks a minimum length and returns at
 * once if the segment is too short. Any later problem is recorded and checking continues, so one
 * call can report many codes. Fields are read in order by moving offset past each one, and values
 * parsed early (the J/N byte, the kind, the start date) steer the checks on later fields. Dates
 * are compared as yyyymmdd integers, and several rules change with processingDate.m_iVerarbDate.
 */
using System;
namespace de.ralvavik.svcheck {
  public partial class DuaCheck : java.lang.Object {

	/// <summary>
	/// Checks a segment made of a 4-byte tag, a J/N byte, a two-digit kind and 8-digit start and
	/// end dates, which is 23 bytes from offset. relatedRecord and statusField are read at fixed
	/// indexes, and insuranceNumber.m_iGebDat is the date that the age rules compare against. The
	/// IKVM Throws attribute declares that the method can throw Misc$PfdMaxErrorException.
	/// </summary>
	[global::IKVM.Attributes.Throws(new String[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
	internal static int dua_dbaz(Misc.ErrorRecord errors, byte[] data, int offset, int length, int reasonCode, byte[] relatedRecord, byte[] statusField, Misc.Return_pfd_svchk_get_verarbdate processingDate, Misc.Return_pfd_svchk_svnr insuranceNumber) {
		// A short segment is the only case that stops at once; the result is then whatever
		// pfd_svchk_add_error returns, not the count returned at the end.
		if (length < DUA_DBAZ_LENGTH) {
			return Misc.pfd_svchk_add_error(errors, 834);
		}
		// A wrong tag is recorded, but the fields are still checked at their fixed positions.
		if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBAZ, 0, 4) != 0) {
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 809);
		}

		// Field offsets from the segment start: flag at 4, kind at 5–6, start date at 7–14, end
		// date at 15–22.
		offset += 4;
		int yesNoFlag;
		// ASCII 'J' (74) gives 1 and 'N' (78) gives 0; any other byte gives -1, which fails every
		// later yesNoFlag == 0 test, so the rules tied to 'N' are skipped.
		if ((sbyte) data[offset] == 74) {
			yesNoFlag = 1;
		}
		else if ((sbyte) data[offset] == 78) {
			yesNoFlag = 0;
		}
		else {
			yesNoFlag = -1;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 810);
		}

		offset++;
		int kind;
		// A non-numeric kind becomes 0, which matches no kind-specific rule below, so 811 is the
		// only code it produces here.
		if (!Misc.pfd_svchk_is_num(data, offset, 2)) {
			kind = 0;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 811);
		}
		else {
			kind = Misc.pfd_svchk_get_int(data, offset, 2);

			// Accepted kinds are 40 through 46 plus 51 to 54. Inside that set, some
			// values are still rejected depending on the processing date or reason code.
			if ((kind >= 40 && kind <= 46) || (kind >= 51 && kind <= 54)) {
				// Kind 46 is rejected for processing dates before 20110601, and kind 53 is
				// rejected at any date, although both lie in the accepted ranges.
				if (processingDate.m_iVerarbDate < 20110601 && kind == 46) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 812);
				}

				if (kind == 53) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 812);
				}

				// Inside this block kind is already 40–46 or 51–54, so this test fires exactly for
				// 51–54; kind 46 before 20110601 then collects both 812 and 814.
				if (reasonCode == 8) {
					if (kind < 40 || kind > 46) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 814);
					}

					if (processingDate.m_iVerarbDate < 20110601 && kind == 46) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 814);
					}
				}

				// From processing date 20110601 on, reason 9 allows only kinds 41 and 46; before
				// that date, any kind in the accepted set passes.
				if ((processingDate.m_iVerarbDate >= 20110601 && reasonCode == 9 && kind != 41) && kind != 46) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 815);
				}

				if ((reasonCode == 6 || reasonCode == 7) && (kind != 51 && kind != 52 && kind != 54)) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 816);
				}

				// Applies only when relatedRecord's first byte is nonzero; the two digits at
				// indexes 9 and 10 must then be 50 or more, so "49" gives 813.
				if ((kind == 52 && (sbyte) relatedRecord[0] != 0) && Misc.pfd_svchk_get_int(relatedRecord, 9, 2) < 50) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 813);
				}
			}
			else {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 812);
			}
		}

		offset += 2;
		int startDate;
		// A non-numeric start date becomes 0, and get_date's -1 marks an invalid date; neither
		// case runs the rules below, but the value still takes part in the end-date comparison.
		if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
			startDate = 0;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 817);
		}
		else {
			startDate = Misc.pfd_svchk_get_date(data, offset, 1);
			if (startDate == -1) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 819);
			}
			else {
				// Minimum start dates per kind: 40 from 19920101, 42 from 20030501, 45 from
				// 20090101 and 43 from 20001001.
				if (kind == 40 && startDate < 19920101) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 835);
				}

				if (kind == 42 && startDate < 20030501) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 820);
				}

				// For kind 44 with 'N', the start date shifted back by pfd_svchk_sub_16years
				// (sub_17years from processing date 20110601) must not fall before m_iGebDat.
				if (yesNoFlag == 0 && kind == 44) {
					if (processingDate.m_iVerarbDate < 20110601) {
						if (Misc.pfd_svchk_sub_16years(startDate) < insuranceNumber.m_iGebDat) {
							de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 821);
						}
					}
					else {
						if (Misc.pfd_svchk_sub_17years(startDate) < insuranceNumber.m_iGebDat) {
							de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 821);
						}
					}
				}

				if (kind == 45 && startDate < 20090101) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 818);
				}

				if (kind == 43 && startDate < 20001001) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 822);
				}

				// The same pattern with other offsets: kind 42 uses sub_58years, kind 43 uses
				// sub_14years, and kind 54 with 'N' uses sub_17years.
				if (kind == 42 && Misc.pfd_svchk_sub_58years(startDate) < insuranceNumber.m_iGebDat) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 823);
				}

				if (kind == 43 && Misc.pfd_svchk_sub_14years(startDate) < insuranceNumber.m_iGebDat) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 824);
				}

				if (yesNoFlag == 0 && kind == 54 && Misc.pfd_svchk_sub_17years(startDate) < insuranceNumber.m_iGebDat) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 826);
				}

				// With 'N' and a start after 20041231, statusField must begin with ASCII '0'
				// followed by 'A' or 'C'; "0B" or "1A" gives 825.
				if ((yesNoFlag == 0 && startDate > 20041231) && ((sbyte) statusField[0] != 48 || ((sbyte) statusField[1] != 65 && (sbyte) statusField[1] != 67))) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 825);
				}

				if (processingDate.m_iVerarbDate >= 20110601 && kind == 46 && startDate < 20110101) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 828);
				}
			}
		}

		offset += 8;
		// The end-date checks form an else-if chain, so at most one of 829 to 833 is added, and a
		// later rule is tried only when every earlier one passed.
		if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 827);
		}
		else {
			int endDate = Misc.pfd_svchk_get_date(data, offset, 1);
			if (endDate == -1) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 829);
			}
			else if (endDate < startDate) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 830);
			}
			else if (kind != 54 && yesNoFlag == 0 && endDate < 19990101) {
				int endYear = endDate / 10000;
				int endModulus = 1000;
				int endYearDigits = endYear % endModulus;

				int startYear = startDate / 10000;
				int startModulus = 1000;
				int startYearDigits = startYear % startModulus;

				if (endYearDigits != startYearDigits) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 831);
				}
			}
			else if (processingDate.m_iVerarbDate < 20140601) {
				if (endDate > Misc.pfd_svchk_add_3months_to_end(processingDate.m_iVerarbDate)) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 832);
				}
			}
			else if (kind == 52) {
				if (endDate > Misc.pfd_svchk_add_5months_to_end(processingDate.m_iVerarbDate)) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 833);
				}
				
			}
			else if (endDate > Misc.pfd_svchk_add_3months_to_end(processingDate.m_iVerarbDate)) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 832);
			}
		}

		return errors.m_iErrorCount;
	}

	/// <summary>
	/// Checks a 41-byte segment: tag 4, J/N byte 1, kind 2, category 2, start 8, end 8,
	/// currencyFlag byte 1, wage 6, extra amount 7, and two single-byte flags
	/// (4+1+2+2+8+8+1+6+7+1+1 = 41). length is reduced with each field so it holds the bytes left.
	/// When length reaches 0 before a trailing byte, a one-byte substitute from Misc.CopySegment is
	/// read instead. rateFlag is only passed on to pfd_svchk_rvbbg.
	/// </summary>
	[global::IKVM.Attributes.Throws(new String[] { "de.ralvavik.svcheck.Misc$PfdMaxErrorException" })]
	internal static int dua_dbez(Misc.ErrorRecord errors, byte[] data, int offset, int length, int reasonCode, byte[] statusField, Misc.Return_pfd_svchk_get_verarbdate processingDate, Misc.Return_pfd_svchk_svnr insuranceNumber, int rateFlag) {
		// If bit 0 of errors.m_iFlags is set, a segment shorter than 41 bytes is accepted down to
		// DUA_DBEZ_MIN_LENGTH, and the missing trailing bytes come from the substitute. If the bit
		// is clear, any length below 41 ends the check with 888.
		if (length < 41) {
			if ((errors.m_iFlags & 1) != 0) {
				if (length < DUA_DBEZ_MIN_LENGTH) {
					return Misc.pfd_svchk_add_error(errors, 888);
				}
			}
			else {
				return Misc.pfd_svchk_add_error(errors, 888);
			}
		}
		if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBEZ, 0, 4) != 0) {
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 837);
		}

		offset += 4;
		length += -4;
		int yesNoFlag;
		if ((sbyte) data[offset] == 74) {
			yesNoFlag = 1;
		}
		else if ((sbyte) data[offset] == 78) {
			yesNoFlag = 0;
		}
		else {
			yesNoFlag = -1;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 838);
		}

		offset++;
		length += -1;
		int kind;
		// A non-numeric kind becomes -1, which matches no case in the switches and lists below.
		if (!Misc.pfd_svchk_is_num(data, offset, 2)) {
			kind = -1;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
		}
		else {
			kind = Misc.pfd_svchk_get_int(data, offset, 2);
			// Before processing date 20160701 the rejected kinds are 5, 8, 10, 11, 14–20, 24,
			// 34–39 and anything above 46 except 50; from that date on, 5 is allowed. The sets do
			// not overlap, so each kind adds 839 at most once.
			if (processingDate.m_iVerarbDate < 20160701) {
				if (kind < 0 || kind == 5 || kind == 8) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}

				if (kind == 10 || kind == 11) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}

				if ((kind >= 14 && kind <= 20) || kind == 24) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}

				if (kind >= 34 && kind <= 39) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}

				if (kind != 50 && kind > 46) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}
			}
			else {
				if (kind < 0) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}

				if (kind == 8 || kind == 10 || kind == 11) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}

				if ((kind >= 14 && kind <= 20) || kind == 24) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}

				if (kind >= 34 && kind <= 39) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}

				if (kind != 50 && kind > 46) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 839);
				}
			}

			// Each listed reason code allows its own set of kinds; other reason codes restrict
			// nothing here except reason 10 below. These checks run only when kind was numeric.
			if (reasonCode == 7 || reasonCode == 6) {
				switch (kind) {
					case 0:
					case 1:
					case 4:
					case 7: {
						break;
					}
					default: {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 841);
						break;
					}
				}
			}
			else if (reasonCode == 12) {
				int kindValue = kind;
				if (kind != 12 && kindValue != 13) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 840);
				}
			}
			else if (reasonCode == 8) {
				switch (kind) {
					case 21:
					case 22:
					case 23:
					case 25:
					case 27:
					case 28:
					case 29:
					case 30:
					case 31:
					case 32:
					case 33:
					case 40:
					case 41:
					case 42:
					case 43:
					case 44:
					case 45:
					case 46:
					case 50: {
						break;
					}
					default: {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 843);
						break;
					}
				}
			}
			else if (reasonCode == 9) {
				if (kind != 43 && kind != 44) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 844);
				}
			}
			else if (reasonCode == 20) {
				if (kind != 26) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 845);
				}
			}
			else if (reasonCode == 22 && (kind != 3 && kind != 6 && kind != 9)) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 846);
			}

			// Reason 10 is checked only from processing date 20160701 and then requires kind 2 or
			// 5, which the list above permits from the same date.
			if (processingDate.m_iVerarbDate >= 20160701 && reasonCode == 10 && (kind != 2 && kind != 5)) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 842);
			}
		}

		offset += 2;
		length += -2;
		int category;
		if (!Misc.pfd_svchk_is_num(data, offset, 2)) {
			category = 0;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 847);
		}
		else {
			category = Misc.pfd_svchk_get_int(data, offset, 2);
			if (category < 2 || category > 4) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 848);
			}
		}

		offset += 2;
		length += -2;
		int startDate;
		if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
			startDate = 0;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 852);
		}
		else {
			startDate = Misc.pfd_svchk_get_date(data, offset, 1);
			if (startDate == -1) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 854);
			}
			else {
				if (category == 4 && startDate < 20070101) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 853);
				}

				if (kind == 27 || kind == 28) {
					if (startDate < 19960501) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 856);
					}
				}
				if ((kind == 43 || kind == 44) && Misc.pfd_svchk_sub_15years(startDate) < insuranceNumber.m_iGebDat) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 857);
				}

				if ((kind == 43 || kind == 44) && startDate < 20050101) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 859);
				}

				if (kind == 50 && startDate < 20030101) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 860);
				}

				if (kind == 50 && Misc.pfd_svchk_sub_50years(startDate) < insuranceNumber.m_iGebDat) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 861);
				}

				if ((yesNoFlag == 0 && startDate > 20041231) && ((sbyte) statusField[0] != 48 || ((sbyte) statusField[1] != 65 && (sbyte) statusField[1] != 67))) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 855);
				}
				if (kind == 46 && startDate < 20090101) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 850);
				}

				if (kind == 45 && startDate < 20100301) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 851);
				}

				int kindCopy = kind;
				// Kinds 12 and 13 need a start from 20150101, kinds 30–33 and 42 need one from
				// 19980101, and other kinds skip both checks.
				if ((((((kind == 12 || kindCopy == 13) || kindCopy == 30) || kindCopy == 31) || kindCopy == 32) || kindCopy == 33) || kindCopy == 42) {
					if (kind == 12 || kind == 13) {
						if (startDate < 20150101) {
							de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 849);
						}
					}
					else if (startDate < 19980101) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 858);
					}
				}
			}
		}

		offset += 8;
		length += -8;
		int endDate;
		// Unlike the chain in dua_dbaz, these end-date checks are independent, so one date can
		// collect several codes.
		if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
			endDate = 0;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 862);
		}
		else {
			endDate = Misc.pfd_svchk_get_date(data, offset, 1);
			if (endDate == -1) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 863);
			}
			else {
				if (endDate < startDate) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 864);
				}

				// The start and end years must share their last three digits: start 20140301 and
				// end 20150228 give 14 and 15, which adds 865. A start of 0 or -1 yields 0 here
				// because integer division truncates toward zero.
				int endYear = endDate / 10000;
				int endModulus = 1000;
				int endYearDigits = endYear % endModulus;

				int startYear = startDate / 10000;
				int startModulus = 1000;
				int startYearDigits = startYear % startModulus;

				if (endYearDigits != startYearDigits) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 865);
				}

				if (endDate > Misc.pfd_svchk_add_1month_to_end(processingDate.m_iVerarbDate)) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 866);
				}

				if (endDate > 20030331 && kind == 42) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 867);
				}

				if ((kind == 23 || kind == 41) && endDate > 20041231) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 868);
				}

				// Kind 50 ends are capped at 20111231 before processing date 20110601 and at
				// 20131231 from then on.
				if (kind == 50) {
					if (processingDate.m_iVerarbDate < 20110601) {
						if (endDate > 20111231) {
							de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 869);
						}
					}
					else if (endDate > 20131231) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 869);
					}
				}

				// For kinds 43 and 44, the end date shifted back by pfd_svchk_sub_65years
				// (sub_67years from processing date 20111201) must not be after m_iGebDat.
				if (processingDate.m_iVerarbDate < 20111201) {
					if ((kind == 43 || kind == 44) && Misc.pfd_svchk_sub_65years(endDate) > insuranceNumber.m_iGebDat) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 870);
					}
				}
				else if ((kind == 43 || kind == 44) && Misc.pfd_svchk_sub_67years(endDate) > insuranceNumber.m_iGebDat) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 870);
				}
			}
		}

		offset += 8;
		length += -8;
		// The byte must be ASCII 'D', 'E' or a space. 'E' needs a start from 20020101, and 'D'
		// needs a start before it. A failed start field leaves 0 or -1, which counts as before
		// 20020101.
		int currencyFlag = (sbyte) data[offset];
		if (((sbyte) data[offset] != 68 && (sbyte) data[offset] != 69) && (sbyte) data[offset] != 32) {
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 871);
		}
		else if ((sbyte) data[offset] == 69 && startDate < 20020101) {
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 872);
		}
		else if ((sbyte) data[offset] == 68 && startDate >= 20020101) {
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 873);
		}

		offset++;
		length += -1;
		int wage;
		if (!Misc.pfd_svchk_is_num(data, offset, 6)) {
			wage = 0;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 874);
		}
		else {
			// The six digits are scaled by 100, so "000123" gives 12300, and the ceilings 40000
			// and 20500 below match field values 400 and 205.
			wage = Misc.pfd_svchk_get_int(data, offset, 6) * 100;
			// A zero wage is allowed only for kinds 43 and 44. A nonzero wage with a space byte
			// gives 876 and skips the ceiling checks.
			if (wage == 0 && kind != 43 && kind != 44) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 875);
			}
			else if (wage != 0 && currencyFlag == 32) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 876);
			}
			else {
				if ((kind == 43 || kind == 44) && startDate < 20061231) {
					if (wage > 40000) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 878);
					}
				}

				if ((kind == 43 || kind == 44) && startDate >= 20070101 && wage > 20500) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 879);
				}
			}
		}

		offset += 6;
		length += -6;
		int extraAmount;
		if (!Misc.pfd_svchk_is_num(data, offset, 7)) {
			extraAmount = 0;
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 880);
		}
		else {
			extraAmount = Misc.pfd_svchk_get_int(data, offset, 7);
			// For the listed kinds the extra amount must be zero; other kinds, including -1 from a
			// non-numeric kind, may carry any value.
			switch (kind) {
				case 2:
				case 3:
				case 6:
				case 9:
				case 21:
				case 22:
				case 23:
				case 25:
				case 26:
				case 27:
				case 28:
				case 29:
				case 30:
				case 31:
				case 32:
				case 33:
				case 40:
				case 41:
				case 42:
				case 43:
				case 44:
				case 50: {
					if (extraAmount != 0) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 881);
					}

					break;
				}
			}

			if (extraAmount != 0 && currencyFlag == 32) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 883);
			}
		}

		offset += 7;
		length += -7;
		byte[] padding;
		// After the 39 bytes read so far, length < 1 means the segment ended before this byte, so
		// the substitute is tested in place of data[offset].
		if (length < 1) {
			padding = Misc.CopySegment(null, 0, 0, 1);
		}
		else {
			padding = null;
		}

		// The byte must be ASCII 'W' or 'O', and only then do the checks below run; kinds 25 and
		// 26 require 'O', and kinds 23, 43 and 44 require 'W'.
		if (((padding != null ? (sbyte) padding[0] : (sbyte) data[offset]) != 87 && (padding != null ? (sbyte) padding[0] : (sbyte) data[offset]) != 79)) {
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 884);
		}
		else {
			if ((kind == 25 || kind == 26) && (padding != null ? (sbyte) padding[0] : (sbyte) data[offset]) != 79) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 885);
			}

			if ((sbyte) data[offset] == 79 && startDate < 19900701 && startDate != -1) {
				de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 890);
			}

			switch (kind) {
				case 23:
				case 43:
				case 44: {
					if ((padding != null ? (sbyte) padding[0] : (sbyte) data[offset]) != 87) {
						de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 886);
					}

					break;
				}
			}

			// This skips the amount checks when the end field was not numeric (0) or either date
			// was invalid (-1). The checkers receive the comp_zahltage result, the end year
			// (20131231 / 10000 = 2013), whether the byte is 'O' and whether currencyFlag is 'E'.
			// A nonzero result gives 877 for a nonzero wage or 882 for the extra amount.
			if ((endDate != 0 && startDate != -1) && endDate != -1) {
				int payDays = comp_zahltage(startDate, endDate, 0);
				if (wage != 0 && Misc.pfd_svchk_rvbbg(wage, payDays, endDate / 10000, (padding != null ? (sbyte) padding[0] : (sbyte) data[offset]) == 79, currencyFlag == 69, 0, rateFlag, processingDate.m_iVerarbDate) != 0) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 877);
				}

				if (Misc.pfd_svchk_rvbei(extraAmount, payDays, endDate / 10000, (padding != null ? (sbyte) padding[0] : (sbyte) data[offset]) == 79, currencyFlag == 69) != 0) {
					de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 882);
				}
			}
		}

		offset++;
		length += -1;
		// The same substitute rule applies to the last byte; length < 1 here means the segment
		// stopped after 40 bytes.
		if (length < 1) {
			padding = Misc.CopySegment(null, 0, 0, 1);
		}
		else {
			padding = null;
		}

		// The last byte must be ASCII 'J' or 'N'; its value is not used afterwards.
		if (((padding != null ? (sbyte) padding[0] : (sbyte) data[offset]) != 74 && (padding != null ? (sbyte) padding[0] : (sbyte) data[offset]) != 78)) {
			de.ralvavik.svcheck.DuaCheck.DUA_ADD_ERROR(errors, 887);
		}

		return errors.m_iErrorCount;
	}


  }
}
