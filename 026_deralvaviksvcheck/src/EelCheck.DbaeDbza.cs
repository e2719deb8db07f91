/*
 * Validates two fixed-layout byte records, DBAE and then DBZA, read from data starting at pos, and
 * records each rule violation as a numeric code in the shared Misc.ErrorRecord. Each method checks
 * a minimum length and a 4-byte identifier, returning early with a single error if either fails.
 * It then walks the fields left to right, advancing pos by each field's width and checking digits,
 * dates and cross-field rules that vary with version and the flags the caller passes in.
 * Unreadable values are carried on as -1 (a few as 0) so later rules that depend on them can skip
 * rather than report follow-on errors. ValidateDbzaRecord compares its periods with the result of
 * ValidateDbaeRecord, so the DBAE check must run first; both are declared to throw
 * Misc$PfdMaxErrorException.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.@io;
using global::java.lang;
using global::java.text;
using global::java.util;
namespace de.ralvavik.svcheck
{
	
	public partial class EelCheck : java.lang.Object
	{
		/// <summary> EEL-Prüfung des DBAE-Satzes </summary>
		[Throws(new string[]{"de.ralvavik.svcheck.Misc$PfdMaxErrorException"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static pfd_svchk_eel_dbae_return ValidateDbaeRecord(Misc.ErrorRecord errors, byte[] data, int pos, int length, int reasonCode, int caseFlag, int dataSenderId, int entgeltFlag, int benefitType, int version, int specialFlag, Misc.Return_pfd_svchk_get_verarbdate processingDate)
		{
			// Only the early-exit paths below assign m_iErrorCount; on the normal path problems go
			// into errors and the result carries the parsed periods and amounts.
			pfd_svchk_eel_dbae_return result = new pfd_svchk_eel_dbae_return();
			
			// Version 5 uses EEL_DBAE_LENGTH_V5 because it reads one more 8-byte field at the end;
			// every other version needs 173 bytes, exactly what it reads: 4 + 8×8 + 1 + 13×8 =
			// 173. A short record yields only error 551 and no field is read.
			if (version == 5)
			{
				if (length < EEL_DBAE_LENGTH_V5)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 551);
					return result;
				}
			}
			else if (length < 173)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 551);
				return result;
			}
			
			// The first 4 bytes must match Misc.m_bytearrayDBAE; m_iDBAE is set only after this check passes,
			// so DBZA checking can tell whether a valid DBAE record was read.
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBAE, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 469);
				return result;
			}
			pos += 4;
			
			result.m_iDBAE = 1;
			
			// An unreadable count falls back to 0 so the reason-code rule and the case-number
			// range check still have a value; a positive count is accepted only with reasonCode 2
			// or 23.
			int iAnzKH;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iAnzKH = 0;
				EEL_ADD_ERROR(errors, 470);
			}
			else
			{
				iAnzKH = Misc.pfd_svchk_get_int(data, pos, 8);
			}
			
			if (iAnzKH > 0 && reasonCode != 2 && reasonCode != 23)
			{
				EEL_ADD_ERROR(errors, 471);
			}
			pos += 8;
			
			int iFallNr;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 472);
			}
			else
			{
				iFallNr = Misc.pfd_svchk_get_int(data, pos, 8);
				// The case number may not exceed the count, and must be non-zero when the count is
				// positive; e.g. count 3 with case 4 gives 473, count 3 with case 0 gives 474.
				if (iFallNr > iAnzKH)
				{
					EEL_ADD_ERROR(errors, 473);
				}
				else if (iAnzKH > 0 && iFallNr == 0)
				{
					EEL_ADD_ERROR(errors, 474);
				}
			}
			pos += 8;
			
			int iFallNr2;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 475);
			}
			else
			{
				iFallNr2 = Misc.pfd_svchk_get_int(data, pos, 8);
				// This number must agree with caseFlag: zero while caseFlag is 1 gives 477,
				// non-zero while caseFlag is 0 gives 476; any other caseFlag passes either way.
				if (iFallNr2 == 0)
				{
					if (caseFlag == 1)
					{
						EEL_ADD_ERROR(errors, 477);
					}
				}
				else if (caseFlag == 0)
				{
					EEL_ADD_ERROR(errors, 476);
				}
			}
			pos += 8;
			
			// -1 marks an unreadable or invalid start date; it is stored in m_iEAZBeginn1, where
			// the end-date comparison here and the DBZA check use it to skip their rules.
			int iAbsPSZ;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iAbsPSZ = - 1;
				EEL_ADD_ERROR(errors, 482);
			}
			else
			{
				iAbsPSZ = Misc.pfd_svchk_get_date(data, pos, 1);
				if (iAbsPSZ == - 1)
				{
					EEL_ADD_ERROR(errors, 482);
				}
			}
			result.m_iEAZBeginn1 = iAbsPSZ;
			pos += 8;
			
			int iAbsPSZ_to;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iAbsPSZ_to = - 1;
				EEL_ADD_ERROR(errors, 483);
			}
			else
			{
				iAbsPSZ_to = Misc.pfd_svchk_get_date(data, pos, 1);
				if (iAbsPSZ_to == - 1)
				{
					EEL_ADD_ERROR(errors, 483);
				}
				else if (iAbsPSZ != - 1)
				{
					// An end before the start gives 484. Otherwise both dates must give the same
					// quotient when divided by EEL_DBAL_LENGTH_V7; version 5 requires that
					// strictly, while other versions also accept an end whose quotient matches
					// that of the start after Misc.pfd_svchk_add_1month.
					if (iAbsPSZ_to < iAbsPSZ)
					{
						EEL_ADD_ERROR(errors, 484);
					}
					else if (version == 5)
					{
						if ((iAbsPSZ / EEL_DBAL_LENGTH_V7) != (iAbsPSZ_to / EEL_DBAL_LENGTH_V7))
						{
							EEL_ADD_ERROR(errors, 485);
						}
					}
					else if ((iAbsPSZ / EEL_DBAL_LENGTH_V7) != (iAbsPSZ_to / EEL_DBAL_LENGTH_V7) && (iAbsPSZ_to / EEL_DBAL_LENGTH_V7) != (Misc.pfd_svchk_add_1month(iAbsPSZ) / EEL_DBAL_LENGTH_V7))
					{
						EEL_ADD_ERROR(errors, 485);
					}
				}
			}
			result.m_iEAZEnde1 = iAbsPSZ_to;
			pos += 8;
			
			int iEntgelt;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iEntgelt = - 1;
				EEL_ADD_ERROR(errors, 486);
			}
			else
			{
				iEntgelt = Misc.pfd_svchk_get_int(data, pos, 8);
				// Version 5 only rejects a zero amount, reusing 486; other versions require a
				// non-zero amount for benefitType 1 or 2 and a zero amount for benefitType 3.
				if (version == 5)
				{
					if (iEntgelt == 0)
					{
						EEL_ADD_ERROR(errors, 486);
					}
				}
				else if (iEntgelt == 0)
				{
					if (benefitType == 1 || benefitType == 2)
					{
						EEL_ADD_ERROR(errors, 487);
					}
				}
				else if (benefitType == 3)
				{
					EEL_ADD_ERROR(errors, 488);
				}
			}
			result.m_iBrutto1 = iEntgelt;
			pos += 8;
			
			int iBetrag;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iBetrag = - 1;
				EEL_ADD_ERROR(errors, 489);
			}
			else
			{
				iBetrag = Misc.pfd_svchk_get_int(data, pos, 8);
				// A zero amount is refused in version 5 and for benefitType 1 or 2; a non-zero one
				// is refused for version 6 with benefitType 3, and otherwise may not exceed
				// iEntgelt unless that was unreadable (-1).
				if (iBetrag == 0)
				{
					if (version == 5)
					{
						EEL_ADD_ERROR(errors, 489);
					}
					else if (benefitType == 1 || benefitType == 2)
					{
						EEL_ADD_ERROR(errors, 491);
					}
				}
				else if (version == 6 && benefitType == 3)
				{
					EEL_ADD_ERROR(errors, 492);
				}
				else if (iEntgelt != - 1 && iEntgelt < iBetrag)
				{
					EEL_ADD_ERROR(errors, 490);
				}
			}
			pos += 8;
			
			
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				result.m_iUMGEWAE = 0;
				EEL_ADD_ERROR(errors, 493);
			}
			else
			{
				result.m_iUMGEWAE = Misc.pfd_svchk_get_int(data, pos, 8);
				// Any non-zero value is rejected for reasonCode 11, 12, 22 or 31; other reason
				// codes accept it.
				if (result.m_iUMGEWAE != 0)
				{
					switch (reasonCode)
					{
						
						case 11: 
						case 12: 
						case 22: 
						case 31: 
							EEL_ADD_ERROR(errors, 494);
							break;
						
					}
				}
			}
			
			pos += 8;
			
			// The single byte is compared as an ASCII digit; anything outside '1'..'3' stores 0,
			// which the later kind checks treat as neither 1 nor 3.
			if (data[pos] < '1' || data[pos] > '3')
			{
				result.m_iEntgart = 0;
				EEL_ADD_ERROR(errors, 495);
			}
			else
			{
				
				// Kind '1' with entgeltFlag 0 is an error in version 5 and, in other versions,
				// unless reasonCode is 2 or 23; kinds '2' and '3' are rejected only when
				// entgeltFlag is 1 in version 6.
				if (data[pos] == '1')
				{
					if (entgeltFlag == 0)
					{
						if (version == 5)
						{
							EEL_ADD_ERROR(errors, 496);
						}
						else
						{
							switch (reasonCode)
							{
								
								case 2: 
								case 23: 
									break;
								
								default: 
									EEL_ADD_ERROR(errors, 496);
									break;
								
							}
						}
					}
				}
				else if (data[pos] == '2' || data[pos] == '3')
				{
					if (entgeltFlag == 1 && version == 6)
					{
						EEL_ADD_ERROR(errors, 497);
					}
				}
				// Subtracting '0' turns the ASCII digit into 1, 2 or 3.
				result.m_iEntgart = data[pos] - '0';
			}
			
			pos += 1;
			
			int iBerechungsstatus;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iBerechungsstatus = - 1;
				EEL_ADD_ERROR(errors, 498);
			}
			else
			{
				iBerechungsstatus = Misc.pfd_svchk_get_int(data, pos, 8);
				// Only version 6 checks a non-zero status: it is refused for kinds 1 and 3; for
				// other kinds a positive status equal to iEntgelt is refused once the processing
				// date reaches the first threshold, and from the second threshold on only when
				// specialFlag is 0.
				if (version == 6 && iBerechungsstatus != 0)
				{
					if (result.m_iEntgart == 1 || result.m_iEntgart == 3)
					{
						EEL_ADD_ERROR(errors, 499);
					}
					else if (processingDate.m_iVerarbDate >= 20120701 && iBerechungsstatus > 0 && iBerechungsstatus == iEntgelt)
					{
						if (processingDate.m_iVerarbDate < 20130101)
						{
							EEL_ADD_ERROR(errors, 500);
						}
						else if (specialFlag == 0)
						{
							EEL_ADD_ERROR(errors, 500);
						}
					}
				}
			}
			pos += 8;
			
			int iDTAU;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 504);
			}
			else
			{
				iDTAU = Misc.pfd_svchk_get_int(data, pos, 8);
				// A value above the status gives 505 unless the status was unreadable (-1); a
				// positive status with a zero value gives 506.
				if (iDTAU > iBerechungsstatus && iBerechungsstatus != - 1)
				{
					EEL_ADD_ERROR(errors, 505);
				}
				else if (iBerechungsstatus > 0 && iDTAU == 0)
				{
					EEL_ADD_ERROR(errors, 506);
				}
				// Runs independently of the checks above: in version 6, between the two
				// processing-date thresholds, a positive value equal to iBetrag is rejected.
				if (version == 6 && processingDate.m_iVerarbDate >= 20120701 && processingDate.m_iVerarbDate < 20130101 && iDTAU > 0 && iDTAU == iBetrag)
				{
					EEL_ADD_ERROR(errors, 507);
				}
			}
			pos += 8;
			
			int iEAZBeginn2;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iEAZBeginn2 = - 1;
				EEL_ADD_ERROR(errors, 508);
			}
			else
			{
				// Periods 2 and 3 use pfd_svchk_get_date2, and the checks treat 0 as an absent
				// period and -1 as invalid. From the later processing-date threshold, kind 1 with
				// specialFlag 0 must leave this period empty.
				iEAZBeginn2 = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (iEAZBeginn2 == - 1)
				{
					EEL_ADD_ERROR(errors, 508);
				}
				else if (processingDate.m_iVerarbDate >= 20130101 && specialFlag == 0 && result.m_iEntgart == 1 && iEAZBeginn2 != 0)
				{
					EEL_ADD_ERROR(errors, 509);
				}
			}
			result.m_iEAZBeginn2 = iEAZBeginn2;
			pos += 8;
			
			int iEAZEnde2;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iEAZEnde2 = - 1;
				EEL_ADD_ERROR(errors, 510);
			}
			else
			{
				iEAZEnde2 = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (iEAZEnde2 == - 1)
				{
					EEL_ADD_ERROR(errors, 510);
				}
				else if (iEAZBeginn2 == 0)
				{
					if (iEAZEnde2 != 0)
					{
						EEL_ADD_ERROR(errors, 511);
					}
				}
				else if (iEAZBeginn2 != - 1)
				{
					if (iEAZEnde2 == 0)
					{
						EEL_ADD_ERROR(errors, 512);
					}
					else if (iEAZEnde2 < iEAZBeginn2)
					{
						EEL_ADD_ERROR(errors, 513);
					}
					else if (iEAZEnde2 >= iAbsPSZ)
					{
						EEL_ADD_ERROR(errors, 514);
					}
					else if (version == 5)
					{
						if ((iEAZBeginn2 / EEL_DBAL_LENGTH_V7) != (iEAZEnde2 / EEL_DBAL_LENGTH_V7))
						{
							EEL_ADD_ERROR(errors, 515);
						}
					}
					else if ((iEAZBeginn2 / EEL_DBAL_LENGTH_V7) != (iEAZEnde2 / EEL_DBAL_LENGTH_V7) && (iEAZBeginn2 / EEL_DBAL_LENGTH_V7) != (Misc.pfd_svchk_add_1month(iEAZEnde2) / EEL_DBAL_LENGTH_V7))
					{
						EEL_ADD_ERROR(errors, 515);
					}
				}
			}
			result.m_iEAZEnde2 = iEAZEnde2;
			pos += 8;
			
			int iBrutto2;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iBrutto2 = 0;
				EEL_ADD_ERROR(errors, 516);
			}
			else
			{
				iBrutto2 = Misc.pfd_svchk_get_int(data, pos, 8);
				// With no period-2 end (0) the amount must be 0; version 5 also demands a non-zero
				// amount whenever the end is not 0. An unreadable amount becomes 0, so the net
				// check compares against 0.
				if (iEAZEnde2 == 0)
				{
					if (iBrutto2 != 0)
					{
						EEL_ADD_ERROR(errors, 517);
					}
				}
				else if (version == 5 && iBrutto2 == 0)
				{
					EEL_ADD_ERROR(errors, 518);
				}
			}
			result.m_iBruttoAE2 = iBrutto2;
			pos += 8;
			
			int iNetto2;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iNetto2 = 0;
				EEL_ADD_ERROR(errors, 520);
			}
			else
			{
				iNetto2 = Misc.pfd_svchk_get_int(data, pos, 8);
				// Net may not exceed gross and must be non-zero when gross is positive; e.g. gross
				// 1000 with net 1200 gives 521, with net 0 gives 522.
				if (iNetto2 > iBrutto2)
				{
					EEL_ADD_ERROR(errors, 521);
				}
				else if (iBrutto2 > 0 && iNetto2 == 0)
				{
					EEL_ADD_ERROR(errors, 522);
				}
			}
			result.m_iNettoAE2 = iNetto2;
			pos += 8;
			
			int iEAZBeginn3;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iEAZBeginn3 = - 1;
				EEL_ADD_ERROR(errors, 524);
			}
			else
			{
				iEAZBeginn3 = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (iEAZBeginn3 == - 1)
				{
					EEL_ADD_ERROR(errors, 524);
				}
				else if (iEAZEnde2 == 0)
				{
					if (iEAZBeginn3 != 0)
					{
						EEL_ADD_ERROR(errors, 525);
					}
				}
				else if (iEAZBeginn3 == 0 && version == 5 && iEAZEnde2 != - 1)
				{
					EEL_ADD_ERROR(errors, 526);
				}
			}
			result.m_iEAZBeginn3 = iEAZBeginn3;
			pos += 8;
			
			int iEAZEnde3;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iEAZEnde3 = - 1;
				EEL_ADD_ERROR(errors, 527);
			}
			else
			{
				iEAZEnde3 = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (iEAZEnde3 == - 1)
				{
					EEL_ADD_ERROR(errors, 527);
				}
				else if (iEAZBeginn3 == 0)
				{
					if (iEAZEnde3 != 0)
					{
						EEL_ADD_ERROR(errors, 528);
					}
				}
				else if (iEAZBeginn3 != - 1)
				{
					if (iEAZEnde3 == 0)
					{
						EEL_ADD_ERROR(errors, 529);
					}
					else if (iEAZEnde3 < iEAZBeginn3)
					{
						EEL_ADD_ERROR(errors, 530);
					}
					else if (iEAZEnde3 >= iEAZBeginn2)
					{
						EEL_ADD_ERROR(errors, 531);
					}
					else if (version == 5)
					{
						if ((iEAZBeginn3 / EEL_DBAL_LENGTH_V7) != (iEAZEnde3 / EEL_DBAL_LENGTH_V7))
						{
							EEL_ADD_ERROR(errors, 532);
						}
					}
					else if ((iEAZBeginn3 / EEL_DBAL_LENGTH_V7) != (iEAZEnde3 / EEL_DBAL_LENGTH_V7) && (iEAZBeginn3 / EEL_DBAL_LENGTH_V7) != (iEAZEnde3 / EEL_DBAL_LENGTH_V7) && (iEAZBeginn3 / EEL_DBAL_LENGTH_V7) != (Misc.pfd_svchk_add_1month(iEAZEnde3) / EEL_DBAL_LENGTH_V7))
					{
						EEL_ADD_ERROR(errors, 532);
					}
				}
			}
			result.m_iEAZEnde3 = iEAZEnde3;
			pos += 8;
			
			int iBrutto3;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iBrutto3 = 0;
				EEL_ADD_ERROR(errors, 533);
			}
			else
			{
				iBrutto3 = Misc.pfd_svchk_get_int(data, pos, 8);
				// Same rules as the period-2 amounts, keyed to iEAZEnde3.
				if (iEAZEnde3 == 0)
				{
					if (iBrutto3 != 0)
					{
						EEL_ADD_ERROR(errors, 534);
					}
				}
				else if (version == 5 && iBrutto3 == 0)
				{
					EEL_ADD_ERROR(errors, 535);
				}
			}
			result.m_iBruttoAE3 = iBrutto3;
			pos += 8;
			
			int iNetto3;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iNetto3 = 0;
				EEL_ADD_ERROR(errors, 537);
			}
			else
			{
				iNetto3 = Misc.pfd_svchk_get_int(data, pos, 8);
				// Same net-versus-gross comparison as for period 2, using iBrutto3.
				if (iNetto3 > iBrutto3)
				{
					EEL_ADD_ERROR(errors, 538);
				}
				else if (iBrutto3 > 0 && iNetto3 == 0)
				{
					EEL_ADD_ERROR(errors, 539);
				}
			}
			result.m_iNettoAE3 = iNetto3;
			pos += 8;
			
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				result.m_iEZKV = 0;
				EEL_ADD_ERROR(errors, 541);
			}
			else
			{
				result.m_iEZKV = Misc.pfd_svchk_get_int(data, pos, 8);
				// In version 5 a positive value is allowed only for reasonCode 1, 2, 4, 21, 22 or
				// 23; other versions check just the digits. Unreadable values store 0.
				if (result.m_iEZKV > 0 && version == 5)
				{
					switch (reasonCode)
					{
						
						case 1: 
						case 2: 
						case 4: 
						case 21: 
						case 22: 
						case 23: 
							break;
						
						default: 
							EEL_ADD_ERROR(errors, 542);
							break;
						
					}
				}
			}
			
			pos += 8;
			
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				result.m_iEZRV = 0;
				EEL_ADD_ERROR(errors, 543);
			}
			else
			{
				result.m_iEZRV = Misc.pfd_svchk_get_int(data, pos, 8);
				// Version 5 accepts a positive value only with reasonCode 11 or 12.
				if (result.m_iEZRV > 0 && version == 5)
				{
					switch (reasonCode)
					{
						
						case 11: 
						case 12: 
							break;
						
						default: 
							EEL_ADD_ERROR(errors, 544);
							break;
						
					}
				}
			}
			
			pos += 8;
			
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				result.m_iEZALV = 0;
				EEL_ADD_ERROR(errors, 546);
			}
			else
			{
				result.m_iEZALV = Misc.pfd_svchk_get_int(data, pos, 8);
				// Version 5 accepts a positive value only with reasonCode 31.
				if (result.m_iEZALV > 0 && reasonCode != 31 && version == 5)
				{
					EEL_ADD_ERROR(errors, 547);
				}
			}
			pos += 8;
			
			// This last 8-byte field is read only in version 5, which is why that version has its
			// own minimum length. Integer division keeps the leading digits of dataSenderId:
			// 98012345 / 100000 = 980 and 9812345 / 100000 = 98, the only results that allow a
			// positive field.
			if (version == 5)
			{
				dataSenderId /= 100000;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					EEL_ADD_ERROR(errors, 549);
				}
				else
				{
					if (Misc.pfd_svchk_get_int(data, pos, 8) > 0 && dataSenderId != 980 && dataSenderId != 98)
					{
						EEL_ADD_ERROR(errors, 550);
					}
				}
			}
			return result;
		}
		
		
		/// <summary> EEL-Prüfung des DBZA-Satzes </summary>
		[Throws(new string[]{"de.ralvavik.svcheck.Misc$PfdMaxErrorException"})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static pfd_svchk_eel_dbza_return ValidateDbzaRecord(Misc.ErrorRecord errors, byte[] data, int pos, int length, pfd_svchk_eel_dbae_return dbaeResult, int version)
		{
			// m_iDBAE in dbaeResult tells whether a DBAE identifier was read, and its period
			// fields (-1 when unreadable) are compared with the periods here.
			pfd_svchk_eel_dbza_return result = new pfd_svchk_eel_dbza_return();
			
			// Below version 7 the layout has two extra date fields and totals 4 + 5 + 4 + 3×(8 + 8
			// + 5) = 76 bytes; version 7 and above read 60. Version 7 is measured against
			// EEL_DBZA_LENGTH_V7 and reports its own code.
			if (version != 7)
			{
				if (length < 76)
				{
					result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 606);
					return result;
				}
			}
			else if (length < EEL_DBZA_LENGTH_V7)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 607);
				return result;
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBZA, 0, 4) != 0)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(errors, 571);
				return result;
			}
			pos += 4;
			
			// A non-numeric or zero key is one error whose code depends on version: 572 below
			// version 9, 573 from 9.
			int iTagesschlüssel;
			if (!Misc.pfd_svchk_is_num(data, pos, 5))
			{
				if (version < 9)
				{
					EEL_ADD_ERROR(errors, 572);
				}
				else
				{
					EEL_ADD_ERROR(errors, 573);
				}
			}
			else
			{
				iTagesschlüssel = Misc.pfd_svchk_get_int(data, pos, 5);
				if (iTagesschlüssel == 0)
				{
					if (version < 9)
					{
						EEL_ADD_ERROR(errors, 572);
					}
					else
					{
						EEL_ADD_ERROR(errors, 573);
					}
				}
			}
			pos += 5;
			
			// An unreadable count becomes 0, so the 576 check treats it like an explicit zero.
			int iAnzTage;
			if (!Misc.pfd_svchk_is_num(data, pos, 4))
			{
				iAnzTage = 0;
				EEL_ADD_ERROR(errors, 574);
			}
			else
			{
				iAnzTage = Misc.pfd_svchk_get_int(data, pos, 4);
			}
			pos += 4;
			
			// Starts at -1 so that versions 7 and above, which have no such field, never meet the
			// rules keyed to it; the two dates are read only below version 7.
			int iAbsZuAb_to = - 1;
			if (version < 7)
			{
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					iAbsZuAb_to = - 1;
					EEL_ADD_ERROR(errors, 575);
				}
				else
				{
					iAbsZuAb_to = Misc.pfd_svchk_get_date2(data, pos, 1);
					if (iAbsZuAb_to == - 1)
					{
						EEL_ADD_ERROR(errors, 575);
					}
					else if (iAnzTage == 0 && iAbsZuAb_to == 0)
					{
						EEL_ADD_ERROR(errors, 576);
					}
					else if (dbaeResult.m_iDBAE == 1 && dbaeResult.m_iEAZBeginn1 > 0 && iAbsZuAb_to != 0 && dbaeResult.m_iEAZBeginn1 != iAbsZuAb_to)
					{
						EEL_ADD_ERROR(errors, 577);
					}
				}
				pos += 8;
				
				int iAbsZuAb_to_to;
				if (!Misc.pfd_svchk_is_num(data, pos, 8))
				{
					EEL_ADD_ERROR(errors, 578);
				}
				else
				{
					iAbsZuAb_to_to = Misc.pfd_svchk_get_date2(data, pos, 1);
					if (iAbsZuAb_to_to == - 1)
					{
						EEL_ADD_ERROR(errors, 578);
					}
					else if (iAbsZuAb_to == 0)
					{
						if (iAbsZuAb_to_to != 0)
						{
							EEL_ADD_ERROR(errors, 579);
						}
					}
					else if (dbaeResult.m_iEAZEnde1 != - 1 && dbaeResult.m_iEAZEnde1 != iAbsZuAb_to_to)
					{
						EEL_ADD_ERROR(errors, 580);
					}
				}
				pos += 8;
			}
			
			int iVersArt;
			if (!Misc.pfd_svchk_is_num(data, pos, 5))
			{
				EEL_ADD_ERROR(errors, 581);
			}
			else
			{
				iVersArt = Misc.pfd_svchk_get_int(data, pos, 5);
				// Below version 7 the type must be 0 when the first date is empty and non-zero
				// when it is set; an unreadable date (-1) skips the non-zero demand.
				if (version < 7)
				{
					if (iAbsZuAb_to == 0)
					{
						if (iVersArt != 0)
						{
							EEL_ADD_ERROR(errors, 582);
						}
					}
					else if (iVersArt == 0 && iAbsZuAb_to != - 1)
					{
						EEL_ADD_ERROR(errors, 583);
					}
				}
			}
			pos += 5;
			
			int iAZBeginn2;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iAZBeginn2 = - 1;
				EEL_ADD_ERROR(errors, 584);
			}
			else
			{
				iAZBeginn2 = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (iAZBeginn2 == - 1)
				{
					EEL_ADD_ERROR(errors, 584);
				}
				else if (version < 7)
				{
					if (iAbsZuAb_to == 0)
					{
						if (iAZBeginn2 != 0)
						{
							iAZBeginn2 = - 1;
							EEL_ADD_ERROR(errors, 585);
						}
					}
					else if (version == 5 && dbaeResult.m_iEAZBeginn2 != - 1 && dbaeResult.m_iEAZBeginn2 != iAZBeginn2)
					{
						iAZBeginn2 = - 1;
						EEL_ADD_ERROR(errors, 586);
					}
				}
			}
			result.m_iAZBeginn2 = iAZBeginn2;
			pos += 8;
			
			int iAZEnde2;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 587);
			}
			else
			{
				iAZEnde2 = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (iAZEnde2 == - 1)
				{
					EEL_ADD_ERROR(errors, 587);
				}
				else if (iAZBeginn2 == 0)
				{
					if (iAZEnde2 != 0)
					{
						EEL_ADD_ERROR(errors, 588);
					}
				}
				else if (version == 5)
				{
					if (dbaeResult.m_iEAZEnde2 != - 1 && dbaeResult.m_iEAZEnde2 != iAZEnde2)
					{
						EEL_ADD_ERROR(errors, 589);
					}
				}
				else if (version >= 7)
				{
					if (iAZBeginn2 > 0 && iAZEnde2 > 0 && iAZEnde2 < iAZBeginn2)
					{
						EEL_ADD_ERROR(errors, 590);
					}
					if (dbaeResult.m_iEAZBeginn1 > 0 && iAZEnde2 >= dbaeResult.m_iEAZBeginn1)
					{
						EEL_ADD_ERROR(errors, 591);
					}
				}
			}
			pos += 8;
			
			if (!Misc.pfd_svchk_is_num(data, pos, 5))
			{
				EEL_ADD_ERROR(errors, 592);
			}
			else
			{
				// The period-2 type follows its start: 0 when the start is 0, non-zero when a
				// valid start exists.
				iVersArt = Misc.pfd_svchk_get_int(data, pos, 5);
				if (iAZBeginn2 == 0)
				{
					if (iVersArt != 0)
					{
						EEL_ADD_ERROR(errors, 593);
					}
				}
				else if (iVersArt == 0 && iAZBeginn2 != - 1)
				{
					EEL_ADD_ERROR(errors, 594);
				}
			}
			pos += 5;
			
			int iAZBeginn3;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				iAZBeginn3 = - 1;
				EEL_ADD_ERROR(errors, 595);
			}
			else
			{
				iAZBeginn3 = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (iAZBeginn3 == - 1)
				{
					iAZBeginn3 = - 1;
					EEL_ADD_ERROR(errors, 595);
				}
				else if (version < 7)
				{
					if (iAbsZuAb_to == 0)
					{
						if (iAZBeginn3 != 0)
						{
							iAZBeginn3 = - 1;
							EEL_ADD_ERROR(errors, 596);
						}
					}
					else if (version == 5 && dbaeResult.m_iEAZBeginn3 != - 1 && dbaeResult.m_iEAZBeginn3 != iAZBeginn3)
					{
						iAZBeginn3 = - 1;
						EEL_ADD_ERROR(errors, 597);
					}
				}
				else if (iAZBeginn2 == 0 && iAZBeginn3 > 0)
				{
					iAZBeginn3 = - 1;
					EEL_ADD_ERROR(errors, 596);
				}
			}
			result.m_iAZBeginn3 = iAZBeginn3;
			pos += 8;
			
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				EEL_ADD_ERROR(errors, 598);
			}
			else
			{
				int iAZEnde3 = Misc.pfd_svchk_get_date2(data, pos, 1);
				if (iAZEnde3 == - 1)
				{
					EEL_ADD_ERROR(errors, 598);
				}
				else if (iAZBeginn3 == 0)
				{
					if (iAZEnde3 != 0)
					{
						EEL_ADD_ERROR(errors, 599);
					}
				}
				else
				{
					if (version == 5 && dbaeResult.m_iEAZEnde3 != - 1 && dbaeResult.m_iEAZEnde3 != iAZEnde3)
					{
						EEL_ADD_ERROR(errors, 600);
					}
					if (version >= 7 && iAZBeginn3 > 0)
					{
						if (iAZEnde3 < iAZBeginn3)
						{
							EEL_ADD_ERROR(errors, 601);
						}
						else if (iAZEnde3 >= iAZBeginn2)
						{
							EEL_ADD_ERROR(errors, 602);
						}
					}
				}
			}
			pos += 8;
			
			if (!Misc.pfd_svchk_is_num(data, pos, 5))
			{
				EEL_ADD_ERROR(errors, 603);
			}
			else
			{
				// The period-3 type follows iAZBeginn3 as for period 2; pos is not advanced
				// because no field follows.
				iVersArt = Misc.pfd_svchk_get_int(data, pos, 5);
				if (iAZBeginn3 == 0)
				{
					if (iVersArt > 0)
					{
						EEL_ADD_ERROR(errors, 604);
					}
				}
				else if (iVersArt == 0 && iAZBeginn3 != - 1)
				{
					EEL_ADD_ERROR(errors, 605);
				}
			}
			
			return result;
		}
	}
}
