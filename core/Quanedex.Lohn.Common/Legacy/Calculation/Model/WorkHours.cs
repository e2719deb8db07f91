using System;

namespace Quanedex.Lohn.Common.Legacy.Calculation.Model
{
  /// <summary>
  /// The hours an employee works on each day of the week; a day with no hours is no working day.
  /// </summary>
  public class WorkHours
  {
    public double Monday { get; set; }

    public double Tuesday { get; set; }

    public double Wednesday { get; set; }

    public double Thursday { get; set; }

    public double Friday { get; set; }

    public double Saturday { get; set; }

    public double Sunday { get; set; }

    internal double this[DayOfWeek day]
    {
      get
      {
        switch (day)
        {
          case DayOfWeek.Monday: return Monday;
          case DayOfWeek.Tuesday: return Tuesday;
          case DayOfWeek.Wednesday: return Wednesday;
          case DayOfWeek.Thursday: return Thursday;
          case DayOfWeek.Friday: return Friday;
          case DayOfWeek.Saturday: return Saturday;
          default: return Sunday;
        }
      }
    }
  }
}
