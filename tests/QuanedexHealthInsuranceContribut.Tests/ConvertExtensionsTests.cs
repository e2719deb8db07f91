/*
 * Pins the contribution-rate import's text helpers. Decimals and doubles are read with a comma as
 * the decimal mark and a dot as the group mark. Blank text is handled differently per target type,
 * booleans come from integer codes, and dates are ISO with an optional time. Boundary dates become
 * null, and two sequences are merge-joined by key selectors. Each test calls the extension methods
 * directly on literals, so no state or call order is shared between them.
 */
using System;
using System.Linq;
using Quanedex.HealthInsurance.ContributionRateImport.V5_1;
using Xunit;

public class ConvertExtensionsTests
{
    [Theory]
    [InlineData("14,6", 14.6)]
    [InlineData("14.6", 146.0)]
    [InlineData("1.234,5", 1234.5)]
    [InlineData("", null)]
    [InlineData(null, null)]
    public void GermanDecimals(string text, double? expected)
    {
        // InlineData cannot hold decimal constants, so the double expectation is cast to decimal?
        // here, and null stays null.
        Assert.Equal(expected.HasValue ? (decimal?)expected.Value : null, text.GetDecimal());
        Assert.Equal(expected, text.GetDouble());
    }

    [Fact]
    public void WhitespaceIsNullOnlyForDoublesAndDates()
    {
        Assert.Null(" ".GetDouble());
        Assert.Null(" ".GetDateTime());
        // Only doubles and dates treat a blank string as missing; decimal and Int32 parsing throw
        // FormatException on the same input.
        Assert.Throws<FormatException>(() => " ".GetDecimal());
        Assert.Throws<FormatException>(() => " ".GetInt32());
    }

    [Theory]
    [InlineData("1", 1, true)]
    [InlineData("2", 1, false)]
    [InlineData("2", 2, true)]
    public void BooleanFromNumber(string text, int trueValue, bool expected)
    {
        // The text counts as true only when its number equals trueValue, so "2" is false against 1
        // but true against 2.
        Assert.Equal(expected, text.GetBooleanInt32(trueValue));
    }

    [Theory]
    [InlineData("2024-03-01", null, "2024-03-01T00:00:00")]
    [InlineData("2024-03-01", "13:05:00", "2024-03-01T13:05:00")]
    public void IsoDatesWithOptionalTime(string date, string time, string expected)
    {
        Assert.Equal(DateTime.Parse(expected), date.GetDateTime(time));
    }

    [Fact]
    public void OtherDateFormatIsRefused()
    {
        // Only the ISO layout is accepted; a dotted day-month-year string throws instead of being
        // guessed.
        Assert.Throws<FormatException>(() => "01.03.2024".GetDateTime());
    }

    [Theory]
    [InlineData("1899-12-30", true)]
    [InlineData("1900-01-01", true)]
    [InlineData("2999-01-01", true)]
    [InlineData("2999-12-31", true)]
    [InlineData("2024-03-01", false)]
    public void SentinelDatesBecomeNull(string date, bool isNull)
    {
        var dt = DateTime.Parse(date);
        // The four boundary rows come back as null, an ordinary date passes through unchanged, and
        // a null input stays null.
        Assert.Equal(isNull ? (DateTime?)null : dt, dt.ToNullableDateTime());
        Assert.Null(((DateTime?)null).ToNullableDateTime());
    }

    [Theory]
    [InlineData(false, "1:-,1:2,3:3")]
    [InlineData(true, "1:-,1:2,3:3,4:-")]
    public void MergeJoinCarriesLastElement(bool reset, string expected)
    {
        // In the reset case the first sequence gets a trailing 4 that the second lacks; the result
        // shows it paired with 0, which the selector prints as "-".
        var first = reset ? new[] { 3, 1, 4 } : new[] { 3, 1 };
        var merged = first.Merge(new[] { 3, 2 }, x => x, x => x, (a, b) => a + ":" + (b == 0 ? "-" : b.ToString()), reset);
        Assert.Equal(expected, string.Join(",", merged));
    }

    [Fact]
    public void MergeJoinFollowsTheGivenComparer()
    {
        var descending = System.Collections.Generic.Comparer<int>.Create((a, b) => b.CompareTo(a));
        // Under the descending comparer the 2s meet first; the expected "1:2" shows that 1 is then
        // paired with the 2 still held from the second sequence.
        var merged = new[] { 1, 2 }.Merge(new[] { 2 }, x => x, x => x, descending, (a, b) => a + ":" + b);
        Assert.Equal("2:2,1:2", string.Join(",", merged));
    }
}
