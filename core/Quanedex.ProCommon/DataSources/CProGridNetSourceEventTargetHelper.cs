namespace Quanedex.ProCommon.DataSources
{
  /// <summary>Receiver of a grid source's events on the native side; the native source holds it by a handle.</summary>
  public class CProGridNetSourceEventTargetHelper
  {
  }
}
