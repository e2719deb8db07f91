namespace Quanedex.Common
{
  /// <summary>
  /// The program's configuration shared by its screens and modules.
  /// </summary>
  public static partial class DConfiguration
  {
    /// <summary>
    /// The employee selected in the office screens, so that other screens show the same one.
    /// </summary>
    public static int OfficeSelectedEmployee { get; set; }
  }
}
