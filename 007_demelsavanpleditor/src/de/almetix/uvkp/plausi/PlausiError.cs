/*
 * Describes one error found by a plausibility check: the field it concerns, a code from the string
 * constants, a type from the int constants, a text, and an optional exception that hasThrowable
 * reports.
 */
using System;

namespace de.almetix.uvkp.plausi
{
	public interface PlausiError
	{
		/// <summary>
		/// The type values rise from NONE to ERROR to ABORT, so the largest one marks the worst
		/// result.
		/// </summary>
		public const int ERROR_TYPE_NONE = 0;
		public const int ERROR_TYPE_ERROR = 2;
		public const int ERROR_TYPE_ABORT = 4;
		public const System.String ERROR_CODE_SYSTEM_ERROR = "SYST001";
		public const System.String ERROR_CODE_MISSING_VALUE = "FEHL001";
		public const System.String ERROR_CODE_LENGTH = "FEHL002";
		public const System.String ERROR_CODE_TYPE = "FEHL003";
		public const System.String ERROR_CODE_VALUE_RANGE = "FEHL004";
		public const System.String ERROR_CODE_COMBINATION_ERROR = "FEHL005";
		System.String getFieldname();
		System.String getErrorCode();
		int getErrorType();
		System.String getErrorText();
		
		bool hasThrowable();
		System.Exception getThrowable();
	}
}
