using System.Collections.Generic;

namespace Quanedex.Lohn.Common.Meldungen.Versand
{
  /// <summary>A report file ready to send: its receiving office, running number, name, records and the reports it holds.</summary>
  public class SendMessageProperties
  {
    public string Annahmestelle { get; set; }

    public int FileNumber { get; set; }

    public string FileName { get; set; }

    public bool TestData { get; set; }

    public IReadOnlyList<string> Records { get; set; }

    public IReadOnlyList<int> Ids { get; set; }
  }
}
