namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The DUA record and block checks that the other pieces call: the company data record DSBD
	/// with its blocks DBKA/DBPA/DBTN (DuaCheck.DbkaDbpaDbtn), the DSME blocks DBVR, DBRG and DBSO, and the
	/// DSKK blocks DBGZ and DBBG. Error numbers are DuaError's.
	/// </summary>
	public partial class DuaCheck : java.lang.Object
	{
		/// <summary>
		/// Checks a company number field of 8 digits and 7 blanks; adds the error once.
		/// </summary>
		private static void dua_bbnr_field(Misc.ErrorRecord record, byte[] data, int pos, int error)
		{
			int number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (number == -1 || Misc.pfd_svchk_betrnr(number, 1L, 0) != 0 || !Misc.pfd_svchk_is_empty(data, pos + 8, 7))
			{
				DUA_ADD_ERROR(record, error);
			}
		}

		/// <summary>
		/// DSBD, the company data record: header as the other DUA records (identifier, procedure
		/// BTRAG/BTRKS/BTRKV/BTRRV, sender, receiver, version, creation date, error flag and
		/// count), the company number, the reserves and the flags of the blocks DBKA, DBPA and
		/// DBTN that follow it (positions 535 to 537), then those blocks and the DBFE blocks.
		/// </summary>
		internal static int dua_dsbd(Misc.ErrorRecord record, byte[] data, Misc.Return_pfd_svchk_ds_ncsz result, int procedure, byte[] voszData, string processingDateText)
		{
			Misc.Return_pfd_svchk_get_verarbdate processing = Misc.pfd_svchk_get_verarbdate(processingDateText);
			int length = data.Length;
			if (length < DUA_DSBD_LENGTH)
			{
				result.m_iDataLength = DUA_DSBD_LENGTH;
				return Misc.pfd_svchk_add_error(record, 1049);
			}
			int pos = 0;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDSBD, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 1053);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.B("BTRAG"), 0, 5) != 0 && Misc.CompareBytes(data, pos, Misc.B("BTRKS"), 0, 5) != 0
				&& Misc.CompareBytes(data, pos, Misc.B("BTRKV"), 0, 5) != 0 && Misc.CompareBytes(data, pos, Misc.B("BTRRV"), 0, 5) != 0)
			{
				DUA_ADD_ERROR(record, 1054);
			}
			pos += 5;
			dua_bbnr_field(record, data, pos, 963);
			if (voszData != null && Misc.CompareBytes(voszData, 5, data, pos, 15) != 0)
			{
				DUA_ADD_ERROR(record, 1055);
			}
			pos += 15;
			dua_bbnr_field(record, data, pos, 965);
			pos += 15;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				DUA_ADD_ERROR(record, 967);
			}
			else if (Misc.pfd_svchk_get_int(data, pos, 2) != 1)
			{
				DUA_ADD_ERROR(record, 968);
			}
			pos += 2;
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				DUA_ADD_ERROR(record, 969);
			}
			else
			{
				int created = Misc.pfd_svchk_get_date(data, pos, 1);
				if (created == -1)
				{
					DUA_ADD_ERROR(record, 970);
				}
				else if (created > processing.m_iVerarbDate)
				{
					DUA_ADD_ERROR(record, 971);
				}
				if (Misc.pfd_svchk_get_time(data, pos + 8) == -1)
				{
					DUA_ADD_ERROR(record, 972);
				}
			}
			pos += 20;
			int errorFlag = (sbyte)data[pos] - 48;
			if (errorFlag != 0 && errorFlag != 1)
			{
				DUA_ADD_ERROR(record, Misc.isdigit(data[pos]) ? 974 : 973);
				errorFlag = 0;
			}
			pos++;
			int errorCount = (sbyte)data[pos] - 48;
			if (!Misc.isdigit(data[pos]))
			{
				DUA_ADD_ERROR(record, 975);
				errorCount = 0;
			}
			else if (errorFlag == 0 && errorCount != 0)
			{
				DUA_ADD_ERROR(record, 976);
			}
			else if (errorFlag == 1 && errorCount == 0)
			{
				DUA_ADD_ERROR(record, 1059);
			}
			pos++;
			dua_bbnr_field(record, data, pos, 977);
			pos += 15;
			if (!Misc.pfd_svchk_is_empty(data, pos, 11))
			{
				DUA_ADD_ERROR(record, 981);
			}
			if (!Misc.pfd_svchk_is_empty(data, 519, 15))
			{
				DUA_ADD_ERROR(record, 1039);
			}
			pos = 534;
			int hasDbka = dua_yes_no(record, data[pos], 1044);
			int hasDbpa = dua_yes_no(record, data[pos + 1], 1045);
			int hasDbtn = dua_yes_no(record, data[pos + 2], 1046);
			if (!Misc.pfd_svchk_is_empty(data, pos + 3, 4))
			{
				DUA_ADD_ERROR(record, 1048);
			}
			pos = DUA_DSBD_LENGTH;
			int remaining = length - DUA_DSBD_LENGTH;
			if (hasDbka == 1)
			{
				if (remaining < DUA_DBKA_LENGTH || Misc.pfd_svchk_isdb(Misc.m_bytearrayDBKA, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 1050);
				}
				if (ValidateAddressRecord(record, data, pos, remaining, processing) == 9)
				{
					return 9;
				}
				pos += DUA_DBKA_LENGTH;
				remaining -= DUA_DBKA_LENGTH;
				result.m_iDataLength += DUA_DBKA_LENGTH;
			}
			if (hasDbpa == 1)
			{
				if (remaining < DUA_DBPA_LENGTH || Misc.pfd_svchk_isdb(Misc.m_bytearrayDBPA, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 1051);
				}
				if (ValidatePostalAddressRecord(record, data, pos, remaining, processing) == 9)
				{
					return 9;
				}
				pos += DUA_DBPA_LENGTH;
				remaining -= DUA_DBPA_LENGTH;
				result.m_iDataLength += DUA_DBPA_LENGTH;
			}
			if (hasDbtn == 1)
			{
				if (remaining < DUA_DBTN_LENGTH || Misc.pfd_svchk_isdb(Misc.m_bytearrayDBTN, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 1052);
				}
				if (ValidateDateRangeRecord(record, data, pos, remaining, processing) == 9)
				{
					return 9;
				}
				pos += DUA_DBTN_LENGTH;
				remaining -= DUA_DBTN_LENGTH;
				result.m_iDataLength += DUA_DBTN_LENGTH;
			}
			for (; errorFlag == 1 && errorCount > 0; errorCount--)
			{
				if (Misc.pfd_svchk_isdb(Misc.m_bytearrayDBFE, 0, data, pos, remaining) == 0)
				{
					return Misc.pfd_svchk_add_error(record, 1060);
				}
				pos += PFD_SVCHK_DUA_DBFE_LENGTH;
				remaining -= PFD_SVCHK_DUA_DBFE_LENGTH;
				result.m_iDataLength += PFD_SVCHK_DUA_DBFE_LENGTH;
			}
			if (remaining != 0)
			{
				return Misc.pfd_svchk_add_error(record, 1049);
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// 1 for 'J', 0 for 'N'; any other byte adds the error and counts as 'N'.
		/// </summary>
		private static int dua_yes_no(Misc.ErrorRecord record, byte value, int error)
		{
			if ((sbyte)value == 74)
			{
				return 1;
			}
			if ((sbyte)value != 78)
			{
				DUA_ADD_ERROR(record, error);
			}
			return 0;
		}

		/// <summary>
		/// DBVR (20 bytes), the request for an insurance number: reason (01, 04, 80 or 99 need a
		/// blank number; 02, 03, 05, 10, 11 a given one), area number of the issuing office (40
		/// only from the ZfA) and the number given.
		/// </summary>
		internal static int ValidateProcessingRecord(Misc.ErrorRecord record, byte[] data, int pos, int length, int procedure, Misc.Return_pfd_svchk_get_verarbdate processing, int birthDate, int areaNumber, int birthPlace, int interimNumber, int dummyIndicator, int reason)
		{
			if (length < DUA_DBVR_LENGTH)
			{
				return Misc.pfd_svchk_add_error(record, 681);
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBVR, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 662);
			}
			pos += 4;
			int requestReason = Misc.pfd_svchk_get_int(data, pos, 2);
			if (requestReason == -1)
			{
				DUA_ADD_ERROR(record, 663);
			}
			pos += 2;
			int issuer = Misc.pfd_svchk_get_int(data, pos, 2);
			if (issuer == -1)
			{
				DUA_ADD_ERROR(record, 672);
			}
			else if (issuer == 40 && procedure != 34)
			{
				DUA_ADD_ERROR(record, 674);
			}
			pos += 2;
			if (requestReason == 1 || requestReason == 4 || requestReason == 80 || requestReason == 99)
			{
				if (!Misc.pfd_svchk_is_empty(data, pos, 12))
				{
					DUA_ADD_ERROR(record, 675);
				}
			}
			else if (requestReason == 5 && Misc.pfd_svchk_is_empty(data, pos, 12))
			{
				DUA_ADD_ERROR(record, 677);
			}
			else if (requestReason != -1)
			{
				switch (Misc.pfd_svchk_svnr(data, pos, procedure, processing.m_iVerarbDate).m_iReturn)
				{
				case -1:
					DUA_ADD_ERROR(record, requestReason == 5 ? 677 : 676);
					break;
				case -2:
					DUA_ADD_ERROR(record, 678);
					break;
				case -3:
					DUA_ADD_ERROR(record, 679);
					break;
				case -4:
					DUA_ADD_ERROR(record, 680);
					break;
				}
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// DBRG (208 bytes): identifier and the counter 01 to 49 after it.
		/// </summary>
		internal static int ValidateRegisterRecord(Misc.ErrorRecord record, byte[] data, int pos, int length)
		{
			if (length < DUA_DBRG_LENGTH)
			{
				return Misc.pfd_svchk_add_error(record, 686);
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBRG, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 683);
			}
			int counter = Misc.pfd_svchk_get_int(data, pos + 4, 2);
			if (counter == -1)
			{
				DUA_ADD_ERROR(record, 684);
			}
			else if (counter < 1 || counter > 49)
			{
				DUA_ADD_ERROR(record, 685);
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// DBSO (13 bytes), the immediate report: cancel flag N/J and the period start, a real date
		/// from 2009-01-01 on.
		/// </summary>
		internal static pfd_svchk_dua_dbso_return dua_dbso(Misc.ErrorRecord record, byte[] data, int pos, int length, Misc.Return_pfd_svchk_get_verarbdate processing)
		{
			pfd_svchk_dua_dbso_return result = new pfd_svchk_dua_dbso_return();
			if (length < DUA_DBSO_LENGTH)
			{
				result.m_iErrorCount = Misc.pfd_svchk_add_error(record, 692);
				return result;
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBSO, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 687);
			}
			pos += 4;
			result.m_iKennzStorno = dua_yes_no(record, data[pos], 688);
			pos++;
			if (!Misc.pfd_svchk_is_num(data, pos, 8))
			{
				DUA_ADD_ERROR(record, 689);
			}
			else
			{
				int start = Misc.pfd_svchk_get_date(data, pos, 1);
				if (start == -1)
				{
					DUA_ADD_ERROR(record, 690);
				}
				else if (start < 20090101)
				{
					DUA_ADD_ERROR(record, 691);
				}
			}
			result.m_iErrorCount = record.m_iErrorCount;
			return result;
		}

		/// <summary>
		/// DBGZ (95 bytes) of the DSKK: identifier and length.
		/// </summary>
		internal static int dua_dbgz(Misc.ErrorRecord record, byte[] data, int pos, int length, int unused, Misc.Return_pfd_svchk_get_verarbdate processing)
		{
			if (length < DUA_DBGZ_LENGTH)
			{
				return Misc.pfd_svchk_add_error(record, 1291);
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBGZ, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 1257);
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// DBBG (95 bytes) of the DSKK: identifier, length and its N/J flag.
		/// </summary>
		internal static int dua_dbbg(Misc.ErrorRecord record, byte[] data, int pos, int length, int unused, Misc.Return_pfd_svchk_get_verarbdate processing, int insuranceKind, int a221)
		{
			if (length < DUA_DBBG_LENGTH)
			{
				return Misc.pfd_svchk_add_error(record, 1351);
			}
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayDBBG, 0, 4) != 0)
			{
				DUA_ADD_ERROR(record, 1292);
			}
			dua_yes_no(record, data[pos + 4], 1293);
			return record.m_iErrorCount;
		}
	}
}
