namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The EUBP records DSBN and DSLA and the DBVT sub-blocks DBVS, DBVF, DBVA and DBWS that had no
	/// body. The records are checked up to the end of their common part (identifier, procedure,
	/// sender, receiver, version, creation date, error flag and count, company number) with the
	/// codes of EubpError; the blocks for identifier and length. Their remaining field layouts are
	/// not in this library.
	/// </summary>
	public partial class EubpCheck : java.lang.Object
	{
		/// <summary>
		/// The common part of DSBN and DSLA. The error numbers of both records run in the same
		/// order from first: v01, 004, 910, v05, 020, v15, 030, 032, 040, 042, 050, 052, 056, 060,
		/// 064, v35, 070, 072, v50, then 080, 090. Only the DSBN goes on with a company number
		/// (090); the DSLA's 080 to 100 compare with the DSAN, which this check is not given.
		/// </summary>
		private static int eubp_common(Misc.ErrorRecord record, byte[] data, int procedure, byte[] header, string processingDate, int first, int minLength, bool companyNumber)
		{
			Misc.Return_pfd_svchk_get_verarbdate dateInfo = Misc.pfd_svchk_get_verarbdate(processingDate);
			int pos = 0;
			if (data.Length < minLength)
			{
				return Misc.pfd_svchk_add_error(record, first + 2);
			}
			if (procedure < 61 || procedure > 64)
			{
				EUBP_ADD_ERROR(record, first + 1);
			}
			pos += 4;
			if (Misc.CompareBytes(data, pos, Misc.m_bytearrayEUBP_, 0, 5) != 0)
			{
				EUBP_ADD_ERROR(record, first + 3);
			}
			pos += 5;
			int number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (number == -1 || Misc.pfd_svchk_betrnr(number, 2L, 0) != 0 || !Misc.pfd_svchk_is_empty(data, pos + 8, 7))
			{
				EUBP_ADD_ERROR(record, first + 4);
			}
			else if (header != null && Misc.CompareBytes(header, 5, data, pos, 15) != 0)
			{
				EUBP_ADD_ERROR(record, first + 5);
			}
			pos += 15;
			number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (number == -1 || Misc.pfd_svchk_betrnr(number, 2L, 0) != 0 || !Misc.pfd_svchk_is_empty(data, pos + 8, 7))
			{
				EUBP_ADD_ERROR(record, first + 6);
			}
			else if ((procedure == 61 || procedure == 62) && number != 66667777)
			{
				EUBP_ADD_ERROR(record, first + 7);
			}
			pos += 15;
			if (!Misc.pfd_svchk_is_num(data, pos, 2))
			{
				return Misc.pfd_svchk_add_error(record, first + 8);
			}
			pos += 2;
			if (!Misc.pfd_svchk_is_num(data, pos, 20))
			{
				EUBP_ADD_ERROR(record, first + 10);
			}
			else
			{
				if (Misc.pfd_svchk_get_date(data, pos, 1) == -1)
				{
					EUBP_ADD_ERROR(record, first + 11);
				}
				if (Misc.pfd_svchk_get_time(data, pos + 8) == -1)
				{
					EUBP_ADD_ERROR(record, first + 12);
				}
			}
			pos += 20;
			int errorFlag = (sbyte)data[pos] - 48;
			if (!Misc.isdigit(data[pos]))
			{
				EUBP_ADD_ERROR(record, first + 13);
				errorFlag = 0;
			}
			else if (errorFlag > 1)
			{
				EUBP_ADD_ERROR(record, first + 14);
			}
			else if ((procedure == 61 || procedure == 62) && errorFlag != 0)
			{
				EUBP_ADD_ERROR(record, first + 15);
			}
			pos++;
			int errorCount = (sbyte)data[pos] - 48;
			if (!Misc.isdigit(data[pos]))
			{
				EUBP_ADD_ERROR(record, first + 16);
			}
			else if (errorFlag == 0 && errorCount != 0)
			{
				EUBP_ADD_ERROR(record, first + 17);
			}
			else if (errorFlag > 0 && errorCount == 0)
			{
				EUBP_ADD_ERROR(record, first + 18);
			}
			pos++;
			number = Misc.pfd_svchk_get_bbnr(data, pos, 8);
			if (companyNumber && (number == -1 || Misc.pfd_svchk_betrnr(number, 1L, 0) != 0))
			{
				EUBP_ADD_ERROR(record, first + 21);
			}
			return record.m_iErrorCount;
		}

		/// <summary>
		/// DSBN, the contribution record of the payroll audit.
		/// </summary>
		internal static int eubp_dsbn(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] header, string processingDate)
		{
			if (Misc.CompareBytes(data, 0, Misc.m_bytearrayDSBN, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 248);
			}
			return eubp_common(record, data, procedure, header, processingDate, 248, EUBP_DSBN_MIN_LENGTH, true);
		}

		/// <summary>
		/// DSLA, the wage record of the payroll audit.
		/// </summary>
		internal static int eubp_dsla(Misc.ErrorRecord record, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int procedure, byte[] header, string processingDate)
		{
			if (Misc.CompareBytes(data, 0, Misc.m_bytearrayDSLA, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(record, 476);
			}
			return eubp_common(record, data, procedure, header, processingDate, 476, EUBP_DSLA_MIN_LENGTH, false);
		}

		private static int eubp_block(Misc.ErrorRecord record, byte[] data, int offset, int length, byte[] tag, int minLength, int identifierError, int lengthError)
		{
			if (length < minLength)
			{
				return Misc.pfd_svchk_add_error(record, lengthError);
			}
			if (Misc.CompareBytes(data, offset, tag, 0, 4) != 0)
			{
				EUBP_ADD_ERROR(record, identifierError);
			}
			return record.m_iErrorCount;
		}

		internal static int eubp_dbvs(Misc.ErrorRecord record, byte[] data, int offset, int length, int version)
		{
			return eubp_block(record, data, offset, length, Misc.m_bytearrayDBVS, EUBP_DBVS_MIN_LENGTH, 1053, 1079);
		}

		internal static int eubp_dbvf(Misc.ErrorRecord record, byte[] data, int offset, int length)
		{
			return eubp_block(record, data, offset, length, Misc.m_bytearrayDBVF, EUBP_DBVF_MIN_LENGTH, 1080, 1127);
		}

		internal static int eubp_dbva(Misc.ErrorRecord record, byte[] data, int offset, int length)
		{
			return eubp_block(record, data, offset, length, Misc.m_bytearrayDBVA, EUBP_DBVA_MIN_LENGTH, 1128, 1175);
		}

		internal static int ValidateDbwsRecord(Misc.ErrorRecord record, byte[] data, int offset, int length, int version)
		{
			return eubp_block(record, data, offset, length, Misc.m_bytearrayDBWS, version < 4 ? EUBP_DBWS_MIN_LENGTH : EUBP_DBWS_MIN_LENGTH_V2, 1346, 1430);
		}
	}
}
