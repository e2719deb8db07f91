namespace Quanedex.Entities
{
  /// <summary>
  /// The status of a certificate entry: a completed (active) certificate, an open request, a rejected or retired one.
  /// A completed entry is the active one: the same value under both names. An open request ranks above a completed
  /// entry, as the configuration page's latest entry (ordered by status, descending) takes it.
  /// </summary>
  public enum EveCertStoreStatus
  {
    Abgeschlossen = 0,
    Aktiv = Abgeschlossen,
    Antrag = 1,
    Zurückgewiesen = 2,
  }
}
