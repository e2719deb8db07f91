using Eve;

namespace QUANEDEX.Olump
{
  /// <summary>The module's access to the program's services: Eve, the transfer library.</summary>
  internal static class App
  {
    public static EveMain Eve => EveMain.StaticInstance;
  }
}
