/*
 * Validates two fixed-layout byte segments, ZE and FZ, by adding numbered errors to a shared
 * Misc.ErrorRecord and returning its error count. Each check first rejects a segment that is too
 * short or has the wrong 4-byte marker, then walks a cursor through fixed-width fields: 1-byte
 * codes, 2-digit counts and 8-digit dates. Dates read from the segment are compared with the
 * period begin and end values in benefitData, so that structure must be filled before either check
 * runs. In the ZE segment, version 7 omits the first period, the second period's dates and the
 * third period's dates, and versions from 7 on read a 4-digit amount in place of a 2-digit count.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Runtime;

namespace de.ralvavik.svcheck
{
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

    public partial class EelCheck : global::java.lang.Object
    {
        /// <summary>
        /// Checks a ZE segment starting at pos. Field errors do not stop the walk, and the result
        /// is errors.m_iErrorCount, which also counts errors recorded before this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CheckZeRecord(Misc.ErrorRecord errors, byte[] data, int pos, int length, int mode, EelCheck.pfd_svchk_eel_dbae_return benefitData, int version, int tolerant, Misc.Return_pfd_svchk_get_verarbdate processingDate)
        {
	        int kind;
	        // The minimum length depends on the version: EEL_DBZE_LENGTH_V7 for version 7 and
	        // EEL_DBZE_LENGTH for every other version. A short segment returns the result of
	        // Misc.pfd_svchk_add_error before any field is read.
	        if (version != 7)
	        {
		        if (length < EEL_DBZE_LENGTH)
			        return Misc.pfd_svchk_add_error(errors, 650);
	        }
	        else
	        {
		        if (length < EEL_DBZE_LENGTH_V7)
			        return Misc.pfd_svchk_add_error(errors, 651);
	        }
	        // The segment must start with the 4-byte marker held in Misc.m_bytearrayDBZE. A wrong length or
	        // marker ends the check at once with a single error, because the field offsets below
	        // would be meaningless.
	        if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBZE, 0, 4) != 0)
		        return Misc.pfd_svchk_add_error(errors, 608);
	        pos += 4;
	        // The kind byte must be ASCII '1' to '3' (49 to 51). Any other byte gives kind 0 and
	        // error 609, and with kind 0 the day-count range rule below never fires.
	        if (((sbyte) data[pos] < 49) || ((sbyte) data[pos] > 51))
	        {
		        kind = 0;
		        EEL_ADD_ERROR(errors, 609);
	        }
	        else
	        {
		        // Converts the digit character to its value, for example '2' (50) becomes 50 - 48
		        // = 2.
		        kind = ((sbyte) data[pos] - 48);
	        }
	        pos += 1;
	        int dayCount;
	        // If these two bytes are not digits, only error 610 is recorded and none of the
	        // kind-based rules run.
	        if (!Misc.pfd_svchk_is_num(data, pos, 2))
		        EEL_ADD_ERROR(errors, 610);
	        else
	        {
		        dayCount = Misc.pfd_svchk_get_int(data, pos, 2);
		        // Kinds 1 and 2 need a day count from 1 to 31. Kind 3 is instead checked against
		        // 30, with rules that depend on the version.
		        if ((((dayCount < 1) || (dayCount > 31)) && ((kind == 1) || (kind == 2))))
		        {
			        EEL_ADD_ERROR(errors, 610);
		        }
		        else if (kind == 3)
		        {
			        if (version == 5)
			        {
				        if (dayCount != 30)
					        EEL_ADD_ERROR(errors, 611);
			        }
			        else if (version == 6)
			        {
				        // Before the cutoff processing date, version 6 allows any day count from 1
				        // to 30. From the cutoff on it must match exactly unless the
				        // tolerant flag is set.
				        if (processingDate.m_iVerarbDate < 20130101)
				        {
					        if (((dayCount < 1) || (dayCount > 30)))
						        EEL_ADD_ERROR(errors, 611);
				        }
				        else if (((dayCount != 30) && (tolerant == 0)))
					        EEL_ADD_ERROR(errors, 611);
			        }
			        else if (((dayCount != 30) && (tolerant == 0)))
				        EEL_ADD_ERROR(errors, 611);
		        }
	        }
	        // pos moves past each field whether or not the field passed, so every later offset
	        // stays fixed.
	        pos += 2;
	        int begin1;
	        int begin2;
	        int begin3;
	        // In the begin values, -1 means unparsed or invalid, 0 means an empty period and a
	        // positive value is a date. In version 7 begin2 and begin3 stay -1, and the days
	        // checks there use benefitData instead.
	        begin2 = -1;
	        begin3 = -1;
	        begin1 = -1;
	        if (version != 7)
	        {
		        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        {
			        begin1 = -1;
			        EEL_ADD_ERROR(errors, 612);
		        }
		        else
		        {
			        // A positive begin1 is compared only when benefitData already holds a positive
			        // first begin. A zero begin1 is an error (614) only when m_iBruttoAE3 is
			        // nonzero or m_iEntgart is 3.
			        begin1 = Misc.pfd_svchk_get_date2(data, pos, 1);
			        if (begin1 == -1)
				        EEL_ADD_ERROR(errors, 612);
			        else if (begin1 > 0)
			        {
				        if (((benefitData.m_iEAZBeginn1 > 0) && (benefitData.m_iEAZBeginn1 != begin1)))
					        EEL_ADD_ERROR(errors, 613);
			        }
			        else if ((benefitData.m_iBruttoAE3 != 0) || (benefitData.m_iEntgart == 3))
			        {
				        if (begin1 == 0)
					        EEL_ADD_ERROR(errors, 614);
			        }
		        }
		        pos += 8;
		        int end1;
		        if (!Misc.pfd_svchk_is_num(data, pos, 8))
			        EEL_ADD_ERROR(errors, 615);
		        else
		        {
			        end1 = Misc.pfd_svchk_get_date2(data, pos, 1);
			        if (end1 == -1)
				        EEL_ADD_ERROR(errors, 615);
			        else if (begin1 == 0)
			        {
				        if (end1 != 0)
					        EEL_ADD_ERROR(errors, 616);
			        }
			        else if (((end1 > 0) && (benefitData.m_iEAZEnde1 != -1) && (benefitData.m_iEAZEnde1 != end1)))
				        EEL_ADD_ERROR(errors, 617);
		        }
		        pos += 8;
		        int days1;
		        if (!Misc.pfd_svchk_is_num(data, pos, 2))
			        EEL_ADD_ERROR(errors, 618);
		        else
		        {
			        days1 = Misc.pfd_svchk_get_int(data, pos, 2);
			        if (begin1 == 0)
			        {
				        if (days1 != 0)
					        EEL_ADD_ERROR(errors, 619);
			        }
			        else if (begin1 != -1)
			        {
				        // A zero days1 is an error only before the cutoff date. A value of 32 or
				        // more always gives error 621, for example 32 gives 621 while 31 passes.
				        if (((days1 == 0) && (processingDate.m_iVerarbDate < 20130101)))
					        EEL_ADD_ERROR(errors, 620);
				        else if (days1 >= 32)
					        EEL_ADD_ERROR(errors, 621);
			        }
		        }
		        pos += 2;
		        int end2;
		        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        {
			        begin2 = -1;
			        EEL_ADD_ERROR(errors, 622);
		        }
		        else
		        {
			        begin2 = Misc.pfd_svchk_get_date2(data, pos, 1);
			        if (begin2 == -1)
				        EEL_ADD_ERROR(errors, 622);
			        else if (begin1 == 0)
			        {
				        if (begin2 != 0)
					        EEL_ADD_ERROR(errors, 623);
			        }
			        else if (((begin2 > 0) && (benefitData.m_iEAZBeginn2 != -1) && (benefitData.m_iEAZBeginn2 != begin2)))
				        EEL_ADD_ERROR(errors, 624);
		        }
		        pos += 8;
		        if (!Misc.pfd_svchk_is_num(data, pos, 8))
			        EEL_ADD_ERROR(errors, 625);
		        else
		        {
			        end2 = Misc.pfd_svchk_get_date2(data, pos, 1);
			        if (end2 == -1)
				        EEL_ADD_ERROR(errors, 625);
			        else if (begin2 == 0)
			        {
				        if (end2 != 0)
					        EEL_ADD_ERROR(errors, 626);
			        }
			        else if (((end2 > 0) && (benefitData.m_iEAZEnde2 != -1) && (benefitData.m_iEAZEnde2 != end2)))
				        EEL_ADD_ERROR(errors, 627);
		        }
		        pos += 8;
	        }
	        if (!Misc.pfd_svchk_is_num(data, pos, 2))
		        EEL_ADD_ERROR(errors, 628);
	        else
	        {
		        // days2 is read in every version. Versions other than 7 tie it to begin2, while
		        // version 7 uses only the range and benefitData.m_iEAZBeginn2.
		        int days2 = Misc.pfd_svchk_get_int(data, pos, 2);
		        if (version != 7)
		        {
			        if (begin2 == 0)
			        {
				        if (days2 != 0)
					        EEL_ADD_ERROR(errors, 629);
			        }
			        else if (begin2 != -1)
			        {
				        // Unlike days1, a zero day count for a non-empty second period is an error
				        // whatever the processing date.
				        if (days2 == 0)
					        EEL_ADD_ERROR(errors, 630);
				        else if (days2 >= 32)
					        EEL_ADD_ERROR(errors, 631);
			        }
		        }
		        else
		        {
			        if (days2 >= 32)
				        EEL_ADD_ERROR(errors, 631);
			        else if (((benefitData.m_iEAZBeginn2 == 0) && (days2 != 0)))
				        EEL_ADD_ERROR(errors, 632);
		        }
	        }
	        pos += 2;
	        int end3;
	        if (version != 7)
	        {
		        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        {
			        begin3 = -1;
			        EEL_ADD_ERROR(errors, 633);
		        }
		        else
		        {
			        begin3 = Misc.pfd_svchk_get_date2(data, pos, 1);
			        if (begin3 == -1)
				        EEL_ADD_ERROR(errors, 633);
			        else if (begin1 == 0)
			        {
				        if (begin3 != 0)
					        EEL_ADD_ERROR(errors, 634);
			        }
			        else if (((begin3 > 0) && (benefitData.m_iEAZBeginn3 != -1) && (benefitData.m_iEAZBeginn3 != begin3)))
				        EEL_ADD_ERROR(errors, 635);
		        }
		        pos += 8;
		        if (!Misc.pfd_svchk_is_num(data, pos, 8))
			        EEL_ADD_ERROR(errors, 636);
		        else
		        {
			        end3 = Misc.pfd_svchk_get_date2(data, pos, 1);
			        if (end3 == -1)
				        EEL_ADD_ERROR(errors, 636);
			        else if (begin3 == 0)
			        {
				        if (end3 != 0)
					        EEL_ADD_ERROR(errors, 637);
			        }
			        else if (((end3 > 0) && (benefitData.m_iEAZEnde3 != -1) && (benefitData.m_iEAZEnde3 != end3)))
				        EEL_ADD_ERROR(errors, 638);
		        }
		        pos += 8;
	        }
	        int days3;
	        if (!Misc.pfd_svchk_is_num(data, pos, 2))
		        EEL_ADD_ERROR(errors, 639);
	        else
	        {
		        // The checks on days3 follow the same layout as days2, but against begin3 and
		        // m_iEAZBeginn3.
		        days3 = Misc.pfd_svchk_get_int(data, pos, 2);
		        if (version != 7)
		        {
			        if (begin3 == 0)
			        {
				        if (days3 != 0)
					        EEL_ADD_ERROR(errors, 640);
			        }
			        else if (begin3 != -1)
			        {
				        if (days3 == 0)
					        EEL_ADD_ERROR(errors, 641);
				        else if (days3 >= 32)
					        EEL_ADD_ERROR(errors, 642);
			        }
		        }
		        else
		        {
			        if (days3 >= 32)
				        EEL_ADD_ERROR(errors, 642);
			        else if (((benefitData.m_iEAZBeginn3 == 0) && (days3 != 0)))
				        EEL_ADD_ERROR(errors, 643);
		        }
	        }
	        pos += 2;
	        int amountKind;
	        // Only ASCII digits from '1' up to '4' (52) are taken as the
	        // amount kind; anything else becomes kind 0, which no later rule matches, so the
	        // amount fields get only the numeric-format checks.
	        if (((sbyte) data[pos] < 49) || ((sbyte) data[pos] > 52))
	        {
		        amountKind = 0;
		        EEL_ADD_ERROR(errors, 644);
	        }
	        else
	        {
		        amountKind = ((sbyte) data[pos] - 48);
	        }
	        // Amount kind 4 is accepted only in version 7. In any other version it is turned into
	        // kind 0 with the same error 644, so '4' in version 6 gives kind 0.
	        if ((amountKind == 4) && (version != 7))
	        {
		        amountKind = 0;
		        EEL_ADD_ERROR(errors, 644);
	        }
	        pos += 1;
	        // Before version 7 this field is a 2-digit count. Kinds 2 and 3 require 0, kind 1
	        // requires 1 to 31, and kind 0 gets no range check.
	        if (version < 7)
	        {
		        if (!Misc.pfd_svchk_is_num(data, pos, 2))
			        EEL_ADD_ERROR(errors, 645);
		        else
		        {
			        int count = Misc.pfd_svchk_get_int(data, pos, 2);
			        if ((amountKind == 2) || (amountKind == 3))
			        {
				        if (count != 0)
					        EEL_ADD_ERROR(errors, 648);
			        }
			        else if ((amountKind == 1) && ((count <= 0) || (count >= 32)))
				        EEL_ADD_ERROR(errors, 649);
		        }
	        }
	        else if (!Misc.pfd_svchk_is_num(data, pos, 4))
		        EEL_ADD_ERROR(errors, 646);
	        else
	        {
		        // From version 7 on this field is a 4-digit amount, and kinds 1 to 3 need a
		        // multiple of 100. For example 1500 passes and 1550 gives error 647, while kind 4
		        // is not checked.
		        int amount = Misc.pfd_svchk_get_int(data, pos, 4);
		        if (amount == -1)
			        EEL_ADD_ERROR(errors, 646);
		        else if ((amountKind >= 1) && (amountKind <= 3))
		        {
			        int divisor = 100;
			        if (amount % divisor != 0)
				        EEL_ADD_ERROR(errors, 647);
		        }
	        }
	        // The return value is the cumulative count in errors, not only the errors found in
	        // this segment.
	        return errors.m_iErrorCount;
        }

        /// <summary>
        /// Validates the FZ segment, which has a fixed minimum length of 58 bytes and starts with
        /// the marker in Misc.m_bytearrayDBFZ. Unlike the ZE check, every period date here must equal the
        /// earlier parsed value exactly, including 0 and -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CheckFzRecord(Misc.ErrorRecord errors, byte[] data, int pos, int length, EelCheck.pfd_svchk_eel_dbae_return benefitData, int version)
        {
	        // The 58 bytes are the 4-byte marker plus three periods of 8 + 8 + 2 bytes each: 4 + 3
	        // × 18 = 58.
	        if (length < 58)
		        return Misc.pfd_svchk_add_error(errors, 686);
	        if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBFZ, 0, 4) != 0)
		        return Misc.pfd_svchk_add_error(errors, 670);
	        pos += 4;
	        // Dates here go through Misc.pfd_svchk_get_date rather than the get_date2 call used in
	        // the ZE check.
	        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        EEL_ADD_ERROR(errors, 671);
	        else
	        {
		        int begin1 = Misc.pfd_svchk_get_date(data, pos, 1);
		        // A zero first begin is rejected (671) when benefitData has a positive second
		        // begin, which means a second period cannot appear without a first.
		        if (begin1 == -1)
			        EEL_ADD_ERROR(errors, 671);
		        else if (((benefitData.m_iEAZBeginn2 > 0) && (begin1 == 0)))
			        EEL_ADD_ERROR(errors, 671);
		        else if (benefitData.m_iEAZBeginn1 != begin1)
			        EEL_ADD_ERROR(errors, 672);
	        }
	        pos += 8;
	        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        EEL_ADD_ERROR(errors, 673);
	        else
	        {
		        int end1 = Misc.pfd_svchk_get_date(data, pos, 1);
		        if (end1 == -1)
			        EEL_ADD_ERROR(errors, 673);
		        else if (benefitData.m_iEAZEnde1 != end1)
			        EEL_ADD_ERROR(errors, 674);
	        }
	        pos += 8;
	        if (!Misc.pfd_svchk_is_num(data, pos, 2))
		        EEL_ADD_ERROR(errors, 675);
	        else
	        {
		        int days1 = Misc.pfd_svchk_get_int(data, pos, 2);
		        // Each day count here only needs to be in 0 to 31. Zero is allowed and nothing
		        // ties it to its period's dates.
		        if (((days1 < 0) || (days1 > 31)))
			        EEL_ADD_ERROR(errors, 675);
	        }
	        pos += 2;
	        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        EEL_ADD_ERROR(errors, 676);
	        else
	        {
		        int begin2 = Misc.pfd_svchk_get_date(data, pos, 1);
		        if (begin2 == -1)
			        EEL_ADD_ERROR(errors, 676);
		        else if (benefitData.m_iEAZBeginn2 != begin2)
			        EEL_ADD_ERROR(errors, 677);
	        }
	        pos += 8;
	        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        EEL_ADD_ERROR(errors, 678);
	        else
	        {
		        int end2 = Misc.pfd_svchk_get_date(data, pos, 1);
		        if (end2 == -1)
			        EEL_ADD_ERROR(errors, 678);
		        else if (benefitData.m_iEAZEnde2 != end2)
			        EEL_ADD_ERROR(errors, 679);
	        }
	        pos += 8;
	        if (!Misc.pfd_svchk_is_num(data, pos, 2))
		        EEL_ADD_ERROR(errors, 680);
	        else
	        {
		        int days2 = Misc.pfd_svchk_get_int(data, pos, 2);
		        if (((days2 < 0) || (days2 > 31)))
			        EEL_ADD_ERROR(errors, 680);
		        // In version 5 a nonzero days2 needs both m_iBruttoAE2 and m_iNettoAE2 to be
		        // nonzero, and each missing value adds its own error. These checks are not in an
		        // else, so an out-of-range count can add 680 as well.
		        if (version == 5)
		        {
			        if (((days2 != 0) && (benefitData.m_iBruttoAE2 == 0)))
				        EEL_ADD_ERROR(errors, 519);
			        if (((days2 != 0) && (benefitData.m_iNettoAE2 == 0)))
				        EEL_ADD_ERROR(errors, 523);
		        }
	        }
	        pos += 2;
	        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        EEL_ADD_ERROR(errors, 681);
	        else
	        {
		        int begin3 = Misc.pfd_svchk_get_date(data, pos, 1);
		        if (begin3 == -1)
			        EEL_ADD_ERROR(errors, 681);
		        else if (benefitData.m_iEAZBeginn3 != begin3)
			        EEL_ADD_ERROR(errors, 682);
	        }
	        pos += 8;
	        if (!Misc.pfd_svchk_is_num(data, pos, 8))
		        EEL_ADD_ERROR(errors, 683);
	        else
	        {
		        int end3 = Misc.pfd_svchk_get_date(data, pos, 1);
		        if (end3 == -1)
			        EEL_ADD_ERROR(errors, 683);
		        else if (benefitData.m_iEAZEnde3 != end3)
			        EEL_ADD_ERROR(errors, 684);
	        }
	        pos += 8;
	        if (!Misc.pfd_svchk_is_num(data, pos, 2))
		        EEL_ADD_ERROR(errors, 685);
	        else
	        {
		        int days3 = Misc.pfd_svchk_get_int(data, pos, 2);
		        if (((days3 < 0) || (days3 > 31)))
			        EEL_ADD_ERROR(errors, 685);
		        // The version 5 rule repeats for the third period with m_iBruttoAE3 and
		        // m_iNettoAE3, adding errors 536 and 540.
		        if (version == 5)
		        {
			        if (((days3 != 0) && (benefitData.m_iBruttoAE3 == 0)))
				        EEL_ADD_ERROR(errors, 536);
			        if (((days3 != 0) && (benefitData.m_iNettoAE3 == 0)))
				        EEL_ADD_ERROR(errors, 540);
		        }
	        }
	        // As in the ZE check, the result is the total count in errors, including errors from
	        // earlier calls.
	        return errors.m_iErrorCount;
        }
    }
}
#pragma warning restore 1591
