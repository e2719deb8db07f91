namespace Quanedex.Lohn.Common.Meldungen.Versand
{
  /// <summary>Hands out the running number (Dateifolgenummer) of the next file sent to a receiving office.</summary>
  public interface IFileNumberProvider
  {
    int GetNextFileNumber(string betriebsnummerAnnahmestelle);
  }
}
