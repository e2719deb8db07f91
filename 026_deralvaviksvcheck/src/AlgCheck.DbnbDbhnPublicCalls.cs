/*
 * Validates fixed-layout byte records of the DBNB and DBHN kinds, and wraps several other record
 * checks in public entry points that share one pattern. Each entry point builds an ErrorRecord
 * from the caller's charset and flags, asks Misc.pfd_svchk_charset whether the charset is
 * acceptable, runs the matching validator, and turns error counts into message text with
 * Misc.pfd_svchk_write_error. The validators collect errors in the ErrorRecord and return its
 * m_iErrorCount. The file also declares plain result holder classes with public fields.
 */
using System;
using System.Runtime.CompilerServices;

namespace de.ralvavik.svcheck
{
	public partial class AlgCheck : global::java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ValidateDbnbRecord(Misc.ErrorRecord errors, byte[] data, int offset, int length, int reserved, Misc.Return_pfd_svchk_get_verarbdate verarbDate)
		{
			// A record shorter than ALG_DBNB_LENGTH gets only error 360, and no signature or field
			// check runs.
			if (length < ALG_DBNB_LENGTH)
			{
				return Misc.pfd_svchk_add_error(errors, 360);
			}
			// The first four bytes must equal Misc.m_bytearrayDBNB. On a mismatch the method returns at once
			// and the numeric checks are skipped.
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBNB, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 353);
			}
			// After the 4-byte signature come six 4-byte numeric fields, at offsets 4, 8, 12, 16,
			// 20 and 24 from the record start, ending 28 bytes in. A failed field does not stop
			// the checks, so one record can collect several of the errors 354 to 359.
			offset += 4;
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				// This field reports 354, not one of the running 355 to
				// 359 series used by the fields after it.
				ALG_ADD_ERROR(errors, 354);
			}
			offset += 4;
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				ALG_ADD_ERROR(errors, 355);
			}
			offset += 4;
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				ALG_ADD_ERROR(errors, 356);
			}
			offset += 4;
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				ALG_ADD_ERROR(errors, 357);
			}
			offset += 4;
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				ALG_ADD_ERROR(errors, 358);
			}
			offset += 4;
			if (!Misc.pfd_svchk_is_num(data, offset, 4))
			{
				ALG_ADD_ERROR(errors, 359);
			}
			// The ErrorRecord is passed in, so the returned count also includes any errors it held
			// before this call.
			return errors.m_iErrorCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ValidateDbhnRecord(Misc.ErrorRecord errors, byte[] data, int offset, int length, int reserved, Misc.Return_pfd_svchk_get_verarbdate verarbDate)
		{
			// The layout depends on the processing date, compared as a yyyymmdd integer: 20141231
			// takes the older layout of two 40-byte fields, and 20150101 takes the newer layout of
			// two 8-digit dates. The newer layout needs 20 bytes: 4 for the signature plus 8 for
			// each date.
			if (verarbDate.m_iVerarbDate < 20150101)
			{
				if (length < ALG_DBHN_LENGTH)
				{
					// When bit 1 of the flags is set, a short older-layout record is still
					// accepted as long as it holds the 4-byte signature. Without the bit, any
					// record shorter than ALG_DBHN_LENGTH fails with 367.
					if ((errors.m_iFlags & 1) != 0)
					{
						if (length < 4)
						{
							return Misc.pfd_svchk_add_error(errors, 367);
						}
					}
					else
					{
						return Misc.pfd_svchk_add_error(errors, 367);
					}
				}
			}
			else
			{
				if (length < 20)
				{
					return Misc.pfd_svchk_add_error(errors, 367);
				}
			}
			if (Misc.CompareBytes(data, offset, Misc.m_bytearrayDBHN, 0, 4) != 0)
			{
				return Misc.pfd_svchk_add_error(errors, 361);
			}
			offset += 4;
			// From here on, length counts the bytes left after the signature, and each 40-byte
			// field is compared against it.
			length -= 4;
			if (verarbDate.m_iVerarbDate < 20150101)
			{
				byte[] s;
				// When fewer than 40 bytes remain, the field is read from the copy that
				// CopySegment makes with size 40, so the emptiness check starts at index 0 of that
				// copy instead of at offset in data.
				if (length < 40)
				{
					s = Misc.CopySegment(data, offset, length, 40);
				}
				else
				{
					s = null;
				}
				// _del is 1 when the first 40-byte field is empty. Error 362 is added only when
				// the first field is filled and the second is empty. When both fields are empty,
				// no error is added.
				int _del = 0;
				if (Misc.pfd_svchk_is_empty(s != null ? s : data, s != null ? 0 : offset, 40))
				{
					_del = 1;
				}
				offset += 40;
				length -= 40;
				if (length < 40)
				{
					s = Misc.CopySegment(data, offset, length, 40);
				}
				else
				{
					s = null;
				}
				if (Misc.pfd_svchk_is_empty(s != null ? s : data, s != null ? 0 : offset, 40) && _del == 0)
				{
					ALG_ADD_ERROR(errors, 362);
				}
			}
			else
			{
				// date stays -1 when the first date is not numeric or pfd_svchk_get_date rejects
				// it. The comparison below then never adds 365 on top of error 363, because a
				// valid second date cannot be below -1.
				int date;
				if (!Misc.pfd_svchk_is_num(data, offset, 8))
				{
					date = -1;
					ALG_ADD_ERROR(errors, 363);
				}
				else
				{
					date = Misc.pfd_svchk_get_date(data, offset, 1);
					if (date == -1)
					{
						ALG_ADD_ERROR(errors, 363);
					}
				}
				offset += 8;
				if (!Misc.pfd_svchk_is_num(data, offset, 8))
				{
					ALG_ADD_ERROR(errors, 364);
				}
				else
				{
					int date2 = Misc.pfd_svchk_get_date2(data, offset, 1);
					if (date2 == -1)
					{
						ALG_ADD_ERROR(errors, 364);
					}
					else
					{
						// A second date of 0 is an error (366) only when the first date is valid.
						// Any other second date must not come before the first: a first date of
						// 20150301 with a second date of 20150201 gives 365.
						if (date2 == 0)
						{
							if (date > 0)
							{
								ALG_ADD_ERROR(errors, 366);
							}
						}
						else
						{
							if (date2 < date)
							{
								ALG_ADD_ERROR(errors, 365);
							}
						}
					}
				}
			}
			return errors.m_iErrorCount;
		}

		/// <summary>
		/// A non-null result from pfd_svchk_charset means the charset was rejected. The result then
		/// carries that text with an error count of 1, and no validation runs. Here the ErrorRecord
		/// gets its charset and flags before that check, while the other entry points set them
		/// after it.
		/// </summary>
		public static Misc.Return_pfd_svchk_vosz RunVoszCheck(int charset, int flags, byte[] data, string text)
		{
			Misc.Return_pfd_svchk_vosz result = new Misc.Return_pfd_svchk_vosz();
			Misc.ErrorRecord errors = new Misc.ErrorRecord();
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.VoszTable, PFD_SVCHK_ALG_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			try
			{
				result.m_iErrorCount = ValidateVosz(errors, result, data, text);
			}
			catch (Misc.PfdMaxErrorException)
			{
				// A PfdMaxErrorException from the validator is reported as an error count of 9.
				// The error messages recorded until then are still written out below.
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				// Message text is produced only when there are errors, so a record without errors
				// returns with m_strarrayDbfe still null.
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AlgError.ErrorMessages, PFD_SVCHK_ALG_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Only data, reference and option reach ValidateNcsz. The length and text arguments are
		/// not passed on.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz RunNcszCheck(int charset, int flags, byte[] data, int length, byte[] reference, string text, int option)
		{
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			Misc.ErrorRecord errors = new Misc.ErrorRecord();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayNCSZ, PFD_SVCHK_ALG_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = ValidateNcsz(errors, result, data, reference, option);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AlgError.ErrorMessages, PFD_SVCHK_ALG_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same wrapper pattern, using the DSKO table for the charset check and passing length,
		/// reference and text through to alg_dsko.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_alg_dsko(int charset, int flags, byte[] data, int length, byte[] reference, string text)
		{
			Misc.ErrorRecord errors = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSKO, PFD_SVCHK_ALG_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = alg_dsko(errors, result, data, length, reference, text);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AlgError.ErrorMessages, PFD_SVCHK_ALG_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same wrapper pattern, using the DSAB table for the charset check and delegating to
		/// alg_dsab.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_alg_dsab(int charset, int flags, byte[] data, int length, byte[] reference, string text)
		{
			Misc.ErrorRecord errors = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSAB, PFD_SVCHK_ALG_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = alg_dsab(errors, result, data, length, reference, text);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AlgError.ErrorMessages, PFD_SVCHK_ALG_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same wrapper pattern, using the DSEU table for the charset check and delegating to
		/// ValidateDseu.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz RunDseuCheck(int charset, int flags, byte[] data, int length, byte[] reference, string text)
		{
			Misc.ErrorRecord errors = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSEU, PFD_SVCHK_ALG_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = ValidateDseu(errors, result, data, length, reference, text);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AlgError.ErrorMessages, PFD_SVCHK_ALG_DBFE_LENGTH);
			}
			return result;
		}

		/// <summary>
		/// Same wrapper pattern, using the DSNE table for the charset check and delegating to
		/// alg_dsne.
		/// </summary>
		public static Misc.Return_pfd_svchk_ds_ncsz pfd_svchk_alg_dsne(int charset, int flags, byte[] data, int length, byte[] reference, string text)
		{
			Misc.ErrorRecord errors = new Misc.ErrorRecord();
			Misc.Return_pfd_svchk_ds_ncsz result = new Misc.Return_pfd_svchk_ds_ncsz();
			result.m_strarrayDbfe = Misc.pfd_svchk_charset(charset, Misc.m_bytearrayDSNE, PFD_SVCHK_ALG_DBFE_LENGTH);
			if (result.m_strarrayDbfe != null)
			{
				result.m_iErrorCount = 1;
				return result;
			}
			errors.m_iCharset = charset;
			errors.m_iFlags = flags;
			try
			{
				result.m_iErrorCount = alg_dsne(errors, result, data, length, reference, text);
			}
			catch (Misc.PfdMaxErrorException)
			{
				result.m_iErrorCount = 9;
			}
			if (result.m_iErrorCount != 0)
			{
				result.m_strarrayDbfe = Misc.pfd_svchk_write_error(errors, AlgError.ErrorMessages, PFD_SVCHK_ALG_DBFE_LENGTH);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AlgCheck()
		{
		}


		public class pfd_svchk_alg_return : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iStorno;

			public int m_iDataLength;

		}


		public class pfd_svchk_dbee_return : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iMeldemonatBeginn;

			public int m_iMeldemonatEnde;

			public int m_iSTBREGLFEmpty;

			public int m_iSTBREGSOEmpty;

		}

		public class pfd_svchk_dben_return : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iMeldemonatBeginn;

			public int m_iMeldemonatEnde;

			public int m_iSTBREGLFEmpty;

			public int m_iSTBREGSOEmpty;

			public int m_iURLEGEmpty;

			public int m_iTATSURLTAGEEmpty;

		}

		public class pfd_svchk_dbez_return : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iAZAEGREmpty;

			public int m_iAZDUWOECHEmpty;

			public int m_iATDUWOEEmpty;

		}

		public class pfd_svchk_dbfz_return : global::java.lang.Object
		{
			public int MissingType;

			public int m_iErrorCount;

			public int m_iFehlzeitEnde;

			public int m_iFehlzeitBeginn;

		}

		/// <summary>
		/// Holds eight parallel int arrays plus two separate counters, m_iDBENCount and
		/// m_iDBFZCount, which start at 0.
		/// </summary>
		public class pfd_svchk_dbke : global::java.lang.Object
		{
			public int[] m_iMeldemonatBeginn;

			public int[] m_iMeldemonatEnde;

			public int[] m_iSTBREGLFEmpty;

			public int[] m_iSTBREGSOEmpty;

			public int[] m_iTATSURLTAGEEmpty;

			public int[] m_iURLEGEmpty;

			public int m_iDBENCount;

			public int[] m_iFehlzeitEnde;

			public int[] m_iFehlzeitBeginn;

			public int m_iDBFZCount;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public pfd_svchk_dbke()
			{
				// Each array has a fixed size of 99, so valid indexes are 0 to 98. Any index of 99
				// or more throws IndexOutOfRangeException.
				m_iMeldemonatBeginn = new int[99];
				m_iMeldemonatEnde = new int[99];
				m_iSTBREGLFEmpty = new int[99];
				m_iSTBREGSOEmpty = new int[99];
				m_iTATSURLTAGEEmpty = new int[99];
				m_iURLEGEmpty = new int[99];
				m_iFehlzeitEnde = new int[99];
				m_iFehlzeitBeginn = new int[99];
			}
		}

		public class pfd_svchk_dbne_return : global::java.lang.Object
		{
			public int m_iErrorCount;

			public int m_iSVBREGLFEmpty;

		}


	}
}
