namespace Quanedex.Common
{
  public static partial class DConfiguration
  {
    /// <summary>
    /// The product identifier (7 characters) that the program's DEUEV records carry (DSME). The program's own is not in
    /// the tree; without it the core check refuses each record (DBFEDSME635).
    /// </summary>
    public static string SysProduktIdentifier
    {
      get { return GetSetting("SysProduktIdentifier"); }
      set { SetSetting("SysProduktIdentifier", value); }
    }
  }
}
