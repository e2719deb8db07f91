namespace Eve.MeldeDaten
{
  /// <summary>A data block inside a report record, at an offset of its owner.</summary>
  public interface IDatenbaustein
  {
    IDatensatz Owner { get; }

    int Offset { get; }

    /// <summary>The error info of an error number of this block; null for an unknown one.</summary>
    FehlerInfo GetFehlerInfo(string fehlerId);
  }
}
