namespace Quanedex.Common.OSTC.V2
{
  /// <summary>The sender that applies for its ITSG certificate at the trust center.</summary>
  public class OSTCSender
  {
    public OSTCSender(SenderId senderId, string name)
    {
      SenderId = senderId;
      Name = name;
    }

    public SenderId SenderId { get; }

    public string Name { get; }
  }
}
