namespace Quanedex.Entities
{
  /// <summary>An entry of the Vorsatzwort list of the name fields (only the type is called).</summary>
  public class Vorsatzwort
  {
  }
}
