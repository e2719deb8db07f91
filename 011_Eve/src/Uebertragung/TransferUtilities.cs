using System.Collections.Generic;
using System.Linq;
using Deuev.Pocos;
using Eve.MeldeDaten;
using Eve.Uebertragung.ExtraSvMeldung;
using ExtraStandard;
using NHibernate;
using Quanedex.Entities;

namespace Eve.Uebertragung
{
  public static class TransferUtilities
  {
    /// <summary>
    /// Writes one step of a transfer into the sending's protocol: what was answered (or the fault), whether it succeeded,
    /// whether it was a test, and whether the step is done or waits for an answer.
    /// </summary>
    public static void AddTransfer(ExtraSvStep step, ISession session, string requestId, EveDatenSendung transmission, byte[] request, byte[] response,
      bool isSuccess, EveUebertragungsArt type, bool isTransferStepFinished, string errorMessage)
    {
      var entry = transmission.CreateProtocolEntry(transmission.Verfahren.ToString(), step.ToString(), transmission.Annahmestelle, transmission.MeldeDaten?.Mandant);
      entry.FileName = requestId;
      entry.IsError = !isSuccess;
      entry.IsTest = type == EveUebertragungsArt.Test;
      entry.StatusText = !isSuccess ? "Fehler" : isTransferStepFinished ? "Abgeschlossen" : "Übertragen";
      entry.Response = errorMessage ?? (response == null ? string.Empty : EveConvert.MessageEncoding.GetString(response));
      session.Save(entry);
      transmission.ProtocolEntry = entry;
    }

    /// <summary>An error block counts when it names an error number; blank blocks are padding.</summary>
    public static bool IsError(DBFE dbfe) => !string.IsNullOrWhiteSpace(dbfe.FE);

    /// <summary>The flags' messages, one a line.</summary>
    public static string GetMessage(IEnumerable<ExtraFlag> flags) => string.Join("\r\n", (flags ?? Enumerable.Empty<ExtraFlag>()).Select(x => x.AsErrorMessage()));
  }
}
