namespace Quanedex.Entities
{
  /// <summary>Where a sending stands: built, its header sent (answer pending), answered without fault, failed.</summary>
  public enum EveVersandStatus
  {
    Neu = 0,
    Header = 1,
    ERaus = 2,
    Fehler = 3,
  }
}
