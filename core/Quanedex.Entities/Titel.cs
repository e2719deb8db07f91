namespace Quanedex.Entities
{
  /// <summary>An entry of the Titel list of the name fields (only the type is called).</summary>
  public class Titel
  {
  }
}
