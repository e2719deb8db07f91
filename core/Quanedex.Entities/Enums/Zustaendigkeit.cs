namespace Quanedex.Entities.Enums
{
  /// <summary>Who an A1 certificate's application goes to: the health insurer, a private insurer's pension insurance, or a professional pension fund.</summary>
  public enum Zustaendigkeit
  {
    GKV,
    PKV,
    RV,
    // the names the multi-state dialog gives them
    Krankenkasse = GKV,
    Rentenversicherung = PKV,
    Versorgungswerk = RV,
  }
}
