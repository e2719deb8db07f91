using System.Drawing.Printing;

namespace Quanedex.Common
{
  public static partial class DOffice
  {
    /// <summary>The printer that the program prints on; null for the system's default.</summary>
    public static PrinterSettings ActivePrinter { get; private set; }

    public static void SetActivePrinter(PrinterSettings printerSettings)
    {
      ActivePrinter = printerSettings;
    }
  }
}
