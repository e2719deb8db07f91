/*
 * Validates one fixed-width record segment held in data from offset on. It walks the fields in a
 * fixed order and records a numbered error on record for each broken rule. The walk stops early
 * only for a short or wrongly tagged segment, or for a reduced check at a late processing date.
 * Every later check adds its error through ELENA_ADD_ERROR and carries on, so one call can record
 * many errors. Which rules apply depends on version, record.m_iFlags, reducedCheck, exemption and
 * the processing date in verarbDate. Values parsed early, such as the creation date, type flag,
 * reason digit and count, stay in locals and constrain later fields.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
#pragma warning disable 109

namespace de.ralvavik.svcheck
{
	public partial class ElenaCheck : java.lang.Object
	{
		/// <summary>
		/// Returns the error count on record. version 1 selects the V1 length constants and extra
		/// fixed-width blocks; any other value takes the V2 layout, though a few rules test version
		/// == 2 explicitly. In these comments, the first to fourth cutoff are the four ascending
		/// thresholds that verarbDate.m_iVerarbDate is compared with; the first is tested most
		/// often.
		/// </summary>
		internal static int elena_dbke(Misc.ErrorRecord record, byte[] data, int offset, int length, int exemption, int recordType, int minimumDate, Misc.Return_pfd_svchk_get_verarbdate verarbDate, int reducedCheck, int version) {
			int requiredLength;
			int minimumLength;
			if (version == 1) {		
				requiredLength = ELENA_DBKE_LENGTH_V1;
				minimumLength = ELENA_DBKE_MIN_LENGTH_V1;
			} else {
				requiredLength = ELENA_DBKE_LENGTH_V2;
				minimumLength = ELENA_DBKE_MIN_LENGTH_V2;
			}
			
			// A segment shorter than the required length passes only when record.m_iFlags is 1 or
			// 3 and it still reaches the minimum length. Otherwise error 561 ends the check at
			// once.
			if (length < requiredLength) {		
				if (record.m_iFlags == 1 || record.m_iFlags == 3) {
                    if (length < minimumLength) {			
						return Misc.pfd_svchk_add_error(record, 561);
                    }
                } else {
					return Misc.pfd_svchk_add_error(record, 561);
                }
			}
			
			// On a tag mismatch error 465 is recorded and no field after the tag is read.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBKE, 0, 4) != 0) {
				return Misc.pfd_svchk_add_error(record, 465);
            }
			
			// With reducedCheck 1 and a processing date at or after the second cutoff, only length
			// and tag are checked.
			if (verarbDate.m_iVerarbDate >= 20100914 && reducedCheck == 1) {
				return record.m_iErrorCount;
            }
			
			// From here offset and length move together past each field by its width. Fields are
			// found only through this running offset, so a wrong width shifts every later check.
			// length itself is read only at the last two fields.
			offset += 4;
			length += -4;
			
			// createdDate stays -1 when the field is non-numeric or unparsable, and later
			// comparisons against it are skipped then. A readable date below the fixed lower bound
			// keeps its value but adds error 469.
			int createdDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				createdDate = -1;
				ELENA_ADD_ERROR(record, 468);
			} else {
				createdDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (createdDate == -1) {
					ELENA_ADD_ERROR(record, 468);
				} else if (createdDate < 20100101) {
					ELENA_ADD_ERROR(record, 469);
                }
			
			}
			
			offset += 8;
			length += -8;
			
			// typeFlag maps 'J' to 1, 'N' to 0 and 'Z' to 2; any other byte counts as 0 after
			// error 466.
			int typeFlag;
			if (((char) data[offset]) == 74) {
				typeFlag = 1;
			} else if (((char) data[offset]) == 78) {
				typeFlag = 0;
			} else if (((char) data[offset]) == 90) {
				typeFlag = 2;
			} else {
				typeFlag = 0;
				ELENA_ADD_ERROR(record, 466);
            }
			
			// 'Z' is only valid from the first cutoff on; earlier it is downgraded to 0, so later
			// rules treat the segment like 'N'.
			if (typeFlag == 2 && verarbDate.m_iVerarbDate < 20100701) {
				typeFlag = 0;
				ELENA_ADD_ERROR(record, 466);
            }
			
			offset++;
			length += -1;
			
			// A blank is rejected only when typeFlag is 1 or 2.
			if (((char) data[offset]) != 74 && ((char) data[offset]) != 78 && ((char) data[offset]) != 32) {
				ELENA_ADD_ERROR(record, 470);
			} else if (((char) data[offset]) == 32) {
				if (typeFlag == 1 || typeFlag == 2) {
					ELENA_ADD_ERROR(record, 467);
                }
			}
				
			offset++;
			length += -1;
			
			int date;
			// For typeFlag 0 this field must equal Misc.m_bytearray00000000 (error 473); for
			// typeFlag 1 it must parse as a date (error 472); typeFlag 2 only needs digits. date
			// is reused by later fields.
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				ELENA_ADD_ERROR(record, 471);
			} else {
					date = Misc.pfd_svchk_get_date(data, offset, 1);
					if (typeFlag == 0 && Misc.CompareBytes(data, offset, Misc.m_bytearray00000000, 0, 8) != 0) {
						ELENA_ADD_ERROR(record, 473);
					} else if (date == -1 && typeFlag == 1) {
						ELENA_ADD_ERROR(record, 472);
                    }
			}

			offset += 8;
			length += -8;

			// An unparsable date is an error for typeFlag 1 before the fourth cutoff, and for
			// typeFlag 1 or 2 from it on; typeFlag 0 is never checked here.
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				ELENA_ADD_ERROR(record, 474);
			} else {
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1) {
					if (verarbDate.m_iVerarbDate < 20110601 && typeFlag == 1) {
						ELENA_ADD_ERROR(record, 475);
					} else if (verarbDate.m_iVerarbDate >= 20110601) {
                        if (typeFlag == 1 || typeFlag == 2) {
                            ELENA_ADD_ERROR(record, 475);
                        }
                    }
				
				}
			}
			
			offset += 8;
			length += -8;
			
			// With typeFlag 1 or 2 the field must be a date or equal Misc.m_bytearray00000000;
			// with typeFlag 0 only the latter passes, so a valid date still gets error 477.
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				ELENA_ADD_ERROR(record, 476);
			} else {
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (typeFlag == 1 || typeFlag == 2) {
					if (date == -1 && Misc.CompareBytes(data, offset, Misc.m_bytearray00000000, 0, 8) != 0) {
						ELENA_ADD_ERROR(record, 477);
					}
				} else if (Misc.CompareBytes(data, offset, Misc.m_bytearray00000000, 0, 8) != 0) {
					ELENA_ADD_ERROR(record, 477);
				}
			}
			offset += 8;
			length += -8;
			
			if (((char) data[offset]) != 74 && ((char) data[offset]) != 78 && ((char) data[offset]) != 32) {
				ELENA_ADD_ERROR(record, 478);
			} else if (((char) data[offset]) == 32 && typeFlag == 1) {
				ELENA_ADD_ERROR(record, 479);
            }
			
			offset++;
			length += -1;

			// endDate is 0 for a non-numeric field or one equal to Misc.m_bytearray00000000, and -1 for an
			// unreadable date. Later rules treat both as "no end date".
			int endDate;
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				endDate = 0;
				ELENA_ADD_ERROR(record, 480);
			} else {
				// Before the first cutoff a real end date may be neither earlier than minimumDate
				// nor later than createdDate; either bound is skipped when it is -1. Both failures
				// share error 482.
				endDate = Misc.pfd_svchk_get_date(data, offset, 1);
				if (Misc.CompareBytes(data, offset, Misc.m_bytearray00000000, 0, 8) == 0) {
					endDate = 0;
				} else if (endDate == -1) {
					ELENA_ADD_ERROR(record, 480);
				} else if (verarbDate.m_iVerarbDate < 20100701) {
					if (minimumDate != -1 && endDate < minimumDate) {
						ELENA_ADD_ERROR(record, 482);
                    }
					
					if (createdDate != -1 && endDate > createdDate) {
						ELENA_ADD_ERROR(record, 482);
					}
				}
			}
			
			offset += 8;
			length += -8;
			
			// periodFlag has no third value: any byte other than 'J' or 'N' is error 483 and
			// counts as 0.
			int periodFlag;
			if (((char) data[offset]) == 74) {
				periodFlag = 1;
			} else if (((char) data[offset]) == 78) {
				periodFlag = 0;
			} else {
				periodFlag = 0;
				ELENA_ADD_ERROR(record, 483);
			}
				
			offset++;
			length += -1;
			
			// These two fields use pfd_svchk_get_date2; its -1 is an error, and its 0 is rejected
			// only when periodFlag is 1. The next field repeats this with errors 486 and 487.
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				ELENA_ADD_ERROR(record, 484);
			} else {
				date = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (date == -1) {
					ELENA_ADD_ERROR(record, 484);
				}
				if (date == 0 && periodFlag == 1) {
					ELENA_ADD_ERROR(record, 485);
				}
			}
			
			offset += 8;
			length += -8;
			
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				ELENA_ADD_ERROR(record, 486);
			} else {
				date = Misc.pfd_svchk_get_date2(data, offset, 1);
				if (date == -1) {
					ELENA_ADD_ERROR(record, 486);
				}
				if (date == 0 && periodFlag == 1) {
					ELENA_ADD_ERROR(record, 487);
				}
			}
			
			offset += 8;
			length += -8;
			
			if (!Misc.pfd_svchk_is_num(data, offset, 6)) {
				ELENA_ADD_ERROR(record, 488);
			} else {
				// Month-level date (format 3). From 20101201 a value equal to Misc.m_bytearray000000 is accepted
				// even though it is not a date.
				date = Misc.pfd_svchk_get_date(data, offset, 3);
				if (date == -1) {
					if (verarbDate.m_iVerarbDate >= 20101201 && Misc.CompareBytes(data, offset, Misc.m_bytearray000000, 0, 6) != 0) {
						ELENA_ADD_ERROR(record, 488);
					} else if (verarbDate.m_iVerarbDate < 20101201) {
						ELENA_ADD_ERROR(record, 488);
					}
				} else if (createdDate != -1 && date > createdDate) {
					ELENA_ADD_ERROR(record, 489);
				}
			}
			
			offset += 6;
			length += -6;
			
			int reason;
			// reason is the digit's value, or -1 for a non-digit. Digits 7 to 9 add error 490 but
			// are kept, so later reason tests still see them. The end-date rules in this branch
			// run only for a digit.
			if (!Misc.pfd_svchk_is_num(data, offset, 1)) {
				reason = -1;
				ELENA_ADD_ERROR(record, 490);
			} else {
				reason = ((char) data[offset]) - 48;
				if (reason > 6) {
					ELENA_ADD_ERROR(record, 490);
				}
				
				// Both 0 and -1 count as no end date, so reason 0 fails only with a real date.
				if (reason == 0 && endDate != 0 && endDate != -1) {
					ELENA_ADD_ERROR(record, 491);
				}
				
				// A missing end date with typeFlag 0 is always error 481 before the second cutoff;
				// from it on only reason 6 avoids it. Example: endDate 0, typeFlag 0, reason 6
				// after the second cutoff records nothing.
				if (endDate == 0 && typeFlag == 0) {
					if (verarbDate.m_iVerarbDate < 20100914) {
						ELENA_ADD_ERROR(record, 481);
					} else if (reason != 6) {
						ELENA_ADD_ERROR(record, 481);
					}
				}
			}
			
			offset++;
			length += -1;

			// Each of the next three flags accepts 'J', 'N' and blank (the third also 'R'); a
			// blank fails only for the reasons tested in its own branch.
			if (((char) data[offset]) != 74 && ((char) data[offset]) != 78 && ((char) data[offset]) != 32) {
				ELENA_ADD_ERROR(record, 492);
			} else if (((char) data[offset]) == 32 && reason == 1) {
				ELENA_ADD_ERROR(record, 493);
            }
			
			offset++;
			length += -1;

			if (((char) data[offset]) != 74 && ((char) data[offset]) != 78 && ((char) data[offset]) != 32) {
				ELENA_ADD_ERROR(record, 494);
			} else if (((char) data[offset]) == 32) {
				if (reason == 1 || reason == 3 || reason == 5) {
					ELENA_ADD_ERROR(record, 495);
				}
			}
			
			offset++;
			length += -1;
			
			if (((char) data[offset]) != 74 && ((char) data[offset]) != 78 && ((char) data[offset]) != 32 && ((char) data[offset]) != 82) {
				ELENA_ADD_ERROR(record, 496);
			} else if (((char) data[offset]) == 32 && reason == 1) {
				ELENA_ADD_ERROR(record, 497);
            }
			
			offset++;
			length += -1;
			
			// Only the digits 0 to 2 pass; 0 is rejected with reason 1.
			if (((char) data[offset]) != 48 && ((char) data[offset]) != 49 && ((char) data[offset]) != 50) {
				ELENA_ADD_ERROR(record, 499);
			} else if (((char) data[offset]) == 48 && reason == 1) {
				ELENA_ADD_ERROR(record, 498);
            }
			
			offset++;
			length += -1;
			
			// indicator is 1 only for 'J' and -1 only for an invalid byte; the next field and the
			// version-1 block read it.
			int indicator;
			if (((char) data[offset]) == 74) {
				indicator = 1;
			} else if (((char) data[offset]) == 78) {
				indicator = 0;
			} else if (((char) data[offset]) == 32) {
				indicator = 0;
				// A blank with reason 1, 3, 5 or 6 is error 501 before the first cutoff unless
				// reason is 3, and from it on only when reducedCheck is 0. Example: reason 3 and a
				// blank give 501 after the cutoff with reducedCheck 0, but nothing before it.
				if (reason == 1 || reason == 6 || reason == 5 || reason == 3) {
					if (verarbDate.m_iVerarbDate < 20100701 && reason != 3) {
						ELENA_ADD_ERROR(record, 501);
					} else if (verarbDate.m_iVerarbDate >= 20100701 && reducedCheck == 0) {
						ELENA_ADD_ERROR(record, 501);
                    }
				}
			} else {
				ELENA_ADD_ERROR(record, 500);
				indicator = -1;
            }
			
			offset++;
			length += -1;
			
			// A blank is rejected only when indicator is 1 and exemption is 0; followIndicator 1
			// then demands a valid date in the next field.
			int followIndicator;
			if (((char) data[offset]) == 74) {
				followIndicator = 1;
			} else if (((char) data[offset]) == 78) {
				followIndicator = 0;
			} else if (((char) data[offset]) == 32) {
				followIndicator = 0;
				if (indicator == 1 && exemption == 0) {
					ELENA_ADD_ERROR(record, 503);
                }
			} else {
				ELENA_ADD_ERROR(record, 502);
				followIndicator = -1;
			}
			
			offset++;
			length += -1;

			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				ELENA_ADD_ERROR(record, 504);
			} else {
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1 && followIndicator == 1) {
					ELENA_ADD_ERROR(record, 505);
				}
			}
			
			offset += 8;
			length += -8;
			
			// Only version 1 has this 255-byte block, so later positions differ by version. Before
			// the first cutoff it must be filled when indicator is 1; from then on it must be
			// empty.
			if (version == 1) {
				if (verarbDate.m_iVerarbDate < 20100701 && Misc.pfd_svchk_is_empty(data, offset, 255) && indicator == 1) {
					ELENA_ADD_ERROR(record, 506);
				} else if (verarbDate.m_iVerarbDate >= 20100701 && !Misc.pfd_svchk_is_empty(data, offset, 255)) {
					ELENA_ADD_ERROR(record, 506);
                }
				
				offset += 255;
				length += -255;
			}
			
			if (((char) data[offset]) != 74 && ((char) data[offset]) != 78 && ((char) data[offset]) != 32) {
				ELENA_ADD_ERROR(record, 507);
			} else if (((char) data[offset]) == 32 && reason >= 1 && reason <= 5) {
				ELENA_ADD_ERROR(record, 508);
            }
			
			offset++;
			length += -1;

			int value;
			// value stays unassigned for a non-digit; it is set again before its next read.
			if (!Misc.pfd_svchk_is_num(data, offset, 1)) {
				ELENA_ADD_ERROR(record, 510);
			} else {
				value = ((char) data[offset]) - 48;
				if (value == 0) {
					if (reason == 1 || reason == 4 || reason == 5) {
						ELENA_ADD_ERROR(record, 509);
					}
					
				} else if (value > 3) {
					ELENA_ADD_ERROR(record, 510);
				}
			}
			
			offset++;
			length += -1;
			
			// Version 1 has a 30-byte block that must be empty from the first cutoff unless
			// reducedCheck is set. Other versions have a 3-digit code where 0 passes and any other
			// value must satisfy pfd_svchk_is_anl5c.
			if (version == 1) {
				if (verarbDate.m_iVerarbDate >= 20100701 && !Misc.pfd_svchk_is_empty(data, offset, 30) && reducedCheck == 0) {
					ELENA_ADD_ERROR(record, 511);
				}
				
				offset += 30;
				length += -30;
			} else {
				if (!Misc.pfd_svchk_is_num(data, offset, 3)) {
					ELENA_ADD_ERROR(record, 512);
				} else {
					int code = Misc.pfd_svchk_get_int(data, offset, 3);
					if (code != 0) {
						if (!Misc.pfd_svchk_is_anl5c(code)) {
							ELENA_ADD_ERROR(record, 512);
                        }
                    }
				}
				
				offset += 3;
				length += -3;
			}

			// Before 20100701 a zero or positive integer decides between "empty" and "must be a
			// date". Later, any content other than Misc.m_bytearray00000000 must parse as a date.
			if (verarbDate.m_iVerarbDate < 20100701) {
				value = Misc.pfd_svchk_get_int(data, offset, 8);
				if (value == -1) {
					ELENA_ADD_ERROR(record, 513);
				} else if (value > 0) {
					if (Misc.pfd_svchk_get_date(data, offset, 1) == -1) {
						ELENA_ADD_ERROR(record, 513);
					}
				} else if (reason == 2 || reason == 4) {
					ELENA_ADD_ERROR(record, 514);
                }
			} else {
				if (Misc.CompareBytes(data, offset, Misc.m_bytearray00000000, 0, 8) != 0) {
					value = Misc.pfd_svchk_get_date(data, offset, 1);
					if (value == -1) {
						ELENA_ADD_ERROR(record, 513);
                    }
				}
			}
				
			offset += 8;
			length += -8;
			
			// Mirrors the field before, with errors 515 and 516.
			if (verarbDate.m_iVerarbDate < 20100701) {
				value = Misc.pfd_svchk_get_int(data, offset, 8);
				if (value == -1) {
					ELENA_ADD_ERROR(record, 515);
				} else if (value == 0) {
					if (reason == 2 || reason == 4) {
						ELENA_ADD_ERROR(record, 516);
                    }
				} else if (Misc.pfd_svchk_get_date(data, offset, 1) == -1) {
					ELENA_ADD_ERROR(record, 516);
                }
			} else {
				if (Misc.CompareBytes(data, offset, Misc.m_bytearray00000000, 0, 8) != 0) {
					value = Misc.pfd_svchk_get_date(data, offset, 1);
					if (value == -1) {
						ELENA_ADD_ERROR(record, 515);
                    }
				}
			}
			
			offset += 8;
			length += -8;
			
			// count stays -1 when non-numeric; the next two fields and the count-zero rule below
			// read it.
			int count;
			if (!Misc.pfd_svchk_is_num(data, offset, 3)) {
				count = -1;
				ELENA_ADD_ERROR(record, 517);
			} else {
				count = Misc.pfd_svchk_get_int(data, offset, 3);
			}
			
			offset += 3;
			length += -3;

			// A digit up to 4; 0 is rejected when count is neither 0 nor -1.
			if (!Misc.pfd_svchk_is_num(data, offset, 1)) {
				ELENA_ADD_ERROR(record, 520);
			} else if (((char) data[offset]) > 52) {
				ELENA_ADD_ERROR(record, 520);
			} else if (((char) data[offset]) == 48 && count != 0 && count != -1) {
				ELENA_ADD_ERROR(record, 519);
            }
			
			offset++;
			length += -1;
			
			if (!Misc.pfd_svchk_is_num(data, offset, 1)) {
				ELENA_ADD_ERROR(record, 522);
			} else if (((char) data[offset]) > 53) {
				ELENA_ADD_ERROR(record, 522);
			} else if (((char) data[offset]) == 48 && exemption == 0 && endDate != -1 && endDate != 0 && verarbDate.m_iVerarbDate < 20100914) {
				ELENA_ADD_ERROR(record, 521);
            }
			
			// Runs even when this field failed above, but matches only a '0' byte; offset has not
			// moved, so the same byte is read.
			if (verarbDate.m_iVerarbDate >= 20100701 && ((char) data[offset]) == 48 && count > 0 && reducedCheck == 0) {
				ELENA_ADD_ERROR(record, 523);
            }
			
			offset++;
			length += -1;

			// compensationFlag is -1 for blank and invalid bytes, so neither matches the 1 or 0
			// tests in the count-zero rule.
			int compensationFlag;
			if (((char) data[offset]) == 74) {
				compensationFlag = 1;
			} else if (((char) data[offset]) == 78) {
				compensationFlag = 0;
			} else if (((char) data[offset]) == 32) {
				compensationFlag = -1;

				if (reason == 1 && exemption == 0 && verarbDate.m_iVerarbDate < 20100701) {
					ELENA_ADD_ERROR(record, 525);
				} else if (verarbDate.m_iVerarbDate >= 20100701 && reason >= 1 && reason <= 5 && exemption == 0) {
					ELENA_ADD_ERROR(record, 525);
					
				}
			} else {
				compensationFlag = -1;
				ELENA_ADD_ERROR(record, 524);
			}
			
			offset++;
			length += -1;

			int compensationDetail;
			if (((char) data[offset]) == 74) {
				compensationDetail = 1;
			} else if (((char) data[offset]) == 78) {
				compensationDetail = 0;
			} else if (((char) data[offset]) == 32) {
				compensationDetail = 0;
				if (compensationFlag == 1) {
					ELENA_ADD_ERROR(record, 527);
                }
			} else {
				compensationDetail = 0;
				ELENA_ADD_ERROR(record, 526);
			}

			// With count 0, error 518 depends on the window the processing date lies in. && binds
			// before ||, so in the middle two windows compensationFlag alone can trigger it.
			// Example: count 0, exemption 1, compensationFlag 1, a date between the second and
			// third cutoff gives 518.
			if (count == 0) {
				if (exemption == 0 && endDate != -1 && endDate != 0 && verarbDate.m_iVerarbDate < 20100914) {
					ELENA_ADD_ERROR(record, 518);
                } else if ((exemption == 0 && endDate != -1 && endDate != 0 || compensationFlag == 1) && verarbDate.m_iVerarbDate >= 20100914 && verarbDate.m_iVerarbDate < 20101201) {
                    ELENA_ADD_ERROR(record, 518);
                } else if ((exemption == 0 && endDate != -1 && endDate != 0 || compensationFlag == 0) && verarbDate.m_iVerarbDate >= 20101201 && verarbDate.m_iVerarbDate < 20110601) {
                    ELENA_ADD_ERROR(record, 518);
                } else if (exemption == 0 && endDate != -1 && endDate != 0 && compensationDetail == 0 && verarbDate.m_iVerarbDate >= 20110601) {
                    ELENA_ADD_ERROR(record, 518);
                }
			}
			
			// This advance comes after the count-zero rule, which reads no data, so positions are
			// unaffected.
			offset++;
			length += -1;

			// Version 1 has a 30-byte block, which before the first cutoff must be filled when
			// compensationDetail is 1 and afterwards must be empty. Other versions have one 'J',
			// 'N' or blank byte instead.
			if (version == 1) {
				if (verarbDate.m_iVerarbDate < 20100701 && compensationDetail == 1 && Misc.pfd_svchk_is_empty(data, offset, 30)) {
					ELENA_ADD_ERROR(record, 528);
				} else if (verarbDate.m_iVerarbDate >= 20100701 && !Misc.pfd_svchk_is_empty(data, offset, 30)) {
					ELENA_ADD_ERROR(record, 528);
                }
				
				offset += 30;
				length += -30;
			} else {
				if (((char) data[offset]) != 74 && ((char) data[offset]) != 78 && ((char) data[offset]) != 32) {
					ELENA_ADD_ERROR(record, 529);
                }

				offset++;
				length += -1;
			}
			
			// A second version-1 block; before the first cutoff it must be filled when
			// compensationFlag is 1 and compensationDetail is 0.
			if (version == 1) {
				if (verarbDate.m_iVerarbDate < 20100701 && compensationDetail == 0 && Misc.pfd_svchk_is_empty(data, offset, 30) && compensationFlag == 1) {
					ELENA_ADD_ERROR(record, 530);
				} else if (verarbDate.m_iVerarbDate >= 20100701 && !Misc.pfd_svchk_is_empty(data, offset, 30)) {
					ELENA_ADD_ERROR(record, 530);
                }
				
				offset += 30;
				length += -30;
			}
			
			// Same blank rule as compensationFlag, but invalid bytes count as 0.
			int agreementFlag;
			if (((char) data[offset]) == 74) {
				agreementFlag = 1;
			} else if (((char) data[offset]) == 78) {
				agreementFlag = 0;
			} else if (((char) data[offset]) == 32) {
				agreementFlag = 0;
				if (reason == 1 && exemption == 0 && verarbDate.m_iVerarbDate < 20100701) {
					ELENA_ADD_ERROR(record, 532);
				} else if (verarbDate.m_iVerarbDate >= 20100701 && reason >= 1 && reason <= 5 && exemption == 0) {
					ELENA_ADD_ERROR(record, 532);
				}
			} else {
				agreementFlag = 0;
				ELENA_ADD_ERROR(record, 531);
			}
			
			offset++;
			length += -1;

			if (((char) data[offset]) != 74 && ((char) data[offset]) != 78 && ((char) data[offset]) != 32) {
				ELENA_ADD_ERROR(record, 533);
			} else if (((char) data[offset]) == 32 && agreementFlag == 1) {
				ELENA_ADD_ERROR(record, 534);
            }
			
			offset++;
			length += -1;
			// kind stays -1 for a blank after the first cutoff, matching none of the later kind
			// tests.
			int kind = -1;

			// Before the first cutoff kind must be the digit 1 to 3. From then 'J', 'N', 'R' map
			// to 1, 0, 2, so 'J' and '1' both give kind 1; digits are still read but are error 536
			// in version 2.
			if (verarbDate.m_iVerarbDate < 20100701) {
				kind = Misc.pfd_svchk_get_int(data, offset, 1);
				if (kind < 1 || kind > 3) {
					ELENA_ADD_ERROR(record, 535);
                }
			} else {
				switch (data[offset]) {
					case 32:
						break;
					case 49:
					case 50:
					case 51: {
							kind = Misc.pfd_svchk_get_int(data, offset, 1);
							if (version == 2) {
								ELENA_ADD_ERROR(record, 536);
							}

							break;
						}
					case 74: {
							kind = 1;
							break;
						}
					case 78: {
							kind = 0;
							break;
						}
					case 82: {
							kind = 2;
							break;
						}
					default: {
							ELENA_ADD_ERROR(record, 535);
							break;
						}
				}
			}
			
			offset++;
			length += -1;
			int kindCode = -1;

			// Version 1 has a 30-byte block, needed for kind 3 before the first cutoff and
			// required empty afterwards unless reducedCheck is set. Other versions have a
			// two-digit kindCode from 0 to 4, left -1 when non-numeric.
			if (version == 1) {
				bool isEmpty = Misc.pfd_svchk_is_empty(data, offset, 30);
				if (verarbDate.m_iVerarbDate < 20100701 && kind == 3 && isEmpty) {
					ELENA_ADD_ERROR(record, 538);
				} else if (verarbDate.m_iVerarbDate >= 20100701 && !isEmpty && reducedCheck == 0) {
					ELENA_ADD_ERROR(record, 538);
                }
				
				offset += 30;
				length += -30;
			} else {
				if (!Misc.pfd_svchk_is_num(data, offset, 2)) {
					ELENA_ADD_ERROR(record, 539);
				} else {
					kindCode = Misc.pfd_svchk_get_int(data, offset, 2);
					if (kindCode < 0 || kindCode > 4) {
						ELENA_ADD_ERROR(record, 539);
                    }
				}
				
				offset += 2;
				length += -2;
			}
			
			// A blank counts as 0 and is rejected only for kind 1 before the first cutoff.
			int firstOption;
			if (((char) data[offset]) == 74) {
				firstOption = 1;
			} else if (((char) data[offset]) == 78) {
				firstOption = 0;
			} else if (((char) data[offset]) == 82) {
				firstOption = 2;
			} else if (((char) data[offset]) == 32) {
				firstOption = 0;
				if (kind == 1 && verarbDate.m_iVerarbDate < 20100701) {
					ELENA_ADD_ERROR(record, 542);
                }
			} else {
				firstOption = 0;
				ELENA_ADD_ERROR(record, 541);
			}
			
			offset++;
			length += -1;

			// Needed when firstOption is 1; a valid date must lie strictly after createdDate, so
			// an equal date fails.
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				ELENA_ADD_ERROR(record, 543);
			} else {
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1) {
					if (firstOption == 1) {
						ELENA_ADD_ERROR(record, 544);
                    }
				} else if (createdDate != -1 && date <= createdDate) {
					ELENA_ADD_ERROR(record, 545);
                }
			}
			
			offset += 8;
			length += -8;

			// 'R' and blank pass only from the first cutoff; a blank gives -1, not 0.
			int secondOption;
			if (((char) data[offset]) == 74) {
				secondOption = 1;
			} else if (((char) data[offset]) == 78) {
				secondOption = 0;
			} else if (((char) data[offset]) == 82 && verarbDate.m_iVerarbDate >= 20100701) {
				secondOption = 2;
			} else if (((char) data[offset]) == 32 && verarbDate.m_iVerarbDate >= 20100701) {
				secondOption = -1;
			} else {
				secondOption = 0;
				ELENA_ADD_ERROR(record, 546);
			}
			
			offset++;
			length += -1;
			// A -1 from pfd_svchk_get_int is error 548 before the first cutoff and 550 after it.
			// Zero passes unless secondOption is 1; any other value must be a date strictly after
			// createdDate.
			value = Misc.pfd_svchk_get_int(data, offset, 8);
			if (value == -1) {
				if (verarbDate.m_iVerarbDate < 20100701) {
					ELENA_ADD_ERROR(record, 548);
				} else {
					ELENA_ADD_ERROR(record, 550);
				}
			} else if (value == 0) {
				if (secondOption == 1) {
					ELENA_ADD_ERROR(record, 549);
                }
			} else {
				date = Misc.pfd_svchk_get_date(data, offset, 1);
				if (date == -1) {
					ELENA_ADD_ERROR(record, 550);
				} else if (createdDate != -1 && date <= createdDate) {
					ELENA_ADD_ERROR(record, 547);
				}
            }
			
			offset += 8;
			length += -8;
			
			// A blank gives 0 and 'R' passes only from the first cutoff; an invalid byte gives -1.
			int thirdOption;
			if (((char) data[offset]) == 74) {
				thirdOption = 1;
			} else if (((char) data[offset]) == 78) {
				thirdOption = 0;
			} else if (((char) data[offset]) == 32) {
				thirdOption = 0;
				if (kind == 1 && verarbDate.m_iVerarbDate < 20100701) {
					ELENA_ADD_ERROR(record, 552);
                }
			} else if (((char) data[offset]) == 82 && verarbDate.m_iVerarbDate >= 20100701) {
				thirdOption = 2;
			} else {
				thirdOption = -1;
				ELENA_ADD_ERROR(record, 551);
			}

			// With kindCode 0 in version 2, no value of 2 may appear in kind or any option.
			// kindCode is -1 in version 1 or for a non-numeric code, so the rule is then skipped.
			if (version == 2 && kindCode == 0) {
				if (kind == 2 || firstOption == 2 || secondOption == 2 || thirdOption == 2) {
					ELENA_ADD_ERROR(record, 540);
                }
			}
			
			offset++;
			length += -1;

			// Before the first cutoff, a 'J' in any option needs kind 1.
			if (kind != 1 && verarbDate.m_iVerarbDate < 20100701) {
				if (secondOption == 1 || firstOption == 1 || thirdOption == 1) {
					ELENA_ADD_ERROR(record, 537);
                }
			}
			
			if (!Misc.pfd_svchk_is_num(data, offset, 8)) {
				ELENA_ADD_ERROR(record, 553);
			} else if (thirdOption == 1 && Misc.pfd_svchk_get_date(data, offset, 1) == -1) {
				ELENA_ADD_ERROR(record, 554);
            }
			
			offset += 8;
			length += -8;
			
			if (!Misc.pfd_svchk_is_num(data, offset, 5)) {
				ELENA_ADD_ERROR(record, 555);
			} else {
				// Zero is rejected when thirdOption is 1; any non-zero value must lie between 1
				// and 100 inclusive.
				double percentage = (double) Misc.pfd_svchk_get_double(data, offset, 5, 2);
				if (thirdOption == 1 && percentage == 0f) {
					ELENA_ADD_ERROR(record, 556);
				} else if (percentage != 0f) {
					if (percentage < 1f || percentage > 100d) {
						ELENA_ADD_ERROR(record, 557);
                    }
				}
			}
			
			offset += 5;
			length += -5;

			// When less than one byte of length remains, the value comes from the one-byte buffer
			// returned by Misc.CopySegment instead of data.
			byte[] padding;
			if (length < 1) {
				padding = Misc.CopySegment(null, 0, 0, 1);
			} else {
				padding = null;
			}
			if (((char) (padding != null ? padding[0] : data[offset])) != 74) {
				if (((char) (padding != null ? padding[0] : data[offset])) != 78) {
					// Before the processing date 20100701 any value other than 'J' or 'N' fails
					// here; from 20100701 on a blank also passes.
					if (verarbDate.m_iVerarbDate < 20100701 || (verarbDate.m_iVerarbDate >= 20100701 && ((char) (padding != null ? padding[0] : data[offset])) != 32)) {
						ELENA_ADD_ERROR(record, 558);
                    }
				}
			}
			
			offset++;
			length += -1;

			if (length < 1) {
				padding = Misc.CopySegment(null, 0, 0, 1);
			} else {
				padding = null;
			}
			// Same fallback as above; a blank fails only for recordType 7 before the first cutoff.
			char lastValue = (char) (padding != null ? padding[0] : data[offset]);
			if (lastValue != 74 && lastValue != 78 && lastValue != 32) {
				ELENA_ADD_ERROR(record, 559);
			} else if (lastValue == 32 && recordType == 7 && verarbDate.m_iVerarbDate < 20100701) {
				ELENA_ADD_ERROR(record, 560);
			}
			// The results of the ELENA_ADD_ERROR calls are not used; the total on record is
			// returned, as after a reduced check.
			return record.m_iErrorCount;
		}
	}
}
