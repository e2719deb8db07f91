using System;
using Quanedex.Entities;

namespace Eve.MeldeDaten
{
  /// <summary>A report file or an answer file: its name, its data and what its content tells.</summary>
  public abstract class EveFileInfo
  {
    protected EveFileInfo(FilePayloadType payloadType, MessageFileName dateiname, byte[] data, EveMeldeDatenVerfahrensKuerzel verfahren)
    {
      PayloadType = payloadType;
      Dateiname = dateiname;
      Data = data;
      Verfahren = verfahren;
    }

    public FilePayloadType PayloadType { get; }
    public MessageFileName Dateiname { get; }
    public byte[] Data { get; }
    public EveMeldeDatenVerfahrensKuerzel Verfahren { get; }

    public abstract DateTime Erstellungsdatum { get; }
    public abstract string EmpfaengerBetriebsnummer { get; }
    public abstract string AbsenderBetriebsnummer { get; }
    public abstract string AbsenderName { get; }
    public abstract bool ContainsAnyErrors { get; }

    /// <summary>True when the given answer belongs to this file.</summary>
    public abstract bool MatchesResponse(EveFileInfo response);

    public abstract string GetMessageId();
  }
}
