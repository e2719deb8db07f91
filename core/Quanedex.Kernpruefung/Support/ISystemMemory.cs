namespace Quanedex.Kernpruefung.Support
{
  /// <summary>
  /// The system's memory as the host program measures it, for the autokill mode LowMemory.
  /// </summary>
  public interface ISystemMemory
  {
    ulong AvailablePhysicalMemory { get; }
  }
}
