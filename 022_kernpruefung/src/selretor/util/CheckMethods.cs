/*
 * Static yes/no validators for fixed-width text fields, built on Java string, date and calendar
 * classes. Most methods keep an int flag that starts at 1 and is only ever cleared to 0, then
 * return it as a bool, so a later step can never revive a rejected value. isEmptyOrNull is the
 * shared guard. isNumeric and isConstantString supply the layout tests inside isCheckDigit, and
 * isDate runs before every Calendar comparison copies date digits into fields. The public int
 * constants are the kind selectors that isCheckDigit takes as p.
 */
using java.text;
using java.util;
using java.lang;

namespace kernpruefung.selretor.util
{
	public class CheckMethods : java.lang.Object
	{
		/// <summary>
		/// Accepts a 15-character value made of eight digits, or "A" plus seven digits, followed by
		/// exactly seven spaces, and checks it for kind p. The last digit must match a mod-10 sum
		/// over the earlier digits. For example, "12345671" plus seven spaces with p 2 sums
		/// 1+4+3+8+5+3+7 = 31, gives check digit 1, and passes.
		/// </summary>
		public static bool isCheckDigit(string testString, int p)
		{
			int result = 1;
			// Values not starting with "A" must use the all-digit layout; the "A" form is handled
			// in the else-if further down.
			if (!java.lang.String.instancehelper_startsWith(testString, "A"))
			{
				if (!isEmptyOrNull(testString) && java.lang.String.instancehelper_length(testString) == 15 && isNumeric(java.lang.String.instancehelper_substring(testString, 0, 8)) && isConstantString(java.lang.String.instancehelper_substring(testString, 8, 15), "       "))
				{
					if (p != 2 && p != 1 && p != 3)
					{
						result = 0;
					}
					else
					{
						try
						{
							// The first three digits form a prefix; a parse failure counts as
							// invalid instead of escaping the method.
							int prefix = java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testString, 0, 3)).intValue();
							if (p == 2 || p == 3)
							{
								// For kinds 2 and 3 the prefix may not be 000 or fall in 100
								// through 110, so 099 and 111 pass while 105 fails.
								if (prefix < 1 || (prefix > 99 && prefix <= 110))
								{
									result = 0;
								}
							}
							else if (prefix != 106 && prefix != 107 && prefix != 108)
							{
								// Kind 1 accepts only prefixes 106, 107 and 108.
								result = 0;
							}
						}
						catch (NumberFormatException)
						{
							result = 0;
						}
						// The checksum still runs after a failed prefix, which is harmless because
						// result can only be cleared.
						int[] digits = new int[8];
						int sum = 0;
						for (int i = 0; i < 8; i++)
						{
							digits[i] = java.lang.Character.getNumericValue(java.lang.String.instancehelper_charAt(testString, i));
						}
						for (int i = 0; i < 7; i++)
						{
							int digit = digits[i];
							// Indexes 1, 3 and 5 are doubled. Subtracting 9 from a doubled value
							// of 10 to 18 equals adding its two digits, so 6 becomes 12 and then
							// 3.
							if (i > 0 && i % 2 == 1)
							{
								digit *= 2;
							}
							sum += ((digit <= 9) ? digit : (digit - 9));
						}
						int checkDigit = sum % 10;
						// Either the sum modulo 10 or that value shifted by 5 is accepted, so a
						// sum of 31 allows a final digit of 1 or 6.
						int alternativeCheckDigit = (checkDigit + 5) % 10;
						if (checkDigit != digits[7] && alternativeCheckDigit != digits[7])
						{
							result = 0;
						}
					}
				}
				else
				{
					result = 0;
				}
			}
			else if (!isEmptyOrNull(testString) && java.lang.String.instancehelper_length(testString) == 15 && isNumeric(java.lang.String.instancehelper_substring(testString, 1, 8)) && isConstantString(java.lang.String.instancehelper_substring(testString, 8, 15), "       "))
			{
				// This condition reduces to p != 2, so the "A" form is accepted only for kind 2.
				if (p != 2 || p == 3 || p == 1)
				{
					result = 0;
				}
				else
				{
					// The same weighting applies to the seven digits after the "A": six are summed
					// and the seventh is the check digit, so "A123456" sums to 24 and takes 4 or
					// 9.
					int[] digits = new int[7];
					int sum = 0;
					for (int j = 0; j < 7; j++)
					{
						digits[j] = java.lang.Character.getNumericValue(java.lang.String.instancehelper_charAt(testString, j + 1));
					}
					for (int j = 0; j < 6; j++)
					{
						int digit = digits[j];
						if (j > 0 && j % 2 == 1)
						{
							digit *= 2;
						}
						sum += ((digit <= 9) ? digit : (digit - 9));
					}
					int checkDigit = sum % 10;
					int alternativeCheckDigit = (checkDigit + 5) % 10;
					if (checkDigit != digits[6] && alternativeCheckDigit != digits[6])
					{
						result = 0;
					}
				}
			}
			else
			{
				result = 0;
			}
			return result != 0;
		}

		/// <summary>
		/// True only if the string is not blank and every character passes CharSets.isDigit; the
		/// loop stops at the first failure.
		/// </summary>
		public static bool isNumeric(string testString)
		{
			int result = 1;
			if (isEmptyOrNull(testString))
			{
				result = 0;
			}
			else
			{
				for (int i = 0; i < java.lang.String.instancehelper_length(testString); i++)
				{
					if (!CharSets.isDigit(java.lang.String.instancehelper_charAt(testString, i)))
					{
						result = 0;
						break;
					}
				}
			}
			return result != 0;
		}

		/// <summary>
		/// Strict yyyyMMdd check. Non-lenient parsing rejects impossible days such as 20230230.
		/// Formatting the parsed date back and comparing it with the input rejects text that the
		/// parser left unread or that is written differently.
		/// </summary>
		public static bool isDate(string testDate)
		{
			int result = 1;
			if (isEmptyOrNull(testDate))
			{
				result = 0;
			}
			else
			{
				SimpleDateFormat simpleDateFormat = new SimpleDateFormat("yyyyMMdd");
				simpleDateFormat.setLenient(false);
				try
				{
					java.util.Date date = simpleDateFormat.parse(testDate);
					if (!java.lang.String.instancehelper_equals(simpleDateFormat.format(date), testDate))
					{
						result = 0;
					}
				}
				catch (ParseException)
				{
					result = 0;
				}
			}
			return result != 0;
		}

		/// <summary>
		/// Midnight of the given date is compared with midnight of today, so today itself passes
		/// and only future dates fail. isDate runs first, so the substrings below come from a
		/// string that round-tripped as yyyyMMdd.
		/// </summary>
		public static bool isDateNotLaterToday(string testDate)
		{
			int result = 1;
			if (!isDate(testDate))
			{
				result = 0;
			}
			else
			{
				Calendar date = Calendar.getInstance();
				date.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate, 6, 8)).intValue());
				date.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate, 4, 6)).intValue() - 1);
				date.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate, 0, 4)).intValue());
				date.set(java.util.Calendar.HOUR_OF_DAY, 0);
				date.set(java.util.Calendar.MINUTE, 0);
				date.set(java.util.Calendar.SECOND, 0);
				date.set(java.util.Calendar.MILLISECOND, 0);
				Calendar today = Calendar.getInstance();
				today.set(java.util.Calendar.HOUR_OF_DAY, 0);
				today.set(java.util.Calendar.MINUTE, 0);
				today.set(java.util.Calendar.SECOND, 0);
				today.set(java.util.Calendar.MILLISECOND, 0);
				if (date.after(today))
				{
					result = 0;
				}
			}
			return result != 0;
		}

		/// <summary>
		/// Expects six digits as HHmmss with hours 00 to 23 and minutes and seconds 00 to 59, so
		/// 235959 passes and 240000 fails.
		/// </summary>
		public static bool isTime(string testTime)
		{
			int result = 1;
			if (isEmptyOrNull(testTime) || java.lang.String.instancehelper_length(testTime) != 6 || !isNumeric(testTime))
			{
				result = 0;
			}
			else
			{
				int hours = java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testTime, 0, 2)).intValue();
				int minutes = java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testTime, 2, 4)).intValue();
				int seconds = java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testTime, 4, 6)).intValue();
				if (hours < 0 || hours > 23 || minutes < 0 || minutes > 59 || seconds < 0 || seconds > 59)
				{
					result = 0;
				}
			}
			return result != 0;
		}

		public static bool isInCharSet(char testChar, string charSet)
		{
			int result = 1;
			if (java.lang.String.instancehelper_indexOf(charSet, testChar) < 0)
			{
				result = 0;
			}
			return result != 0;
		}

		/// <summary>
		/// True only for a non-empty string made entirely of spaces. Unlike isEmptyOrNull, it uses
		/// the untrimmed length, so "   " passes here.
		/// </summary>
		public static bool isANDefaultValue(string testString)
		{
			int result = 1;
			if (testString == null || java.lang.String.instancehelper_length(testString) == 0)
			{
				result = 0;
			}
			else
			{
				for (int i = 0; i < java.lang.String.instancehelper_length(testString); i++)
				{
					if (java.lang.String.instancehelper_charAt(testString, i) != ' ')
					{
						result = 0;
						break;
					}
				}
			}
			return result != 0;
		}

		/// <summary>
		/// True only for a non-blank string made entirely of '0' characters, such as "00000".
		/// </summary>
		public static bool isNDefaultValue(string testString)
		{
			int result = 1;
			if (isEmptyOrNull(testString))
			{
				result = 0;
			}
			else
			{
				for (int i = 0; i < java.lang.String.instancehelper_length(testString); i++)
				{
					if (java.lang.String.instancehelper_charAt(testString, i) != '0')
					{
						result = 0;
						break;
					}
				}
			}
			return result != 0;
		}

		/// <summary>
		/// True only when the first date is strictly after the second; equal days fail. A null
		/// argument stands for today, and a "yyyy0000" value is read as January 1, so "20200000"
		/// against "20191231" becomes 20200101 and returns true. An invalid date clears the result
		/// while the remaining steps still run.
		/// </summary>
		public static bool isDate1LaterDate2(string testDate1, string testDate2)
		{
			int result = 1;
			Calendar date1 = Calendar.getInstance();
			Calendar date2 = Calendar.getInstance();
			Calendar now = Calendar.getInstance();
			if (testDate1 != null)
			{
				// Only eight-character values are rewritten, because substring(4) must equal
				// "0000" exactly.
				if (java.lang.String.instancehelper_length(testDate1) >= 4 && java.lang.String.instancehelper_equals(java.lang.String.instancehelper_substring(testDate1, 4), "0000"))
				{
					testDate1 = new java.lang.StringBuilder(java.lang.String.valueOf(java.lang.String.instancehelper_substring(testDate1, 0, 4))).append("0101").toString();
				}
				if (!isDate(testDate1))
				{
					result = 0;
				}
				else
				{
					date1.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 6, 8)).intValue());
					date1.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 4, 6)).intValue() - 1);
					date1.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 0, 4)).intValue());
				}
			}
			else
			{
				// When both arguments are null, both variables share one Calendar, compare equal,
				// and the result is false.
				date1 = now;
			}
			date1.set(java.util.Calendar.HOUR_OF_DAY, 0);
			date1.set(java.util.Calendar.MINUTE, 0);
			date1.set(java.util.Calendar.SECOND, 0);
			date1.set(java.util.Calendar.MILLISECOND, 0);
			if (testDate2 != null)
			{
				if (java.lang.String.instancehelper_length(testDate2) >= 4 && java.lang.String.instancehelper_equals(java.lang.String.instancehelper_substring(testDate2, 4), "0000"))
				{
					testDate2 = new java.lang.StringBuilder(java.lang.String.valueOf(java.lang.String.instancehelper_substring(testDate2, 0, 4))).append("0101").toString();
				}
				if (!isDate(testDate2))
				{
					result = 0;
				}
				else
				{
					date2.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 6, 8)).intValue());
					date2.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 4, 6)).intValue() - 1);
					date2.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 0, 4)).intValue());
				}
			}
			else
			{
				date2 = now;
			}
			date2.set(java.util.Calendar.HOUR_OF_DAY, 0);
			date2.set(java.util.Calendar.MINUTE, 0);
			date2.set(java.util.Calendar.SECOND, 0);
			date2.set(java.util.Calendar.MILLISECOND, 0);
			if (date1.before(date2) || date1.equals(date2))
			{
				result = 0;
			}
			return result != 0;
		}

		/// <summary>
		/// True when the first date is on or before the last day of the second date's month, moved
		/// by the given number of months. Null arguments stand for today. Unlike isDate1LaterDate2,
		/// there is no "0000" rewrite, so such values fail isDate.
		/// </summary>
		public static bool isDate1NotLaterDate2PlusXMonths(string testDate1, string testDate2, int months)
		{
			int result = 1;
			Calendar date1 = Calendar.getInstance();
			Calendar date2 = Calendar.getInstance();
			Calendar now = Calendar.getInstance();
			if (testDate1 != null)
			{
				if (!isDate(testDate1))
				{
					result = 0;
				}
				else
				{
					date1.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 6, 8)).intValue());
					date1.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 4, 6)).intValue() - 1);
					date1.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate1, 0, 4)).intValue());
				}
			}
			else
			{
				date1 = now;
			}
			date1.set(java.util.Calendar.HOUR_OF_DAY, 0);
			date1.set(java.util.Calendar.MINUTE, 0);
			date1.set(java.util.Calendar.SECOND, 0);
			date1.set(java.util.Calendar.MILLISECOND, 0);
			if (testDate2 != null)
			{
				if (!isDate(testDate2))
				{
					result = 0;
				}
				else
				{
					date2.set(java.util.Calendar.DATE, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 6, 8)).intValue());
					date2.set(java.util.Calendar.MONTH, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 4, 6)).intValue() - 1);
					date2.set(java.util.Calendar.YEAR, java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate2, 0, 4)).intValue());
				}
			}
			else
			{
				date2 = now;
			}
			// The limit moves to the end of its month before adding. For example, "20230115" with
			// months 1 becomes January 31, then February 28, because Calendar.add clamps the day
			// to the shorter month.
			date2.set(java.util.Calendar.DATE, date2.getActualMaximum(java.util.Calendar.DATE));
			date2.add(java.util.Calendar.MONTH, months);
			date2.set(java.util.Calendar.HOUR_OF_DAY, 0);
			date2.set(java.util.Calendar.MINUTE, 0);
			date2.set(java.util.Calendar.SECOND, 0);
			date2.set(java.util.Calendar.MILLISECOND, 0);
			// A first date equal to the limit still passes.
			if (date1.after(date2))
			{
				result = 0;
			}
			return result != 0;
		}

		/// <summary>
		/// Whitespace-only strings count as empty because the length is taken after trim.
		/// </summary>
		public static bool isEmptyOrNull(string testString)
		{
			return testString == null || java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(testString)) == 0;
		}

		/// <summary>
		/// True when the value exactly equals one of the codes below. Short codes are padded with
		/// spaces, so the input must carry the same trailing spaces and case to match.
		/// </summary>
		public static bool hasForeignLDKZ(string testLDKZ)
		{
			int result = 1;
			if (isEmptyOrNull(testLDKZ))
			{
				result = 0;
			}
			else
			{
				string[] countryCodes = new string[]
				{
					"AFG",
					"ET ",
					"AL ",
					"DZ ",
					"AJ ",
					"AS ",
					"AND",
					"AGO",
					"ANG",
					"ANT",
					"AQU",
					"RA ",
					"ARM",
					"ASE",
					"ETH",
					"AUS",
					"BS ",
					"BRN",
					"BD ",
					"BDS",
					"B  ",
					"BH ",
					"DY ",
					"BER",
					"BHT",
					"BOL",
					"BIH",
					"RB ",
					"BR ",
					"BJ ",
					"BRU",
					"BG ",
					"HV ",
					"RU ",
					"RCH",
					"TJ ",
					"COI",
					"CR ",
					"CI ",
					"DK ",
					"D  ",
					"WD ",
					"DOM",
					"DSC",
					"EC ",
					"ES ",
					"ERI",
					"EST",
					"FAL",
					"FR ",
					"FJI",
					"FIN",
					"F  ",
					"FG ",
					"FP ",
					"GAB",
					"WAG",
					"GEO",
					"GH ",
					"GIB",
					"WG ",
					"GR ",
					"GRO",
					"GB ",
					"GUA",
					"GUM",
					"GCA",
					"RG ",
					"GUB",
					"GUY",
					"RH ",
					"HCA",
					"HKG",
					"IND",
					"RI ",
					"MAN",
					"IRQ",
					"IR ",
					"IRL",
					"IS ",
					"IL ",
					"I  ",
					"JA ",
					"J  ",
					"YEM",
					"JOR",
					"YU ",
					"KAI",
					"K  ",
					"CAM",
					"CDN",
					"KAN",
					"CV ",
					"KAS",
					"QAT",
					"EAK",
					"KIS",
					"KIB",
					"CO ",
					"KOM",
					"RCB",
					"ZRE",
					"KOR",
					"ROK",
					"HR ",
					"C  ",
					"KWT",
					"LAO",
					"LS ",
					"LV ",
					"RL ",
					"LB ",
					"LAR",
					"FL ",
					"LT ",
					"L  ",
					"MAC",
					"RM ",
					"MK ",
					"MW ",
					"MAL",
					"BIO",
					"RMM",
					"M  ",
					"MA ",
					"MAR",
					"MAT",
					"RIM",
					"MS ",
					"MAY",
					"MEX",
					"MIK",
					"MD ",
					"MC ",
					"MON",
					"MOT",
					"MOZ",
					"MYA",
					"SWA",
					"NAU",
					"NEP",
					"NKA",
					"NZ ",
					"NIC",
					"NL ",
					"NLA",
					"RN ",
					"WAN",
					"NIU",
					"NMA",
					"N  ",
					"MAO",
					"A  ",
					"PK ",
					"PSE",
					"PAL",
					"PA ",
					"PNG",
					"PY ",
					"PIN",
					"PE ",
					"RP ",
					"PIT",
					"PL ",
					"P  ",
					"PRI",
					"REU",
					"RWA",
					"RO ",
					"RUS",
					"PIE",
					"SOL",
					"Z  ",
					"WS ",
					"RSM",
					"STP",
					"SAU",
					"S  ",
					"CH ",
					"SN ",
					"SY ",
					"WAL",
					"ZW ",
					"SGP",
					"SK ",
					"SLO",
					"SP ",
					"E  ",
					"CL ",
					"HEL",
					"SCN",
					"WL ",
					"WV ",
					"ZA ",
					"SUD",
					"SDN",
					"SSD",
					"SME",
					"SD ",
					"SYR",
					"TAD",
					"TWN",
					"EAT",
					"T  ",
					"TJ",
					"TG ",
					"TOK",
					"TON",
					"TT ",
					"CHD",
					"CZ ",
					"TN ",
					"TR ",
					"TUR",
					"TUC",
					"TUV",
					"EAU",
					"UA ",
					"H  ",
					"ROU",
					"USB",
					"VAN",
					"V  ",
					"YV ",
					"UAE",
					"USA",
					"VN ",
					"BY ",
					"RCA",
					"CY ",
					"OTI",
					"SCG",
					"SRB",
					"MNE",
					"KOS"
				};
				if (!isIn(testLDKZ, countryCodes))
				{
					result = 0;
				}
			}
			return result != 0;
		}

		/// <summary>
		/// Expects ten characters: five digits followed by five spaces, with the digits read as a
		/// number of at least 1000. So "01067     " passes and "00999     " fails.
		/// </summary>
		public static bool hasHomePLZ(string testPLZ)
		{
			int result = 1;
			if (isEmptyOrNull(testPLZ) || java.lang.String.instancehelper_length(testPLZ) != 10)
			{
				result = 0;
			}
			else if (isNumeric(java.lang.String.instancehelper_substring(testPLZ, 0, 5)) && isANDefaultValue(java.lang.String.instancehelper_substring(testPLZ, 5, 10)))
			{
				try
				{
					int postcode = java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testPLZ, 0, 5)).intValue();
					if (postcode < 1000 || postcode > 99999)
					{
						result = 0;
					}
				}
				catch (NumberFormatException)
				{
					result = 0;
				}
			}
			else
			{
				result = 0;
			}
			return result != 0;
		}

		/// <summary>
		/// Every character must pass CharSets.isPLZCharsItl; blank input fails.
		/// </summary>
		public static bool hasPLZCharsItl(string testPLZ)
		{
			int result = 1;
			if (isEmptyOrNull(testPLZ))
			{
				result = 0;
			}
			else
			{
				for (int i = 0; i < java.lang.String.instancehelper_length(testPLZ); i++)
				{
					if (!CharSets.isPLZCharsItl(java.lang.String.instancehelper_charAt(testPLZ, i)))
					{
						result = 0;
						break;
					}
				}
			}
			return result != 0;
		}

		/// <summary>
		/// Every character must appear in the allowed set, which has no space. The loop bound is
		/// the trimmed length but characters are read from the untrimmed string, so trailing
		/// whitespace is never examined while a leading space is read and fails.
		/// </summary>
		public static bool hasValidEmailCharacters(string testString)
		{
			int result = 1;
			if (isEmptyOrNull(testString))
			{
				result = 0;
			}
			else
			{
				string validCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÜabcdefghijklmnopqrstuvwxyzäöü0123456789!\"#$%&'()*+,-./:;<=>?§@^_`";
				for (int i = 0; i < java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(testString)); i++)
				{
					if (java.lang.String.instancehelper_indexOf(validCharacters, java.lang.String.instancehelper_charAt(testString, i)) < 0)
					{
						result = 0;
						break;
					}
				}
			}
			return result != 0;
		}

		public static bool hasCorrectAtChar(string testString)
		{
			int result = 1;
			if (isEmptyOrNull(testString))
			{
				result = 0;
			}
			else
			{
				string normalized = java.lang.String.instancehelper_replace(testString, '§', '@');
				if (java.lang.String.instancehelper_startsWith(normalized, "@") || java.lang.String.instancehelper_endsWith(normalized, "@") || java.lang.String.instancehelper_length(java.lang.String.instancehelper_replaceAll(normalized, "[^@]", "")) != 1)
				{
					result = 0;
				}
			}
			return result != 0;
		}

		/// <summary>
		/// True only for a non-empty string equal to constant; spaces count, so seven spaces match
		/// the seven-space constant used by isCheckDigit.
		/// </summary>
		public static bool isConstantString(string testString, string constant)
		{
			int result = 1;
			if (testString == null || java.lang.String.instancehelper_length(testString) == 0)
			{
				result = 0;
			}
			else if (!java.lang.String.instancehelper_equals(testString, constant))
			{
				result = 0;
			}
			return result != 0;
		}

		/// <summary>
		/// Linear search using equals; a blank value or a null list gives false without searching.
		/// </summary>
		private static bool isIn(string value, params string[] list)
		{
			int result;
			if (isEmptyOrNull(value) || list == null)
			{
				result = 0;
			}
			else
			{
				int found = 0;
				for (int i = 0; i < list.Length; i++)
				{
					string entry = list[i];
					if (java.lang.String.instancehelper_equals(entry, value))
					{
						found = 1;
						break;
					}
				}
				result = found;
			}
			return result != 0;
		}

		/// <summary>
		/// The private constructor stops other classes from creating instances, so members are
		/// reached statically.
		/// </summary>
		private CheckMethods()
		{
		}

        /// <summary>
        /// Accepts only years before STICHJAHR. If characters 4 to 8 are "0000", the value passes
        /// without further checks; otherwise the whole string must be a strict yyyyMMdd date. So
        /// "19870000" passes, while "19870231" and "20090101" fail.
        /// </summary>
        public static bool isDate0000(string testDate)
        {
            int result = 1;
            if (isEmptyOrNull(testDate) || java.lang.String.instancehelper_length(testDate) < 8 || !isNumeric(java.lang.String.instancehelper_substring(testDate, 0, 4)))
            {
                result = 0;
            }
            else if (java.lang.Integer.valueOf(java.lang.String.instancehelper_substring(testDate, 0, 4)).intValue() >= STICHJAHR)
            {
                result = 0;
            }
            else if (!java.lang.String.instancehelper_equals(java.lang.String.instancehelper_substring(testDate, 4, 8), "0000"))
            {
                SimpleDateFormat simpleDateFormat = new SimpleDateFormat("yyyyMMdd");
                simpleDateFormat.setLenient(false);
                try
                {
                    java.util.Date date = simpleDateFormat.parse(testDate);
                    if (!java.lang.String.instancehelper_equals(simpleDateFormat.format(date), testDate))
                    {
                        result = 0;
                    }
                }
                catch (ParseException)
                {
                    result = 0;
                }
            }
            return result != 0;
        }

        /// <summary>
        /// Kind selectors for p in isCheckDigit. Kind 1 requires prefix 106 to 108, kinds 2 and 3
        /// share the other prefix rule, and only kind 2 allows the "A" form.
        /// </summary>
        public const int ZAHLSTELLENNUMMER = 1;
        public const int BETRIEBSNUMMER = 2;
        public const int BETRIEBSNUMMER0 = 3;
        /// <summary>
        /// Exclusive upper bound on the year accepted by isDate0000.
        /// </summary>
        public const int STICHJAHR = 2009;
	}
}
