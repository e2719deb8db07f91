using System.Collections.Generic;
using Quanedex.Entities;

namespace Eve.Uebertragung
{
  /// <summary>A transport to a report server: sends sendings, asks for their processing results and acknowledges them.</summary>
  public interface ITransferMethodHandler
  {
    string KommunikationsserverBetriebsnummer { get; }

    ITransferMethodHandlerCapabilities Capabilities { get; }

    void Send(IEnumerable<EveDatenSendung> transmissions);

    IReadOnlyCollection<EveServerFeedback> QueryProcessingResult(IReadOnlyCollection<EveDatenSendung> transmissions);

    void AcknowledgeProcessingResult(IReadOnlyCollection<EveServerFeedback> ackRequests);
  }

  /// <summary>What a transport can do.</summary>
  public interface ITransferMethodHandlerCapabilities
  {
  }
}
