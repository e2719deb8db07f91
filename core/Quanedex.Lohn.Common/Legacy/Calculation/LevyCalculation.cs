using System;
using Quanedex.Lohn.Common.Legacy.Calculation.Model;

namespace Quanedex.Lohn.Common.Legacy.Calculation
{
  /// <summary>
  /// The amounts of a U1 refund claim (continued salary during sickness) for an employee of a given contribution group
  /// in the month the claim starts: the continued salary of a fixed wage, capped at the contribution ceiling, and the
  /// employer's contribution shares on it.
  /// </summary>
  public class LevyCalculation
  {
    /// <summary>Amounts closer than half a cent count as equal.</summary>
    public const double FNull = 0.005;

    // yearly contribution ceilings in euros from 2015 on: pension insurance west and east
    static readonly int[] RvBbgWest = { 72600, 74400, 76200, 78000, 80400, 82800, 85200, 84600, 87600, 90600, 96600 };
    static readonly int[] RvBbgEast = { 62400, 64800, 68400, 69600, 73800, 77400, 80400, 81000, 85200, 89400, 96600 };
    const int FirstYear = 2015;

    // the employer's shares in percent from 2015 on: health (half the general rate, from 2019 on also half the average
    // additional rate), pension, unemployment and care insurance
    static readonly double[] KvAg = { 7.3, 7.3, 7.3, 7.3, 7.75, 7.85, 7.95, 7.95, 8.1, 8.15, 8.55 };
    static readonly double[] RvAg = { 9.35, 9.35, 9.35, 9.3, 9.3, 9.3, 9.3, 9.3, 9.3, 9.3, 9.3 };
    static readonly double[] AvAg = { 1.5, 1.5, 1.5, 1.5, 1.25, 1.2, 1.2, 1.2, 1.3, 1.3, 1.3 };
    static readonly double[] PvAg = { 1.175, 1.175, 1.275, 1.275, 1.525, 1.525, 1.525, 1.525, 1.7, 1.7, 1.8 };

    readonly int _level;
    readonly int _year;

    /// <param name="level">the employee's contribution group key (health, pension, unemployment, care insurance: 1111)</param>
    /// <param name="year">year and month in which the claim starts</param>
    public LevyCalculation(int level, int year, int month)
    {
      _level = level;
      _year = year;
    }

    /// <summary>
    /// Continued salary of a monthly fixed wage by working days: for each month of the period, the wage times the
    /// share of the month's working days (days of the week with hours) that fall into the period.
    /// </summary>
    public double FortgezGehaltU1FestlohnAT(DateTime start, DateTime end, double factor, double salary, int firstDayWorked, WorkHours workHours)
    {
      return PerMonth(start, end, factor, salary, firstDayWorked, (from, to, monthDays) =>
      {
        int days = 0, all = 0;
        for (int day = 1; day <= monthDays; day++)
        {
          var date = new DateTime(from.Year, from.Month, day);
          if (workHours[date.DayOfWeek] > 0)
          {
            all++;
            if (date >= from && date <= to)
            {
              days++;
            }
          }
        }
        return all == 0 ? 0 : (double)days / all;
      });
    }

    /// <summary>
    /// Continued salary of a monthly fixed wage by calendar days, each month counted as 30 days: a whole month is 30
    /// days, part of a month its calendar days, at most 30.
    /// </summary>
    public double FortgezGehaltU1FestlohnKT30(DateTime start, DateTime end, double factor, double salary, int firstDayWorked)
    {
      return PerMonth(start, end, factor, salary, firstDayWorked, (from, to, monthDays) =>
      {
        int days = (to - from).Days + 1;
        return (days == monthDays ? 30 : Math.Min(days, 30)) / 30.0;
      });
    }

    /// <summary>
    /// Continued salary of a monthly fixed wage by the true calendar days of each month.
    /// </summary>
    public double FortgezGehaltU1FestlohnKTWahr(DateTime start, DateTime end, double factor, double salary, int firstDayWorked)
    {
      return PerMonth(start, end, factor, salary, firstDayWorked, (from, to, monthDays) => ((to - from).Days + 1) / (double)monthDays);
    }

    /// <summary>
    /// The amount, at most the monthly pension insurance ceiling of the date's year (east or west).
    /// </summary>
    public double CalculateKappungBBG(DateTime date, double amount, bool east)
    {
      double ceiling = ForYear(east ? RvBbgEast : RvBbgWest, date.Year) / 12.0;
      return Math.Min(amount, ceiling);
    }

    /// <summary>
    /// Whether the employee has other employments in the month, and their salary. The other employments are entered in
    /// the multi-employment wizard, whose native half keeps them; none reaches this library.
    /// </summary>
    public bool CheckConcurrentEmployment(DateTime date, out double otherSalary)
    {
      otherSalary = 0;
      return false;
    }

    /// <summary>
    /// The employer's contribution shares on the continued salary, rounded to cents: for each branch that the
    /// contribution group has (digit not 0), the employer's rate of the claim's year.
    /// </summary>
    public double CalculateInitialContribution(double salary, int healthInsuranceNumber)
    {
      double rate = 0;
      if (_level / 1000 % 10 != 0)
      {
        rate += ForYear(KvAg, _year);
      }
      if (_level / 100 % 10 != 0)
      {
        rate += ForYear(RvAg, _year);
      }
      if (_level / 10 % 10 != 0)
      {
        rate += ForYear(AvAg, _year);
      }
      if (_level % 10 != 0)
      {
        rate += ForYear(PvAg, _year);
      }
      return Math.Round(salary * rate / 100, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>The value of the year; years before or after the table take its first or last.</summary>
    static T ForYear<T>(T[] values, int year)
    {
      return values[Math.Max(0, Math.Min(values.Length - 1, year - FirstYear))];
    }

    /// <summary>
    /// Sums the wage times factor times each month's share of the period, rounded to cents. Where the first day of
    /// sickness was worked, it is paid as wage and the period starts a day later.
    /// </summary>
    static double PerMonth(DateTime start, DateTime end, double factor, double salary, int firstDayWorked, Func<DateTime, DateTime, int, double> share)
    {
      if (firstDayWorked != 0)
      {
        start = start.AddDays(1);
      }
      double sum = 0;
      for (var from = start.Date; from <= end.Date; from = new DateTime(from.Year, from.Month, 1).AddMonths(1))
      {
        int monthDays = DateTime.DaysInMonth(from.Year, from.Month);
        var monthEnd = new DateTime(from.Year, from.Month, monthDays);
        var to = end.Date < monthEnd ? end.Date : monthEnd;
        sum += salary * factor * share(from, to, monthDays);
      }
      return Math.Round(sum, 2, MidpointRounding.AwayFromZero);
    }
  }
}
