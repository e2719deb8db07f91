namespace Quanedex.Kernpruefung.Support
{
  /// <summary>
  /// When the session ends its checker host: never (it runs as long as the session), after each check (the next
  /// check starts it anew), or after a check when the system's free memory is low.
  /// </summary>
  public enum HostAutokillMode
  {
    Never = 0,
    AfterEachCheck = 1,
    LowMemory = 2,
  }
}
