namespace Eve.MeldeDaten
{
  /// <summary>How a file's content is read: DEUEV records with a communication record, or not at all.</summary>
  public enum FilePayloadType
  {
    Arbitrary,
    DskoBased,
  }
}
