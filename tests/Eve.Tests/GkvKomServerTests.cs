/*
 * Talks to the local eXTra test server through GkvKomServer. It queries one procedure for a
 * sender, acknowledges the fetched packages, and covers two failure paths: a refused request and
 * an unreachable server. The fixture points the global KomServerUrl setting at the server when it
 * is built, so a test that changes the setting has to restore it.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using Eve.Uebertragung;
using ExtraStandard;
using Quanedex.Common;
using Quanedex.Entities;
using Quanedex.Oluemp.KomServer.Extra14.Gkv;
using Xunit;

/// <summary>The local eXTra stand-in on the port that the setting Oluemp.KomServerUrl names.</summary>
public sealed class ExtraServerFixture : IDisposable
{
  public readonly ExtraServer.ExtraServer Server = new ExtraServer.ExtraServer(48090);

  public ExtraServerFixture() => DConfiguration.SetAppValue("Oluemp", "KomServerUrl", "http://127.0.0.1:48090/");

  public void Dispose() => Server.Dispose();
}

public class GkvKomServerTests : IClassFixture<ExtraServerFixture>
{
  readonly ExtraServer.ExtraServer _server;

  public GkvKomServerTests(ExtraServerFixture fixture) { _server = fixture.Server; }

  [Fact]
  public void Fetches_the_queued_answers_of_a_procedure_over_the_eXTra_transport_and_acknowledges_them()
  {
    var absender = new AbsenderOnlineversand { Betriebsnummer = "11111111" };
    // Two UVSTAMM answers and one EEL answer are queued; only the procedure asked for comes back,
    // in queue order.
    _server.Enqueue("11111111", "UVSTAMMAnfrage", "Q1", Encoding.UTF8.GetBytes("<a/>"));
    _server.Enqueue("11111111", "UVSTAMMAnfrage", "Q2", Encoding.UTF8.GetBytes("<b/>"), new ExtraFlag { Code = "W1", Weight = ExtraFlagWeight.Warning });
    _server.Enqueue("11111111", "EEL", "Q3", new byte[0]);
    var komServer = new GkvKomServer(null);

    var response = komServer.QueryAsync(absender, new GkvQueryItem(EveMeldeDatenVerfahrensKuerzel.UVSTAMMAnfrage, null), null, false, CancellationToken.None).Result;

    // The warning stays on its package; the flags of the response itself are empty.
    Assert.Empty(response.Flags);
    Assert.Equal(new[] { "Q1", "Q2" }, response.Packages.Select(x => x.OriginalRequestId));
    Assert.Equal("<b/>", Encoding.UTF8.GetString(response.Packages.Last().ResponseData));
    Assert.Equal("W1", response.Packages.Last().Flags.Single().Code);
    komServer.AcknowledgeAsync(absender, response.Packages.Select(x => x.ResponseId).ToList(), CancellationToken.None).Wait();
    // Acknowledging the two response ids removes them, leaving only the EEL answer queued.
    Assert.Equal(1, _server.Count("11111111"));
  }

  [Fact]
  public void A_refused_request_ends_in_the_error_flags()
  {
    // The server refuses a sender without a Betriebsnummer. The query returns error flag E001
    // instead of throwing, while acknowledge throws an ExtraProtocolException that Wait wraps in
    // an AggregateException.
    var ohneNummer = new AbsenderOnlineversand();
    var komServer = new GkvKomServer(null);

    var response = komServer.QueryAsync(ohneNummer, new GkvQueryItem(EveMeldeDatenVerfahrensKuerzel.EEL, null), null, false, CancellationToken.None).Result;
    Assert.Equal("E001", response.Flags.Single(x => x.Weight == ExtraFlagWeight.Error).Code);
    var e = Assert.Throws<AggregateException>(() => komServer.AcknowledgeAsync(ohneNummer, new[] { "R1" }, CancellationToken.None).Wait());
    Assert.Equal("E001: Absender fehlt", Assert.IsType<ExtraProtocolException>(e.InnerException).Message);
  }

  [Fact]
  public void A_server_that_cannot_be_reached_ends_in_the_transport_fault_after_the_cURL_retry()
  {
    // Nothing listens on 48099; the fault reports cURL exit status 7 and mentions the earlier
    // native attempt, so both transports were tried.
    DConfiguration.SetAppValue("Oluemp", "KomServerUrl", "http://127.0.0.1:48099/");
    try
    {
      var e = Assert.Throws<AggregateException>(() => new GkvKomServer(null)
        .QueryAsync(new AbsenderOnlineversand { Betriebsnummer = "11111111" }, new GkvQueryItem(EveMeldeDatenVerfahrensKuerzel.EEL, null), null, false, CancellationToken.None).Wait());
      var fault = Assert.IsType<TransferException>(e.InnerException);
      Assert.Contains("mit Status 7 beendet", fault.Message);
      Assert.Contains("Ein vorhergehender nativer Übertragungsversuch", fault.Message);
    }
    finally
    {
      // Restoring the URL in finally keeps the shared fixture usable for the other tests even when
      // an assertion fails.
      DConfiguration.SetAppValue("Oluemp", "KomServerUrl", "http://127.0.0.1:48090/");
    }
  }
}
