// Stand-in for the product's report printing (a report designer and renderer, not in the tree): no print dialog or
// printer is shown here, so the dialog answers as cancelled and nothing is printed.
using System;

namespace Quanedex.ProCommon
{
  /// <summary>Data that a report asks for while it is shown or printed.</summary>
  public class CProReportEventArgs : EventArgs
  {
  }

  /// <summary>A report of a company by its number, over the records of a native list.</summary>
  public class CProReportManaged
  {
    public CProReportManaged(int firmaId, int reportId, int listData)
    {
      FirmaId = firmaId;
      ReportId = reportId;
      ListData = listData;
    }

    public int FirmaId { get; private set; }

    public int ReportId { get; private set; }

    public int ListData { get; private set; }

    public event EventHandler<CProReportEventArgs> LoadReportData;

    /// <summary>The print dialog, owned by the given window: none can be shown here, as if the user cancelled.</summary>
    public bool ShowDialog(IntPtr owner) => false;

    public void Print()
    {
    }
  }
}
