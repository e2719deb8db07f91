namespace Eve.Uebertragung.ExtraSvMeldung
{
  /// <summary>The step of an eXTra exchange: sending the data, asking for the results, acknowledging them.</summary>
  public enum ExtraSvStep
  {
    Send,
    Query,
    Acknowledge,
  }
}
