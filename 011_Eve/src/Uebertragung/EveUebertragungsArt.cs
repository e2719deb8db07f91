namespace Eve.Uebertragung
{
  /// <summary>Whether an exchange was a real one or a test.</summary>
  public enum EveUebertragungsArt
  {
    Echt,
    Test,
  }
}
