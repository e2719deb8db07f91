namespace Eve.MeldeDaten
{
  /// <summary>The name of a report or answer file as the server gave it.</summary>
  public class MessageFileName
  {
    public MessageFileName(string originalName)
    {
      OriginalName = originalName;
    }

    public string OriginalName { get; }
  }
}
