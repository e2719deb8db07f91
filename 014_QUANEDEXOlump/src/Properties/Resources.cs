namespace QUANEDEX.Olump.Properties
{
  /// <summary>The module's texts.</summary>
  internal static class Resources
  {
    /// <summary>Title of the module's message boxes.</summary>
    internal static string AppTitle => "QUANEDEX Olümp";
  }
}
