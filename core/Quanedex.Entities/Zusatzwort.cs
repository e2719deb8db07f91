namespace Quanedex.Entities
{
  /// <summary>An entry of the Zusatzwort list of the name fields (only the type is called).</summary>
  public class Zusatzwort
  {
  }
}
