/*
 * Runs the fetch tasks against the local eXTra and ELSTER test servers and the shared test
 * database. Each test seeds clients, senders and sendings, then queues answers on the eXTra server
 * keyed by Betriebsnummer, procedure and request id. It runs FetchAllResponses or
 * FetchAllLStBResponses to completion and checks what left the queue and which statuses and data
 * changed. Every test uses its own Betriebsnummern, so queue counts and rows of the other tests
 * sharing these fixtures do not interfere.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Eve.Crypt;
using Eve.EveTasks;
using Quanedex.Entities;
using Xunit;

/// <summary>The local ELSTER stand-in on the port that App.config's elster-server-hosts names.</summary>
public sealed class ElsterServerFixture : IDisposable
{
  /// <summary>
  /// Started once per test class with port 48091 and the PEM file beside the test binaries, and
  /// disposed with the fixture.
  /// </summary>
  readonly ElsterServer.ElsterServer _server =
    new ElsterServer.ElsterServer(48091, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "elster-standin.pem"));

  public void Dispose() => _server.Dispose();
}

public class FetchTasksTests : IClassFixture<TestDatabase>, IClassFixture<ExtraServerFixture>, IClassFixture<ElsterServerFixture>
{
  readonly TestDatabase _db;
  readonly ExtraServer.ExtraServer _server;

  /// <summary>
  /// The ELSTER fixture is only requested so its server runs while the LStB test fetches.
  /// </summary>
  public FetchTasksTests(TestDatabase db, ExtraServerFixture extra, ElsterServerFixture elster)
  {
    _db = db;
    _server = extra.Server;
  }

  /// <summary>
  /// Creates a client with its sender; withCertificate imports an active ITSG certificate and
  /// commits it in its own DbAction. The first test shows that the queue of a sender without a
  /// certificate is left alone.
  /// </summary>
  Mandant NewMandant(NHibernate.ISession s, string bbnr, bool withCertificate)
  {
    var absender = new AbsenderOnlineversand { Name1 = "Absender " + bbnr, Betriebsnummer = bbnr };
    var mandant = new Mandant { Name = "Mandant " + bbnr, Absender = absender };
    s.Save(absender);
    s.Save(mandant);
    if (withCertificate)
      using (var action = new DbAction())
      {
        // imported as the configuration page imports a .p12
        var key = TestCertificates.NewKey();
        var p12 = TestCertificates.P12(key, TestCertificates.Certificate(key, $"CN={absender.Name1},OU=BN{bbnr}"), "geheim");
        CertStoreDatabase.SaveP12(CertStoreDatabase.CreateCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv), p12, null, TestCertificates.Pwd("geheim"));
        action.Transaction.Commit();
      }
    return mandant;
  }

  /// <summary>
  /// A UV master-data answer naming a company by Betriebsnummer with its Mitgliedsnummer.
  /// </summary>
  static byte[] UvAntwort(string bbnr, string mitgliedsnummer) => Encoding.UTF8.GetBytes(
    $"<UVStammdaten><Unternehmen><Betriebsnummer>{bbnr}</Betriebsnummer><BetriebsnummerUV>15087927</BetriebsnummerUV><Mitgliedsnummer>{mitgliedsnummer}</Mitgliedsnummer></Unternehmen></UVStammdaten>");

  [Fact]
  public void FetchAllResponses_fetches_the_answers_of_companies_with_a_certificate_and_acknowledges_them()
  {
    EveDatenSendung eel;
    using (var s = _db.Open())
    {
      var mandant = NewMandant(s, "22222222", true);
      NewMandant(s, "33333333", false);
      s.Save(new Firma { Name1 = "Bau GmbH", Betriebsnummer = "44444444" });
      s.Save(new Firma { Name1 = "Holz GmbH", Betriebsnummer = "55555555" });
      var meldeDaten = new EveMeldeDaten { Mandant = mandant, VerfahrensKuerzel = EveMeldeDatenVerfahrensKuerzel.EEL, ErstellDatum = DateTime.Now };
      eel = new EveDatenSendung { MeldeDaten = meldeDaten, Verfahren = EveUebertragungsVerfahren.Etsi, VersandStatus = EveVersandStatus.Header, TransferTicket = "EEL-1" };
      s.Save(meldeDaten);
      s.Save(eel);
      s.Flush();
    }
    // Three answers go to the sender with a certificate and one to the sender without; that last
    // one carries a wrong Mitgliedsnummer for 44444444 that must not be applied.
    _server.Enqueue("22222222", "UVSTAMMAnfrage", "Q1", UvAntwort("44444444", "M-44"));
    _server.Enqueue("22222222", "UVSTAMMAnfrage", "Q2", UvAntwort("55555555", "M-55"));
    _server.Enqueue("22222222", "EEL", "EEL-1", Encoding.UTF8.GetBytes("<EEL/>"));
    _server.Enqueue("33333333", "UVSTAMMAnfrage", "Q3", UvAntwort("44444444", "M-falsch"));

    var result = new FetchAllResponses().ExecuteAsync(CancellationToken.None).Result;

    // Two receives are counted although all three answers of 22222222 leave the queue; the answer
    // for 33333333 stays queued.
    Assert.Equal(2, result.ReceiveCount);
    Assert.Equal(0, _server.Count("22222222"));
    Assert.Equal(1, _server.Count("33333333"));
    using (var s = _db.Open())
    {
      Assert.Equal(new[] { "M-44", "M-55" }, s.Query<Firma>().OrderBy(x => x.Betriebsnummer).Select(x => x.UvMitgliedsnummer).ToList());
      // The EEL answer, matched by ticket EEL-1, moves the sending from Header to ERaus.
      Assert.Equal(EveVersandStatus.ERaus, s.Get<EveDatenSendung>(eel.EveDatenSendungId).VersandStatus);
    }
  }

  [Fact]
  public void FetchAllResponses_skips_a_client_without_sender_and_fetches_the_others()
  {
    EveDatenSendung eel;
    using (var s = _db.Open())
    {
      // A client with no sender at all must not stop the run for the other clients.
      s.Save(new Mandant { Name = "Mandant ohne Absender" });
      var meldeDaten = new EveMeldeDaten { Mandant = NewMandant(s, "88888888", true), VerfahrensKuerzel = EveMeldeDatenVerfahrensKuerzel.EEL, ErstellDatum = DateTime.Now };
      eel = new EveDatenSendung { MeldeDaten = meldeDaten, Verfahren = EveUebertragungsVerfahren.Etsi, VersandStatus = EveVersandStatus.Header, TransferTicket = "EEL-8" };
      s.Save(meldeDaten);
      s.Save(eel);
      s.Flush();
    }
    _server.Enqueue("88888888", "EEL", "EEL-8", Encoding.UTF8.GetBytes("<EEL/>"));

    new FetchAllResponses().ExecuteAsync(CancellationToken.None).Wait();

    Assert.Equal(0, _server.Count("88888888"));
    using (var s = _db.Open())
      Assert.Equal(EveVersandStatus.ERaus, s.Get<EveDatenSendung>(eel.EveDatenSendungId).VersandStatus);
  }

  [Fact]
  public void FetchAllResponses_applies_an_answer_of_a_procedure_fetched_under_two_transfer_methods_once()
  {
    EveDatenSendung ena;
    using (var s = _db.Open())
    {
      var meldeDaten = new EveMeldeDaten { Mandant = NewMandant(s, "77777777", true), VerfahrensKuerzel = EveMeldeDatenVerfahrensKuerzel.ENA, ErstellDatum = DateTime.Now };
      ena = new EveDatenSendung { MeldeDaten = meldeDaten, Verfahren = EveUebertragungsVerfahren.SystemItsg, VersandStatus = EveVersandStatus.Header, TransferTicket = "ENA-1" };
      s.Save(meldeDaten);
      s.Save(ena);
      s.Flush();
    }
    // The ENA sending uses SystemItsg, and the check below expects exactly one protocol row with
    // that method for it.
    _server.Enqueue("77777777", "ENA", "ENA-1", Encoding.UTF8.GetBytes("<ENA/>"));

    new FetchAllResponses().ExecuteAsync(CancellationToken.None).Wait();

    Assert.Equal(0, _server.Count("77777777"));
    using (var s = _db.Open())
    {
      Assert.Equal(EveVersandStatus.ERaus, s.Get<EveDatenSendung>(ena.EveDatenSendungId).VersandStatus);
      Assert.Equal(new[] { "SystemItsg" }, s.Query<EveMessageProtocol>().Where(x => x.Source == "EveDatenSendung" && x.SourceId == ena.EveDatenSendungId).Select(x => x.Method).ToList());
    }
  }

  [Fact]
  public void FetchAllLStBResponses_fetches_the_protocols_of_the_sends_between_15_minutes_and_90_days()
  {
    // Backdates the sending's ErstellDatum by alter, so the three sendings fall inside, before and
    // after the fetch window.
    EveDatenSendung Send(NHibernate.ISession s, Mandant mandant, TimeSpan alter, string ticket)
    {
      var meldeDaten = new EveMeldeDaten { Mandant = mandant, VerfahrensKuerzel = EveMeldeDatenVerfahrensKuerzel.LStB, ErstellDatum = DateTime.Now - alter };
      var sendung = new EveDatenSendung { MeldeDaten = meldeDaten, Verfahren = EveUebertragungsVerfahren.Elster, VersandStatus = EveVersandStatus.Header, TransferTicket = ticket };
      s.Save(meldeDaten);
      s.Save(sendung);
      return sendung;
    }

    EveDatenSendung imFenster, zuAlt, zuNeu;
    Mandant mandant;
    using (var s = _db.Open())
    {
      mandant = NewMandant(s, "66666666", false);
      // One hour lies inside the window, 91 days is older than 90 days and 5 minutes is younger
      // than 15 minutes.
      imFenster = Send(s, mandant, TimeSpan.FromHours(1), "st1");
      zuAlt = Send(s, mandant, TimeSpan.FromDays(91), "st2");
      zuNeu = Send(s, mandant, TimeSpan.FromMinutes(5), "st3");
      s.Flush();
    }

    // The LStB task runs for one client id and is answered by the ELSTER test server; this client
    // was made without a certificate.
    var result = new FetchAllLStBResponses(mandant.Id).ExecuteAsync(CancellationToken.None).Result;

    Assert.Equal(1, result.ReceivedCount);
    using (var s = _db.Open())
    {
      var geholt = s.Get<EveDatenSendung>(imFenster.EveDatenSendungId);
      Assert.Equal(EveVersandStatus.ERaus, geholt.VersandStatus);
      Assert.Equal("Verarbeitung fehlerfrei. (0)", geholt.ProtocolEntry.StatusText);
      // The sendings outside the window stay at Header.
      Assert.Equal(EveVersandStatus.Header, s.Get<EveDatenSendung>(zuAlt.EveDatenSendungId).VersandStatus);
      Assert.Equal(EveVersandStatus.Header, s.Get<EveDatenSendung>(zuNeu.EveDatenSendungId).VersandStatus);
    }
  }
}
