namespace Quanedex.Entities.Enums
{
  /// <summary>What the receiver answered to a report: nothing yet, accepted, rejected.</summary>
  public enum DeuevMessageStatus
  {
    Offen = 0,
    Ok = 1,
    Error = 2,
  }
}
