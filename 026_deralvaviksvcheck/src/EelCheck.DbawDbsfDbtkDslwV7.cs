namespace de.ralvavik.svcheck
{
	/// <summary>
	/// The EEL blocks that the DSLW checks of version 6 to 9 call and that had no body: DBAW
	/// (58 bytes, 10 from version 7), DBSF (61, 58 from version 7), DBTK (44, 52 from version 7)
	/// and DBMU (215, 214 from version 9), each checked for its identifier and length (their field
	/// layouts are not in this library), and DSLW version 7. The lengths are those by which the
	/// DSLW checks step over the blocks; a length error of the layout from version 7 on has the
	/// table's _V7 code, as DBAL, DBUN and DBVO have.
	/// </summary>
	public partial class EelCheck : java.lang.Object
	{
		/// <summary>
		/// The length and identifier of a block; 9 when the error list is full.
		/// </summary>
		private static int eel_block(Misc.ErrorRecord errors, byte[] data, int offset, int length, byte[] tag, int blockLength, int identifierError, int lengthError)
		{
			if (length < blockLength)
			{
				return Misc.pfd_svchk_add_error(errors, lengthError);
			}
			if (Misc.CompareBytes(data, offset, tag, 0, 4) != 0)
			{
				EEL_ADD_ERROR(errors, identifierError);
			}
			return errors.m_iErrorCount;
		}

		internal static int eel_dbaw(Misc.ErrorRecord errors, byte[] data, int offset, int length, pfd_svchk_eel_dbae_return dbae, int begin2, int begin3, int version)
		{
			return eel_block(errors, data, offset, length, Misc.m_bytearrayDBAW, version < 7 ? EEL_DBAW_LENGTH : EEL_DBAW_LENGTH_V7, 652, version < 7 ? 668 : 669);
		}

		internal static int eel_dbsf(Misc.ErrorRecord errors, byte[] data, int offset, int length, pfd_svchk_eel_dbae_return dbae, int comparisonNet, int correction, Misc.Return_pfd_svchk_get_verarbdate processing, int version)
		{
			return eel_block(errors, data, offset, length, Misc.m_bytearrayDBSF, version < 7 ? EEL_DBSF_LENGTH : EEL_DBSF_V7_LENGTH, 1257, version < 7 ? 1279 : 1280);
		}

		internal static int eel_dbtk(Misc.ErrorRecord errors, byte[] data, int offset, int length, int ezkv, int version)
		{
			return eel_block(errors, data, offset, length, Misc.m_bytearrayDBTK, version < 7 ? EEL_DBTK_LENGTH : EEL_DBTK_V7_LENGTH, 1281, version < 7 ? 1291 : 1292);
		}

		internal static pfd_svchk_eel_dbmu_return ValidateDbmuV7(Misc.ErrorRecord errors, byte[] data, int offset, int length, int senderType, int reasonCode, int hasDbae, Misc.Return_pfd_svchk_get_verarbdate processing, int secondIndicator, int version)
		{
			pfd_svchk_eel_dbmu_return result = new pfd_svchk_eel_dbmu_return();
			result.m_iErrorCount = eel_block(errors, data, offset, length, Misc.m_bytearrayDBMU, version < 9 ? 215 : 214, 853, 965);
			return result;
		}

		/// <summary>
		/// DSLW version 7 (processing dates in 2015). Its own main-record layout is not in this
		/// library (it is 205 bytes, EEL_DSLW_LENGTH_V7); the record goes through the version 8
		/// check with version 7, which keeps the rules that differ below version 8, steps over the
		/// blocks by their version 7 lengths (DBAL, DBAE, DBUN, DBMU) and checks the period block
		/// DBFR in its older form (ValidateDbfrV7Record).
		/// </summary>
		internal static int eel_dslw_v7(Misc.ErrorRecord errors, Misc.Return_pfd_svchk_ds_ncsz result, byte[] data, int pos, int procedureCode, byte[] precedingRecord, Misc.Return_pfd_svchk_get_verarbdate processingDate, int companyNumber)
		{
			return eel_dslw_v8(errors, result, data, pos, procedureCode, precedingRecord, processingDate, companyNumber, 7);
		}
	}
}
