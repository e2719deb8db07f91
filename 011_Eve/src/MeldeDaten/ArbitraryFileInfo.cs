using System;
using System.IO;
using Quanedex.Entities;

namespace Eve.MeldeDaten
{
  /// <summary>An answer file whose content is not read (a document such as a report of the audit).</summary>
  public class ArbitraryFileInfo : EveFileInfo
  {
    public ArbitraryFileInfo(MessageFileName dateiname, byte[] data, EveMeldeDatenVerfahrensKuerzel verfahren)
      : base(FilePayloadType.Arbitrary, dateiname, data, verfahren)
    {
      Erstellungsdatum = DateTime.Now;
    }

    public override DateTime Erstellungsdatum { get; }
    public override string EmpfaengerBetriebsnummer => null;
    public override string AbsenderBetriebsnummer => null;
    public override string AbsenderName => null;
    public override bool ContainsAnyErrors => false;
    public override bool MatchesResponse(EveFileInfo response) => false;
    public override string GetMessageId() => Dateiname.OriginalName;

    /// <summary>The name to keep the file under: the kind of document before its original name.</summary>
    public string GeneriereDateiname(string art) => $"{art}_{Path.GetFileName(Dateiname.OriginalName)}";
  }
}
