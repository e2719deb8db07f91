namespace Quanedex.Common.OSTC
{
  /// <summary>A sender of the online reports, named by its company number.</summary>
  public class SenderId
  {
    SenderId(string betriebsnummer)
    {
      Betriebsnummer = betriebsnummer;
    }

    public string Betriebsnummer { get; }

    public static SenderId FromBnr(string betriebsnummer) => new SenderId(betriebsnummer);
  }
}
