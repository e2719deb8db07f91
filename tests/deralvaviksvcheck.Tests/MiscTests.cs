/*
 * Exercises the helper routines in Misc that the record checks build on: date parsing, month-end
 * arithmetic, case-insensitive comparison in the two character sets, surname rules and
 * insurance-number checking. Charset 1 is fed Latin-1 bytes and charset 2 code page 850 bytes,
 * which need CodePagesEncodingProvider. One test also shows that a record check stops collecting
 * after nine errors.
 */
using System.Text;
using de.ralvavik.svcheck;
using Xunit;
using static deralvaviksvcheck.Tests.Rec;

namespace deralvaviksvcheck.Tests
{
	/// <summary>The date, character and check-digit rules the record checks rest on.</summary>
	public class MiscTests
	{
		[Fact]
		public void Ninth_error_stops_the_check()
		{
			// A DSKO of tag plus 411 blanks, 415 bytes, has more than nine faulty fields, so both
			// the count and the text array must stop at nine.
			byte[] dsko = R("DSKO", B(411));
			Misc.Return_pfd_svchk_ds_ncsz r = TorritorCheck.pfd_svchk_torritor_dsko(1, 0, dsko, 75, TorritorTests.Vosz, Date);
			Assert.Equal(9, r.m_iErrorCount);
			Assert.Equal(9, r.m_strarrayDbfe.Length);
		}

		[Theory]
		[InlineData("20240229", 20240229)]
		[InlineData("20230229", -1)]
		[InlineData("00000000", 0)]
		[InlineData("2024O101", -1)]
		public void Date_fields_read_as_date_zero_or_invalid(string field, int expected)
		{
			// The result is the date as yyyymmdd, 0 for an all-zero field, and -1 for an
			// impossible day such as 29 February 2023 or a letter O in place of a digit.
			Assert.Equal(expected, Misc.pfd_svchk_get_date2(R(field), 0, 1));
		}

		[Theory]
		[InlineData(1, 20240115, 20240229)]
		[InlineData(3, 20241115, 20250228)]
		[InlineData(65, 20240215, 19590228)]
		public void Month_end_limits(int kind, int date, int expected)
		{
			// Results land on a month's last day: 20240115 plus one month gives 20240229, plus
			// three from 20241115 gives 20250228, and 65 years back from 20240215 gives 19590228.
			int result = kind == 1 ? Misc.pfd_svchk_add_1month_to_end(date) : kind == 3 ? Misc.pfd_svchk_add_3months_to_end(date) : Misc.pfd_svchk_sub_65yearsToEndOfMonth(date);
			Assert.Equal(expected, result);
		}

		[Theory]
		[InlineData(1, "\u00c4rger", "\u00e4RGER")]
		[InlineData(2, "\u00c4rger", "\u00e4RGER")]
		public void Compare_ignores_case_in_both_charsets(int charset, string first, string second)
		{
			Encoding encoding = charset == 1 ? Encoding.Latin1 : CodePagesEncodingProvider.Instance.GetEncoding(850);
			Assert.Equal(0, Misc.pfd_svchk_cmp_nocase(encoding.GetBytes(first), 0, encoding.GetBytes(second), 0, 5, charset));
			Assert.NotEqual(0, Misc.pfd_svchk_cmp_nocase(encoding.GetBytes(first), 0, encoding.GetBytes("Arger"), 0, 5, charset));
		}

		[Theory]
		[InlineData("Mustermann-Meier", 1, 0)]
		[InlineData("M\u00fcller", 1, 0)]
		[InlineData("M\u00fcller", 2, 0)]
		[InlineData("Meier--Schulz", 1, -2)]
		[InlineData("Meier - Schulz", 1, -4)]
		[InlineData("Meier!", 1, -5)]
		public void Surname_rules(string name, int charset, int expected)
		{
			Encoding encoding = charset == 1 ? Encoding.Latin1 : CodePagesEncodingProvider.Instance.GetEncoding(850);
			// 0 accepts the name; doubled hyphens give -2, blanks around a hyphen -4, and a "!"
			// -5, in both charsets.
			Assert.Equal(expected, Misc.CheckNameField(encoding.GetBytes(F(name, 30)), 0, 30, charset, 20240315, 0));
		}

		[Theory]
		[InlineData("12150380A128", 0, 19800315)]
		[InlineData("12650380A129", 0, 19800315)]
		[InlineData("12150380A127", -4, 19800315)]
		[InlineData("05150380A128", -2, 0)]
		[InlineData("12150380a128", -1, 0)]
		public void Insurance_number_area_birth_date_and_check_digit(string vsnr, int expected, int birth)
		{
			// A day field of 65 (the 15th plus 50) still yields birth date 19800315; a wrong check
			// digit gives -4, area 05 gives -2 and a lower-case letter -1, the last two with no
			// birth date.
			Misc.Return_pfd_svchk_svnr r = Misc.pfd_svchk_svnr(R(vsnr), 0, 0, 20240315);
			Assert.Equal(expected, r.m_iReturn);
			Assert.Equal(birth, r.m_iGebDat);
		}
	}
}
