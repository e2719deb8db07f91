using Quanedex.Oluemp.Dialogs;

namespace Eve
{
  /// <summary>What the program sets up once the library starts (EveInit of the start program).</summary>
  public partial class EveMain
  {
    /// <summary>The smart card that signs the reports, with the program's dialog for its PIN.</summary>
    public SmartCardCredentials Credentials { get; set; }

    /// <summary>
    /// Loads the import files that the library reads at its start; none ship with this tree, so there is nothing to load.
    /// </summary>
    public void LoadImportDateien()
    {
    }
  }
}
