namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>
  /// The employee data of the old payroll screens.
  /// </summary>
  public partial class Persondaten
  {
    /// <summary>A key of a key list (as a combo box shows it).</summary>
    public class SchluesselBezeichnung
    {
      public int Schluessel { get; set; }

      public string Bezeichnung { get; set; }
    }
  }
}
