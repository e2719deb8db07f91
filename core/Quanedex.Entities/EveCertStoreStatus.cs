namespace Quanedex.Entities
{
  /// <summary>
  /// The status of a certificate entry: an open request, a completed (active) certificate, a rejected or retired one.
  /// A completed entry is the active one: the same value under both names.
  /// </summary>
  public enum EveCertStoreStatus
  {
    Antrag = 0,
    Abgeschlossen = 1,
    Aktiv = Abgeschlossen,
    Zurückgewiesen = 2,
  }
}
