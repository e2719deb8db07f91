/*
 * Talks eXTra with the GKV communication server through two kinds of request. A query asks by
 * procedure, and optionally by receiving office, for waiting answers; an acknowledgement lists the
 * response ids of fetched answers. Both build their request header through NewRequest on the
 * calling thread, then run the blocking Exchange on the thread pool. Exchange serializes the
 * request, sends it through the nested Transport for the sender and deserializes the
 * TransportResponse. Missing parts of an answer become empty lists, so callers can enumerate flags
 * and packages without null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Eve;
using Eve.Uebertragung;
using ExtraStandard;
using NHibernate;
using Quanedex.Common;
using Quanedex.Entities;

namespace Quanedex.Oluemp.KomServer.Extra14.Gkv
{
  /// <summary>
  /// The GKV communication server: asks it with an eXTra request for the answers of a procedure that wait for a sender,
  /// and acknowledges fetched answers so that the server drops them. Its address is the setting Oluemp.KomServerUrl.
  /// </summary>
  public class GkvKomServer
  {
    readonly ISession _session;

    public GkvKomServer(ISession session)
    {
      _session = session;
    }

    public Task<Response> QueryAsync(AbsenderOnlineversand absender, GkvQueryItem item, IOstcCertificates certificates, bool isTest, CancellationToken ct)
    {
      // The message type's enum name becomes the eXTra procedure, and the data type marks the
      // request as a query.
      var request = NewRequest(absender, isTest, item.MessageType.ToString(), "Query");
      // A null receiver id leaves the header without a ReceiverID instead of sending an empty id.
      request.TransportHeader.ReceiverID = item.ReceiverId == null ? null : new ClassifiableId { Value = item.ReceiverId };
      // The token is only handed to Task.Run, so it can keep the exchange from starting but cannot
      // interrupt one already running.
      return Task.Run(() =>
      {
        var answer = Exchange(absender, request);
        // An answer without a transport body yields no packages.
        var packages = (answer.TransportBody ?? new List<Package>()).Select(x => (IExtraPackage)new ExtraPackage(x)).ToList();
        return new Response(answer.TransportHeader?.ResponseDetails?.Report ?? new List<ExtraFlag>(), packages);
      }, ct);
    }

    public Task AcknowledgeAsync(AbsenderOnlineversand absender, IReadOnlyCollection<string> responseIds, CancellationToken ct)
    {
      // Receipts always carry the non-test indicator and no procedure, whatever the query used.
      var request = NewRequest(absender, false, null, "Acknowledgement");
      request.TransportBody = new TransportRequestBody { Acknowledge = responseIds.ToList() };
      return Task.Run(() =>
      {
        var answer = Exchange(absender, request);
        var flags = answer.TransportHeader?.ResponseDetails?.Report ?? new List<ExtraFlag>();
        // Only error-weighted flags fail the receipt; flags of lower weight are not passed on.
        if (flags.Any(x => ExtraUtilities.IsError(x.Weight)))
          throw new ExtraProtocolException(flags);
      }, ct);
    }

    static TransportRequest NewRequest(AbsenderOnlineversand absender, bool isTest, string procedure, string dataType)
    {
      // A fresh request id is made per request: a Guid in format N, 32 hex digits without hyphens.
      return new TransportRequest
      {
        TransportHeader = new TransportRequestHeader
        {
          TestIndicator = isTest ? "http://www.extra-standard.de/test/RECEIVE" : "http://www.extra-standard.de/test/NONE",
          SenderID = new ClassifiableId { Value = absender.Betriebsnummer },
          RequestDetails = new RequestDetails
          {
            RequestID = new ClassifiableId { Value = Guid.NewGuid().ToString("N") },
            Procedure = procedure,
            DataType = dataType,
          },
        },
      };
    }

    TransportResponse Exchange(AbsenderOnlineversand absender, TransportRequest request)
    {
      var url = DConfiguration.OluempKomServerUrl;
      // The address is read on every exchange, so a changed setting applies to the next request,
      // and an empty one fails before any connection is made.
      if (string.IsNullOrEmpty(url))
        throw new EveException("Die Adresse des GKV-Kommunikationsservers ist nicht eingestellt (Oluemp.KomServerUrl).");
      // A new transport is built for each exchange, bound to the process's EveMain instance and
      // this session.
      var transport = new Transport(EveMain.Instance, _session);
      return ExtraUtilities.Deserialize<TransportResponse>(transport.Exchange(absender, new Uri(url), ExtraUtilities.Serialize(request)));
    }

    /// <summary>The eXTra transport (HTTP with the sender's client certificate, or cURL) for the server's queries and receipts.</summary>
    class Transport : ExtraTransferMethodHandler
    {
      public Transport(EveMain app, ISession session) : base(app, session) { }

      /// <summary>
      /// This handler has no company number and no capabilities; it is used only for its Transfer
      /// call through Exchange.
      /// </summary>
      public override string KommunikationsserverBetriebsnummer => null;
      public override ITransferMethodHandlerCapabilities Capabilities => null;

      public byte[] Exchange(AbsenderOnlineversand absender, Uri url, byte[] request) => Transfer(absender, url, request, null);

      // the server is asked by procedure (QueryAsync) and acknowledged by response id (AcknowledgeAsync), not by sending
      public override void Send(IEnumerable<EveDatenSendung> transmissions) => throw new NotSupportedException();
      public override IReadOnlyCollection<EveServerFeedback> QueryProcessingResult(IReadOnlyCollection<EveDatenSendung> transmissions) => throw new NotSupportedException();
      public override void AcknowledgeProcessingResult(IReadOnlyCollection<EveServerFeedback> ackRequests) => throw new NotSupportedException();
    }

    /// <summary>The server's answer: its report flags and the packages that waited.</summary>
    public class Response
    {
      public Response(IReadOnlyList<ExtraFlag> flags, IReadOnlyCollection<IExtraPackage> packages)
      {
        Flags = flags;
        Packages = packages;
      }

      public IReadOnlyList<ExtraFlag> Flags { get; }
      public IReadOnlyCollection<IExtraPackage> Packages { get; }
    }

    class ExtraPackage : IExtraPackage
    {
      public ExtraPackage(Package package)
      {
        // Each value is read through null-conditional chains, so a package missing part of its
        // header yields null ids and an empty flag list instead of throwing.
        ResponseId = package.PackageHeader?.ResponseDetails?.ResponseID?.Value;
        OriginalRequestId = package.PackageHeader?.RequestDetails?.RequestID?.Value;
        ReceiverId = package.ReceiverID;
        Flags = package.PackageHeader?.ResponseDetails?.Report ?? new List<ExtraFlag>();
        ResponseData = package.Data;
      }

      public string ResponseId { get; }
      public string OriginalRequestId { get; }
      public string ReceiverId { get; }
      public IReadOnlyList<ExtraFlag> Flags { get; }
      public byte[] ResponseData { get; }
    }
  }
}
