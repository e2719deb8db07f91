/*
 * Turns text values into nullable numbers, booleans and dates, parsing under the German culture.
 * Each string converter returns null for missing input and lets the Convert or ParseExact
 * exception escape for text that does not parse. Merge joins two keyed sequences into one
 * key-ordered stream by sorting both and walking them side by side, carrying the last item of each
 * forward. ToNullableDateTime maps placeholder dates back to null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Quanedex.Common.Constants.Legacy;

namespace Quanedex.HealthInsurance.ContributionRateImport.V5_1
{
    static class ConvertExtensions
    {
        /// <summary>
        /// Shared by every parser here; with de-DE the comma is the decimal separator, so "14,6"
        /// converts to 14.6.
        /// </summary>
        public static readonly CultureInfo CultureDE = new CultureInfo("de-DE");

        public static decimal? GetDecimal(this string s)
        {
            // Only null and "" give null; a blank string such as " " reaches Convert.ToDecimal and
            // throws, unlike GetDouble and GetDateTime, which treat whitespace as missing.
            if (string.IsNullOrEmpty(s))
                return null;

            return Convert.ToDecimal(s, CultureDE);
        }

        public static int? GetInt32(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return null;

            return Convert.ToInt32(s, CultureDE);
        }

        public static bool? GetBooleanInt32(this string s, int trueValue = 1)
        {
            if (string.IsNullOrEmpty(s))
                return null;

            // Any integer other than trueValue is false: with the default, "1" gives true while
            // "0" and "2" give false.
            return Convert.ToInt32(s, CultureDE) == trueValue;
        }

        public static DateTime? GetDateTime(this string date, string time = null)
        {
            if (string.IsNullOrWhiteSpace(date))
                return null;

            // The date must match yyyy-MM-dd exactly and yields midnight; a non-blank time must
            // match hh:mm:ss and is added as an offset, so "13:45:00" moves the result to 13:45.
            var result = DateTime.ParseExact(date, "yyyy-MM-dd", CultureDE);
            if (!string.IsNullOrWhiteSpace(time))
                result += TimeSpan.ParseExact(time, "hh\\:mm\\:ss", CultureDE);

            return result;
        }

        public static double? GetDouble(this decimal? v)
        {
            if (!v.HasValue)
                return null;

            return Convert.ToDouble(v.Value);
        }

        public static double? GetDouble(this string s)
        {
            if (string.IsNullOrWhiteSpace(s))
                return null;

            return Convert.ToDouble(s, CultureDE);
        }

        public static IEnumerable<TResult> Merge<T1, T2, TCompare, TResult>(this IEnumerable<T1> first,
                                                                            IEnumerable<T2> second,
                                                                            Func<T1, TCompare> firstIdFn,
                                                                            Func<T2, TCompare> secondIdFn,
                                                                            Func<T1, T2, TResult> convertFn,
                                                                            bool resetSecondIfNewFirst = false)
        {
            return Merge(first, second, firstIdFn, secondIdFn, Comparer<TCompare>.Default, convertFn, resetSecondIfNewFirst);
        }

        public static IEnumerable<TResult> Merge<T1, T2, TCompare, TResult>(this IEnumerable<T1> first,
                                                                 IEnumerable<T2> second,
                                                                 Func<T1, TCompare> firstIdFn,
                                                                 Func<T2, TCompare> secondIdFn,
                                                                 IComparer<TCompare> comparer,
                                                                 Func<T1, T2, TResult> convertFn,
                                                                 bool resetSecondIfNewFirst = false)
        {
            // Each slot holds the last item taken from its side and is passed again while only the
            // other side advances; until a side yields anything its slot is default.
            var n1 = default(T1);
            var n2 = default(T2);

            // Both inputs are sorted with the given comparer and enumerated lazily; nothing
            // runs until the result is enumerated.
            using (var e1 = first.OrderBy(firstIdFn, comparer).GetEnumerator())
            using (var e2 = second.OrderBy(secondIdFn, comparer).GetEnumerator())
            {
                var eof1 = !e1.MoveNext();
                var eof2 = !e2.MoveNext();

                while (!eof1 || !eof2)
                {
                    if (!eof1 && !eof2)
                    {
                        // With first keys 1,3 and second keys 2,3 the result is (f1, default),
                        // (f1, s2), (f3, s3): a smaller key emits that item with the other side's
                        // last item, and equal keys emit and consume both.
                        var cmp = comparer.Compare(firstIdFn(e1.Current), secondIdFn(e2.Current));
                        if (cmp < 0)
                        {
                            // first is before second
                            n1 = e1.Current;
                            // With the reset flag, a first item without an equal second key is
                            // paired with default; a second-only item always keeps the previous
                            // first item.
                            if (resetSecondIfNewFirst)
                                n2 = default(T2);
                            yield return convertFn(n1, n2);
                            eof1 = !e1.MoveNext();
                        }
                        else if (cmp == 0)
                        {
                            n1 = e1.Current;
                            n2 = e2.Current;
                            yield return convertFn(n1, n2);
                            eof1 = !e1.MoveNext();
                            // Duplicate keys pair one to one: first keys 3,3 against one second 3
                            // give (f3, s3), then (f3', s3), or (f3', default) with the reset
                            // flag.
                            eof2 = !e2.MoveNext();
                        }
                        else
                        {
                            n2 = e2.Current;
                            yield return convertFn(n1, n2);
                            eof2 = !e2.MoveNext();
                        }
                    }
                    else if (!eof1)
                    {
                        n1 = e1.Current;
                        if (resetSecondIfNewFirst)
                            n2 = default(T2);
                        yield return convertFn(n1, n2);
                        eof1 = !e1.MoveNext();
                    }
                    else
                    {
                        n2 = e2.Current;
                        yield return convertFn(n1, n2);
                        eof2 = !e2.MoveNext();
                    }
                }
            }
        }

        public static DateTime? ToNullableDateTime(this DateTime? dt)
        {
            if (!dt.HasValue)
                return null;

            // Calls the DateTime overload below, not itself.
            return dt.Value.ToNullableDateTime();
        }

        public static DateTime? ToNullableDateTime(this DateTime dt)
        {
            // Exact matches against both constants, 2999-01-01 and 1900-01-01 become null; the
            // time is compared too, so 1900-01-01 00:00:01 is returned unchanged.
            var nullDateTime = DateTimeConstants.Null;
            var zeroDateTime = new DateTime(1900, 1, 1);
            var endDateTime = DateTimeConstants.End;
            var endDate = new DateTime(2999, 1, 1);

            if (nullDateTime.HasValue && dt == nullDateTime.Value ||
                dt == endDate || dt == endDateTime || dt == zeroDateTime)
            {
                return null;
            }

            return dt;
        }
    }
}
