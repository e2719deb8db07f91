using System.Collections.Generic;
using ExtraStandard;

namespace Quanedex.Oluemp.KomServer
{
  /// <summary>A package of an eXTra answer: its ids, receiver, report flags and data.</summary>
  public interface IExtraPackage
  {
    string ResponseId { get; }
    string OriginalRequestId { get; }
    string ReceiverId { get; }
    IReadOnlyList<ExtraFlag> Flags { get; }
    byte[] ResponseData { get; }
  }
}
