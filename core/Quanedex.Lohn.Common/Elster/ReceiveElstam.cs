using System;
using System.Collections.Generic;
using System.Linq;
using Quanedex.Global.TaskScheduler;

namespace Quanedex.Lohn.Elster.BackgroundTasks
{
  /// <summary>
  /// Fetches the employees' ELStAM (wage-tax features) of the companies in "CompanyIds" from ELSTER ("IsTest": as test
  /// data), in the background once the database is initialised.
  /// </summary>
  public class ReceiveElstam : BackgroundTask
  {
    public ReceiveElstam()
      : base("ELStAM-Abruf")
    {
    }

    public static string DependsOn => "DB.INIT";

    /// <summary>One task per set of companies.</summary>
    public static string GetTaskId(IEnumerable<int> companyIds) => "LOHN.ELSTER.ELSTAM." + string.Join(".", companyIds.OrderBy(x => x));

    /// <summary>The transfer goes through ERiC, which here is a stand-in that sends nothing: the task fails.</summary>
    public override void Execute()
    {
      throw new NotSupportedException(string.Format("ELStAM-Abruf für die Firmen {0}: ERiC überträgt hier nichts.", string.Join(", ", (List<int>)Data.Get("CompanyIds"))));
    }
  }
}
