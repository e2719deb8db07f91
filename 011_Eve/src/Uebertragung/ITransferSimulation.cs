using System;

namespace Eve.Uebertragung
{
  /// <summary>Answers requests in place of the server while it is active.</summary>
  public interface ITransferSimulation
  {
    bool IsSimulationActive { get; }

    byte[] SimulateTransfer(Uri url, byte[] request);
  }
}
