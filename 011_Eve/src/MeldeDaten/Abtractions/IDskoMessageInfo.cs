namespace Eve.MeldeDaten.Abtractions
{
  /// <summary>A file of DEUEV records led by a communication record.</summary>
  public interface IDskoMessageInfo
  {
    IDskoInfo Kommunikationssatz { get; }
  }
}
