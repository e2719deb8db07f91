/*
 * Checks one fixed-layout record block that starts at offset i in buffer d, field by field, and
 * records numbered errors in the shared ErrorRecord b. It returns b's error count at the end. The
 * version value @if selects the minimum length, the field layout and which rules apply: below 7
 * there are three periods, each with a begin, an end and an amount, while 7 and above use a
 * different layout. Only a short block or a missing marker stops the checks early; every other
 * error is recorded and checking goes on. Each field advances i by its fixed width whether or not
 * it is valid, so later fields stay aligned. Values in by and @is feed the cross-field
 * comparisons.
 */
using de.ralvavik.svcheck;
namespace de.ralvavik.svcheck
{
	using Return_pfd_svchk_get_verarbdate = de.ralvavik.svcheck.Misc.Return_pfd_svchk_get_verarbdate;

	public partial class EelCheck
	{

		internal static int eel_dbun(Misc.ErrorRecord b, byte[] d, int i, int l, int @as, pfd_svchk_eel_dbae_return by, int @do, int @if, int @in, int io, Return_pfd_svchk_get_verarbdate @is, int mr, int nn)
		{
			// prüfe min. Länge

			if (@if < 7)
			{
				// Versions 7 and 8+ have their own minimum lengths but share error 851; a short
				// block returns at once, before any byte is read.
				if (l < EelCheck.EEL_DBUN_LENGTH)
				{
					return Misc.pfd_svchk_add_error(b, 850);
				}
			}
			else if (@if == 7)
			{
				if (l < EelCheck.EEL_DBUN_LENGTH_V7)
				{
					return Misc.pfd_svchk_add_error(b, 851);
				}
			}
			else
			{
				if (l < EelCheck.EEL_DBUN_LENGTH_V8)
				{
					return Misc.pfd_svchk_add_error(b, 851);
				}
			}

			// The block must open with the 4-byte marker held in Misc.m_bytearrayDBUN; without it nothing else
			// is checked.
			if (Misc.CompareBytes(d, i, Misc.m_bytearrayDBUN, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(b, 799);
			}
			// Skips the marker so that i points at the first 20-byte field.
			i += 4;

			// BI
			if (@if < 7)
			{
				// Version 5 never checks this field, and the other versions below 7 flag it as
				// empty only for @do 22672327; from version 8 on, 47056789 is flagged as well.
				if (@if != 5)
				{
					if (@do == 22672327 && Misc.pfd_svchk_is_empty(d, i, 20))
					{
						EEL_ADD_ERROR(b, 800);
					}
				}
				i += 20;
			}
			else if (@if == 7)
			{
				if (Misc.pfd_svchk_is_empty(d, i, 20) && @do == 22672327)
				{
					EEL_ADD_ERROR(b, 800);
				}
				i += 20;
			}
			else
			{
				if (Misc.pfd_svchk_is_empty(d, i, 20))
				{
					if (@do == 22672327 || @do == 47056789)
					{
						EEL_ADD_ERROR(b, 800);
					}
				}
				i += 20;
			}

			// Beginn der Arbeitsunfähigkeit

			int iArbeitsunfaehigAb = -1;
			// A non-numeric field or a -1 from pfd_svchk_get_date2 leaves iArbeitsunfaehigAb at -1
			// and gives 801; the upper-bound check 802 runs only on a parsed value and is turned
			// off when @as is -1.
			if (!Misc.pfd_svchk_is_num(d, i, 8))
			{
				EEL_ADD_ERROR(b, 801);
			}
			else
			{
				iArbeitsunfaehigAb = Misc.pfd_svchk_get_date2(d, i, 1);
				if (iArbeitsunfaehigAb == -1)
				{
					EEL_ADD_ERROR(b, 801);
				}
				else if (@as != -1 && iArbeitsunfaehigAb > @as)
				{
					EEL_ADD_ERROR(b, 802);
				}
			}
			i += 8;

			// An empty 15-byte field is judged by version: version 5 always fails, version 6
			// splits on a processing date before or from 20130101, and the remaining versions
			// check only the @in and @do codes.
			if (Misc.pfd_svchk_is_empty(d, i, 15))
			{
				if (@if == 5)
				{
					EEL_ADD_ERROR(b, 852);
				}
				else if (@if == 6)
				{
					if (@is.m_iVerarbDate < 20130101)
					{
						if (@do == 22672327)
						{
							EEL_ADD_ERROR(b, 803);
						}
						if (@is.m_iVerarbDate >= 20120701 && (@in == 21 || @in == 22))
						{
							EEL_ADD_ERROR(b, 806);
						}
					}
					else
					{
						if (@in == 23)
						{
							if (@do == 22672327 || @do == 47056789)
							{
								EEL_ADD_ERROR(b, 805);
							}
						}
						if (io == 0 && (@in == 21 || @in == 22))
						{
							EEL_ADD_ERROR(b, 806);
						}
					}
				}
				else if (@in == 23)
				{
					if (@do == 22672327 || @do == 47056789)
					{
						EEL_ADD_ERROR(b, 804);
					}
				}
				else if (io == 0 && (@in == 21 || @in == 22))
				{
					EEL_ADD_ERROR(b, 807);
				}
			}
			else
			{
				// A filled field must hold a 9-digit number in its first 9 bytes that
				// pfd_svchk_is_eel_uvt_ik accepts for the processing date, followed by 6 empty
				// bytes.
				int iVersKindStat = Misc.pfd_svchk_get_int(d, i, 9);
				if (iVersKindStat == -1)
				{
					EEL_ADD_ERROR(b, 852);
				}
				else if (!Misc.pfd_svchk_is_eel_uvt_ik(iVersKindStat, @is.m_iVerarbDate))
				{
					EEL_ADD_ERROR(b, 852);
				}
				if (!Misc.pfd_svchk_is_empty(d, i + 9, 6))
				{
					EEL_ADD_ERROR(b, 852);
				}
			}
			i += 15;

			if (@if < 7)
			{
				// iInfluxmom is kept for comparison with the first period's amount; -1 marks an
				// unreadable value and turns that comparison off.
				int iInfluxmom = Misc.pfd_svchk_get_int(d, i, 8);
				if (iInfluxmom == -1)
				{
					EEL_ADD_ERROR(b, 812);
				}
				i += 8;

				// EA-Zeitraum 1
				int iEAZbeginn1;
				// A begin of 0 means the period is absent and is allowed except in version 5; -1
				// marks an unreadable field so that the amount checks below skip this period.
				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					iEAZbeginn1 = -1;
					EEL_ADD_ERROR(b, 814);
				}
				else
				{
					iEAZbeginn1 = Misc.pfd_svchk_get_date2(d, i, 1);
					if (iEAZbeginn1 == -1)
					{
						EEL_ADD_ERROR(b, 814);
					}
					else if (@if == 5 && iEAZbeginn1 == 0)
					{
						EEL_ADD_ERROR(b, 814);
					}
					else if (by.m_iEAZBeginn1 != -1 && iEAZbeginn1 > 0 && by.m_iEAZBeginn1 != iEAZbeginn1)
					{
						EEL_ADD_ERROR(b, 815);
					}
				}
				i += 8;

				int iEAZende1;
				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					EEL_ADD_ERROR(b, 819);
				}
				else
				{
					iEAZende1 = Misc.pfd_svchk_get_date2(d, i, 1);
					if (iEAZende1 == -1)
					{
						EEL_ADD_ERROR(b, 819);
					}
					else if (@if == 5 && iEAZende1 == 0)
					{
						EEL_ADD_ERROR(b, 819);
					}
					else if (iEAZbeginn1 == 0)
					{
						// When the begin is 0, only a zero end is accepted; a begin of -1 does not
						// take this branch and goes on to the comparison with by.
						if (iEAZende1 > 0)
						{
							EEL_ADD_ERROR(b, 820);
						}
					}
					else if (by.m_iEAZEnde1 != -1 && iEAZende1 != 0 && by.m_iEAZEnde1 != iEAZende1)
					{
						EEL_ADD_ERROR(b, 821);
					}
				}
				i += 8;

				// A zero begin requires a zero amount, and a nonzero begin requires a nonzero
				// amount; for example, begin 0 with amount 150 gives 827.
				int iWert = Misc.pfd_svchk_get_int(d, i, 8);
				if (iWert == -1)
				{
					EEL_ADD_ERROR(b, 825);
				}
				else if (iEAZbeginn1 != -1)
				{
					if (iEAZbeginn1 == 0)
					{
						if (iWert != 0)
						{
							EEL_ADD_ERROR(b, 827);
						}
					}
					else if (iEAZbeginn1 != -1 && iWert == 0)
					{
						EEL_ADD_ERROR(b, 828);
					}

					// With iInfluxmom 1200 and an amount of 1150 this gives 830; the check runs
					// only in period 1.
					if (iInfluxmom != -1 && iInfluxmom != iWert)
					{
						EEL_ADD_ERROR(b, 830);
					}
				}
				i += 8;

				// EA-Zeitraum 2
				int iEAZbeginn2;
				// Period 2 uses the same begin, end and amount pattern as period 1, with its own
				// error codes.
				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					iEAZbeginn2 = -1;
					EEL_ADD_ERROR(b, 831);
				}
				else
				{
					iEAZbeginn2 = Misc.pfd_svchk_get_date2(d, i, 1);
					if (iEAZbeginn2 == -1)
					{
						EEL_ADD_ERROR(b, 831);
					}
					else if (@if == 5 && iEAZbeginn2 == 0)
					{
						EEL_ADD_ERROR(b, 831);
					}
					else if (by.m_iEAZBeginn2 != -1 && iEAZbeginn2 > 0 && by.m_iEAZBeginn2 != iEAZbeginn2)
					{
						EEL_ADD_ERROR(b, 833);
					}
				}
				i += 8;

				int iEAZende2;
				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					EEL_ADD_ERROR(b, 836);
				}
				else
				{
					iEAZende2 = Misc.pfd_svchk_get_date2(d, i, 1);
					if (iEAZende2 == -1)
					{
						EEL_ADD_ERROR(b, 836);
					}
					else if (@if == 5 && iEAZende2 == 0)
					{
						EEL_ADD_ERROR(b, 836);
					}
					else if (iEAZbeginn2 == 0)
					{
						if (iEAZende2 > 0)
						{
							EEL_ADD_ERROR(b, 837);
						}
					}
					else if (by.m_iEAZEnde2 != -1 && by.m_iEAZEnde2 != iEAZende2)
					{
						EEL_ADD_ERROR(b, 838);
					}
				}
				i += 8;

				iWert = Misc.pfd_svchk_get_int(d, i, 8);
				if (iWert == -1)
				{
					EEL_ADD_ERROR(b, 839);
				}
				else if (iEAZbeginn2 != -1)
				{
					if (iEAZbeginn2 == 0)
					{
						if (iWert != 0)
						{
							EEL_ADD_ERROR(b, 840);
						}
					}
					else if (iWert == 0 && iEAZbeginn2 != -1)
					{
						EEL_ADD_ERROR(b, 841);
					}
				}
				i += 8;

				// Period 3 has no version 5 rule against a zero begin or end.
				int iEAZbeginn3;
				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					iEAZbeginn3 = -1;
					EEL_ADD_ERROR(b, 842);
				}
				else
				{
					iEAZbeginn3 = Misc.pfd_svchk_get_date2(d, i, 1);
					if (iEAZbeginn3 == -1)
					{
						EEL_ADD_ERROR(b, 842);
					}
					else if (iEAZbeginn3 > 0 && by.m_iEAZBeginn3 != -1 && by.m_iEAZBeginn3 != iEAZbeginn3)
					{
						EEL_ADD_ERROR(b, 843);
					}
				}
				i += 8;

				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					EEL_ADD_ERROR(b, 844);
				}
				else
				{
					int iEAZende3 = Misc.pfd_svchk_get_date2(d, i, 1);
					if (iEAZende3 == -1)
					{
						EEL_ADD_ERROR(b, 844);
					}
					else if (iEAZbeginn3 == 0)
					{
						if (iEAZende3 != 0)
						{
							EEL_ADD_ERROR(b, 845);
						}
					}
					else if (by.m_iEAZEnde3 != -1 && by.m_iEAZEnde3 != iEAZende3)
					{
						EEL_ADD_ERROR(b, 846);
					}
				}
				i += 8;

				iWert = Misc.pfd_svchk_get_int(d, i, 8);
				if (iWert == -1)
				{
					EEL_ADD_ERROR(b, 847);
				}
				else if (iEAZbeginn3 != -1)
				{
					if (iEAZbeginn3 == 0)
					{
						if (iWert != 0)
						{
							EEL_ADD_ERROR(b, 848);
						}
					}
					else if (iWert == 0 && iEAZbeginn3 != -1)
					{
						EEL_ADD_ERROR(b, 849);
					}
				}
			}
			else
			{
				// neue EAZ ab 2007

				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					EEL_ADD_ERROR(b, 808);
				}
				else
				{
					// From version 8 on, kind codes 23, 41 and 42 must leave this field at zero.
					if (@if >= 8)
					{
						switch (@in)
						{
							case 23:
							case 41:
							case 42:
								if (Misc.pfd_svchk_get_int(d, i, 8) > 0)
								{
									EEL_ADD_ERROR(b, 813);
								}
								break;
						}

					}
				}
				i += 8;

				//*******************************
				// EA-Zeitraum 1: von [EazvZ1]
				//*******************************

				int iTermin = -1;

				// Pflichtfeld
				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					EEL_ADD_ERROR(b, 809);
				}
				else
				{
					// The value is read as a plain integer, not a date. A positive value needs a
					// matching entry in by: for m_iEntgart 2 or 3, a nonzero m_iEAZBeginn2; for
					// m_iEntgart 1, the same in version 7, or a nonzero mr from version 8 on.
					iTermin = Misc.pfd_svchk_get_int(d, i, 8);
					if (iTermin > 0)
					{
						if (by.m_iEntgart == 2 || by.m_iEntgart == 3)
						{
							if (by.m_iEAZBeginn2 == 0)
							{
								EEL_ADD_ERROR(b, 816);
							}
						}
						else if (by.m_iEntgart == 1)
						{
							if (@if == 7)
							{
								if (by.m_iEAZBeginn2 == 0)
								{
									EEL_ADD_ERROR(b, 817);
								}
							}
							else if (mr == 0)
							{
								EEL_ADD_ERROR(b, 817);
							}
						}

						if (@if >= 8)
						{
							switch (@in)
							{
								case 23:
								case 41:
								case 42:
									EEL_ADD_ERROR(b, 818);
									break;
							}

						}
					}
				}
				i += 8;

				//*******************************
				// EA-Zeitraum 1: bis [EazbZ1]
				//*******************************

				// Pflichtfeld
				if (!Misc.pfd_svchk_is_num(d, i, 8))
				{
					EEL_ADD_ERROR(b, 810);
				}
				else
				{
					// This mirrors the begin field, using m_iEAZBeginn3 and nn in place of
					// m_iEAZBeginn2 and mr.
					iTermin = Misc.pfd_svchk_get_int(d, i, 8);
					if (iTermin > 0)
					{
						if (by.m_iEntgart == 2 || by.m_iEntgart == 3)
						{
							if (by.m_iEAZBeginn3 == 0)
							{
								EEL_ADD_ERROR(b, 822);
							}
						}
						else if (by.m_iEntgart == 1)
						{
							if (@if == 7)
							{
								if (by.m_iEAZBeginn3 == 0)
								{
									EEL_ADD_ERROR(b, 823);
								}
							}
							else if (nn == 0)
							{
								EEL_ADD_ERROR(b, 823);
							}
						}

						if (@if >= 8)
						{
							switch (@in)
							{
								case 23:
								case 41:
								case 42:
									EEL_ADD_ERROR(b, 824);
									break;
							}

						}
					}
				}
				i += 8;

				//*******************************
				// TlAu [TlAuZ]
				//*******************************
				if (@if >= 8)
				{
					// Pflichtfeld
					if (!Misc.pfd_svchk_is_num(d, i, 8))
					{
						EEL_ADD_ERROR(b, 826);
					}
					else
					{
						// A positive value is allowed only for kind codes other than 21, 22, 41
						// and 42.
						if ((@in == 21 || @in == 22 || @in == 41 || @in == 42) && Misc.pfd_svchk_get_int(d, i, 8) > 0)
						{
							EEL_ADD_ERROR(b, 829);
						}
					}
					// This field exists only from version 8 on, so the next field sits 8 bytes
					// further in for version 8 than for version 7.
					i += 8;
				}

				//*******************************
				// Erwerbsbezug [EbZ]
				//*******************************
				if (@if < 8)
				{
					// Pflichtfeld
					if (!Misc.pfd_svchk_is_num(d, i, 8))
					{
						// Below version 8 this field is only required to be numeric; its value is
						// not checked.
						EEL_ADD_ERROR(b, 811);
					}
				}
				else
				{
					if (!Misc.pfd_svchk_is_num(d, i, 8))
					{
						EEL_ADD_ERROR(b, 832);
					}
					else
					{
						// A positive value is rejected for codes 23, 41 and 42. A zero value is
						// rejected when the processing date is before 20160701 and by.m_iEZKV is
						// positive.
						int iYear = Misc.pfd_svchk_get_int(d, i, 8);
						if (iYear == -1)
						{
							EEL_ADD_ERROR(b, 832);
						}
						else if (iYear > 0)
						{
							switch (@in)
							{
								case 23:
								case 41:
								case 42:
									EEL_ADD_ERROR(b, 834);
									break;
							}
						}
						else if (@is.m_iVerarbDate < 20160701 && by.m_iEZKV > 0)
						{
							EEL_ADD_ERROR(b, 835);
						}

					}
				}
				i += 8;
			}

			// Returns the running count held in b, not a count of the errors found in this block
			// alone.
			return b.m_iErrorCount;
		}
	}
}
