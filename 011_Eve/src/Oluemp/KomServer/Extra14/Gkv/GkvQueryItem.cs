using Quanedex.Entities;

namespace Quanedex.Oluemp.KomServer.Extra14.Gkv
{
  /// <summary>What to ask the communication server for: the answers of a procedure, from one receiver or from all (null).</summary>
  public class GkvQueryItem
  {
    public GkvQueryItem(EveMeldeDatenVerfahrensKuerzel messageType, string receiverId)
    {
      MessageType = messageType;
      ReceiverId = receiverId;
    }

    public EveMeldeDatenVerfahrensKuerzel MessageType { get; }
    public string ReceiverId { get; }
  }
}
