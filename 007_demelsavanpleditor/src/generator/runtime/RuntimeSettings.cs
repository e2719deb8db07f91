/*
 * Shared runtime constants: operator level numbers, the type codes tested by SupportLib.checkType,
 * default date and time format strings, and one lazily built number formatter.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.melsavan.pleditor.generator.runtime
{
	[Modifiers(Modifiers.Super)]
	internal class RuntimeSettings : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(67)]
		public RuntimeSettings()
    {
    }

		/// <summary>
		/// The formatter is built on the first call and cached in the static field, and later calls
		/// return the same instance. It uses German locale symbols with '.' as the decimal
		/// separator, no grouping, and up to 16 fraction digits. So 2.5 prints as "2.5" and 3.0 as
		/// "3".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			80, 199, 107, 104, 176
		})]
		public static java.text.DecimalFormat numberToStringFormat()
		{
			if (RuntimeSettings.NUMBER_TO_STRING_FORMAT == null)
			{
				java.text.DecimalFormatSymbols decimalFormatSymbols = new java.text.DecimalFormatSymbols(java.util.Locale.GERMAN);
				decimalFormatSymbols.setDecimalSeparator('.');
				RuntimeSettings.NUMBER_TO_STRING_FORMAT = new java.text.DecimalFormat("#.################", decimalFormatSymbols);
			}
			return RuntimeSettings.NUMBER_TO_STRING_FORMAT;
		}

		public const string DEFAULT_DATE_FORMAT = "TT.MM.JJJJ";
		public const string DEFAULT_TIME_FORMAT = "SS:mm";
		public const int NIL_OPERATOR_LEVEL = 0;
		public const int STRING_OPERATOR_LEVEL = 1;
		public const int BOOLEAN_OPEARTOR_LEVEL = 2;
		public const int NUMBER_OPERATOR_LEVEL = 3;
		public const int CLASSIFICATON_OPERATOR_LEVEL = 4;
		public const int DATE_OPERATOR_LEVEL = 5;
		public const int INVALID_VALUE_OPERATOR_LEVEL = 100;
		public const int RANGE_OPERATOR_LEVEL = 101;
		public const int INCONVERTIBLE_VALUE_OPERATOR_LEVEL = 102;
		/// <summary>
		/// These type codes are matched by the switch in SupportLib.checkType; the value 1 is not
		/// assigned here.
		/// </summary>
		public const int RT_TYPE_INTEGER = 0;
		public const int RT_TYPE_REAL = 2;
		public const int RT_TYPE_STRING = 3;
		public const int RT_TYPE_BOOL = 4;
		public const int RT_TYPE_DATE = 5;
		public const int RT_TYPE_TIME = 6;
		public const int RT_TYPE_CUSTOM = 7;
		public const int RT_TYPE_CATEGORY = 8;
		private static java.text.DecimalFormat NUMBER_TO_STRING_FORMAT = null;
	}
}
