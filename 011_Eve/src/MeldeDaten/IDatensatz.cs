namespace Eve.MeldeDaten
{
  /// <summary>A fixed-width report record.</summary>
  public interface IDatensatz
  {
    string Satz { get; }
  }
}
