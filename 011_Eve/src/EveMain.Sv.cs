using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Eve.Crypt;
using Eve.Uebertragung;
using ExtraStandard;
using NHibernate;
using NHibernate.Linq;
using Quanedex.Common;
using Quanedex.Common.OSTC;
using Quanedex.Entities;
using Quanedex.Oluemp.KomServer.Extra14.Gkv;

namespace Eve
{
  /// <summary>The library's exchanges with the social-insurance servers (GKV communication server).</summary>
  public partial class EveMain
  {
    readonly Dictionary<int, List<EveServerFeedback>> _openAcknowledgements = new Dictionary<int, List<EveServerFeedback>>();

    /// <summary>A sender can send when it has a company number.</summary>
    public bool IsEveConfiguredFor(AbsenderOnlineversand absender) => absender != null && !string.IsNullOrEmpty(absender.Betriebsnummer);

    /// <summary>The client's sender has an active ITSG certificate in the database.</summary>
    public bool HasItsgCertificateFor(Mandant mandant)
    {
      using (var session = SessionFactory.OpenSession())
      {
        return CertStoreDatabase.LoadCert(session, mandant.Absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv) != null;
      }
    }

    /// <summary>
    /// Fetches the answers of a procedure for the client from the communication server (from one receiving office, or
    /// from all when it is null) and applies each to the sendings of the client by the transfer method whose transfer ticket
    /// is its original request id: error flags mark them failed, else answered. An answer to no such sending is left to the
    /// fetch of its own transfer method. The applied answers wait for their receipt (EveSvSendQuittungen).
    /// </summary>
    [Obsolete]
    public IReadOnlyList<ExtraQueryProcessingResult> EveSvReceiveKomServerResponses(Mandant mandant, EveUebertragungsVerfahren transferMethod, EveMeldeDatenVerfahrensKuerzel messageType, string annahmestelle)
    {
      var results = new List<ExtraQueryProcessingResult>();
      using (var session = SessionFactory.OpenSession())
      using (var tx = session.BeginTransaction())
      {
        var absender = mandant.Absender;
        var response = new GkvKomServer(session)
          .QueryAsync(absender, new GkvQueryItem(messageType, annahmestelle), new OstcCertStore(session, absender), DConfiguration.SysSendExtraTestMessage, CancellationToken.None)
          .GetAwaiter().GetResult();
        if (response.Flags.Any(x => ExtraUtilities.IsError(x.Weight)))
        {
          throw new ExtraProtocolException(response.Flags);
        }

        foreach (var package in response.Packages)
        {
          bool hasError = package.Flags.Any(x => ExtraUtilities.IsError(x.Weight));
          var transfers = session.Query<EveDatenSendung>().Where(x => x.MeldeDaten.Mandant.Id == mandant.Id && x.Verfahren == transferMethod && x.TransferTicket == package.OriginalRequestId).ToList();
          if (transfers.Count == 0)
          {
            continue;
          }
          foreach (var transfer in transfers)
          {
            transfer.VersandStatus = hasError ? EveVersandStatus.Fehler : EveVersandStatus.ERaus;
            transfer.ReceiverMessageId = package.ResponseId;
            TransferUtilities.AddTransfer(Uebertragung.ExtraSvMeldung.ExtraSvStep.Query, session, package.OriginalRequestId, transfer, null, package.ResponseData, !hasError,
              DConfiguration.SysSendExtraTestMessage ? EveUebertragungsArt.Test : EveUebertragungsArt.Echt, true, hasError ? TransferUtilities.GetMessage(package.Flags) : null);
            session.Update(transfer);
          }

          var feedback = new EveServerFeedback
          {
            RequestId = package.OriginalRequestId,
            ResponseId = package.ResponseId,
            IsAckRequired = true,
            Success = !hasError,
            ErrorMessage = TransferUtilities.GetMessage(package.Flags),
            Mandant = mandant,
            MessageType = messageType,
            TransferMethod = transferMethod,
            Timestamp = DateTime.Now,
          };
          lock (_openAcknowledgements)
          {
            if (!_openAcknowledgements.TryGetValue(mandant.Id, out var open))
            {
              _openAcknowledgements[mandant.Id] = open = new List<EveServerFeedback>();
            }
            open.Add(feedback);
          }
          results.Add(new ExtraQueryProcessingResult
          {
            ResponseId = package.ResponseId,
            Flags = package.Flags.ToList(),
            Transfers = transfers,
            AckRequests = new List<EveServerFeedback> { feedback },
          });
        }
        tx.Commit();
      }
      return results;
    }

    /// <summary>Sends the receipts of the client's fetched answers to the communication server.</summary>
    public void EveSvSendQuittungen(int mandantId)
    {
      List<EveServerFeedback> open;
      lock (_openAcknowledgements)
      {
        if (!_openAcknowledgements.TryGetValue(mandantId, out open) || open.Count == 0)
        {
          return;
        }
        _openAcknowledgements.Remove(mandantId);
      }

      using (var session = SessionFactory.OpenSession())
      {
        var absender = session.Get<Mandant>(mandantId).Absender;
        new GkvKomServer(session).AcknowledgeAsync(absender, open.Select(x => x.ResponseId).ToList(), CancellationToken.None).GetAwaiter().GetResult();
      }
    }
  }
}
