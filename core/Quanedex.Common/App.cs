namespace Quanedex.Common
{
  /// <summary>
  /// A module application that the start program holds (through a handle in its native half) while it runs.
  /// </summary>
  public partial class App
  {
  }
}
