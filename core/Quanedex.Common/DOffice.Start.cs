using System.Drawing.Printing;

namespace Quanedex.Common
{
  public static partial class DOffice
  {
    /// <summary>The product's name, as dialogs show it.</summary>
    public static string Product => "QUANEDEX Office";

    /// <summary>The company (Firma) the program works on.</summary>
    public static int CompanyId { get; set; }

    /// <summary>The printer that the program prints on; null for the system's default.</summary>
    public static PrinterSettings ActivePrinter { get; private set; }

    public static void SetActivePrinter(PrinterSettings printerSettings)
    {
      ActivePrinter = printerSettings;
    }
  }
}
