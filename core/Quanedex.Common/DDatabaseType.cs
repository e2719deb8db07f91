namespace Quanedex.Common
{
  /// <summary>
  /// Kind of database: Local is a Firebird database opened through the embedded client, Firebird a
  /// Firebird server, Paradox the old table files.
  /// </summary>
  public enum DDatabaseType
  {
    Unspecified,
    Local,
    Firebird,
    Paradox,
  }
}
